/*
 * Serializable record of a version: its own ID, the product ID it points to, a name and a
 * row-number integer. All four are plain get/set pairs without checks.
 */
using System;

namespace FENTERIO.Model
{
    /// <summary>
    /// 功能模块版本实体
    /// </summary>
    [Serializable]
    public class FunctionalVersion
    {
        private string functionalVersionID;

        public string FunctionalVersionID
        {
            get { return functionalVersionID; }
            set { functionalVersionID = value; }
        }

        private string productID;

        public string ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        private string functionalVersionName;

        public string FunctionalVersionName
        {
            get { return functionalVersionName; }
            set { functionalVersionName = value; }
        }

        /// <summary>
        /// fv_rownum reads and writes fvRownum; it stays 0 until a caller sets it.
        /// </summary>
        private int fvRownum;

        public int fv_rownum
        {
            get { return fvRownum; }
            set { fvRownum = value; }
        }
    }
}
