/*
 * Carries one detail row as a serializable bag of properties. Most are strings: the identifiers,
 * the time, the display text, the colour and the position. The state code is a single int. Each
 * property reads and writes its own private field with no checks, conversion or link to any other,
 * so whatever a caller stores comes back unchanged.
 */
using System;

namespace FENTERIO.Model
{    
    /// <summary>
    /// 早期报警明细
    /// </summary>
    [Serializable]
   public class EarlierDetailEntity
    {
        /// <summary>
        /// Under runtime serialization the private fields, not the properties, are what get
        /// written, so renaming or retyping a field changes the stored form.
        /// </summary>
        private string id;
        /// <summary>
        /// 编号
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string earlierCode;
        /// <summary>
        /// 早期报警编号
        /// </summary>
        public string EarlierCode
        {
            get { return earlierCode; }
            set { earlierCode = value; }
        }

        /// <summary>
        /// Time is kept as text rather than DateTime, so no format is enforced or parsed here.
        /// </summary>
        private string time;
        /// <summary>
        /// 时间
        /// </summary>
        public string Time
        {
            get { return time; }
            set { time = value; }
        }

        /// <summary>
        /// StateCode and StateName are separate fields that nothing keeps in step; StateCode reads
        /// 0 until set, while StateName reads null.
        /// </summary>
        private int stateCode;
        /// <summary>
        /// 状态编号
        /// </summary>
        public int StateCode
        {
            get { return stateCode; }
            set { stateCode = value; }
        }

        private string stateName;
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName
        {
            get { return stateName; }
            set { stateName = value; }
        }

        private string userCode;
        /// <summary>
        /// 操作用户编号
        /// </summary>
        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }

        /// <summary>
        /// code and img, like the other string properties here, read null until assigned and accept
        /// any value, including empty text.
        /// </summary>
        private string _code;
        /// <summary>
        /// 字典编号
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _img;
        /// <summary>
        /// 媒体图片包
        /// </summary>
        public string img
        {
            get { return _img; }
            set { _img = value; }
        }

        private string _Color;
        /// <summary>
        /// 字体颜色
        /// </summary>
        public string Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        private string _ShowUp;
        /// <summary>
        /// 顶部显示
        /// </summary>
        public string ShowUp
        {
            get { return _ShowUp; }
            set { _ShowUp = value; }
        }

        private string _ShowDown;
        /// <summary>
        /// 底部显示
        /// </summary>
        public string ShowDown
        {
            get { return _ShowDown; }
            set { _ShowDown = value; }
        }

        private string _Position;
        /// <summary>
        /// 位置
        /// </summary>
        public string Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
    }  
}
