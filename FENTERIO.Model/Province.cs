/*
 * Groups one province's ID and name with its list of cities in a serializable object whose
 * properties pass straight to private fields.
 */
using System;

namespace FENTERIO.Model {
    
    
    /// <summary>
    /// 省
    /// </summary>
    [Serializable()]
    public class Province {
        
        private string pV_ProvinceID;
        
        private string pV_ProvinceName;
        
        /// <summary>
        /// The list starts null, not empty, and no constructor creates it, so callers must assign
        /// Citys before adding to it or iterating it.
        /// </summary>
        private System.Collections.Generic.List<City> citys;

        /// <summary>
        /// 省编号
        /// </summary>
        public string PV_ProvinceID
        {
            get
            {
                return this.pV_ProvinceID;
            }
            set
            {
                this.pV_ProvinceID = value;
            }
        }

        /// <summary>
        /// 省名称
        /// </summary>
        public string PV_ProvinceName
        {
            get
            {
                return this.pV_ProvinceName;
            }
            set
            {
                this.pV_ProvinceName = value;
            }
        }

        /// <summary>
        /// 市名称
        /// </summary>
        public System.Collections.Generic.List<City> Citys
        {
            get
            {
                // Returns the held list itself, so adding or removing cities through it changes
                // this province.
                return this.citys;
            }
            set
            {
                this.citys = value;
            }
        }
    }
}
