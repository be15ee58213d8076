/*
 * Carries six display strings, str0 through str5, in a serializable object. Each property reads
 * and writes its own field with no checks, so every value is null until set and is returned
 * exactly as stored.
 */
using System;

namespace FENTERIO.Model
{
    [Serializable]
    public class ShowEarlierState
    {
        /// <summary>
        /// All six are strings, so any parsing or formatting of their contents is left to the code
        /// that fills or reads them.
        /// </summary>
        private string _str0;
        /// <summary>
        /// 编号
        /// </summary>
        public String str0
        {
            get { return _str0; }
            set { _str0 = value; }
        }

        private string _str1;
        /// <summary>
        /// 状态
        /// </summary>
        public String str1
        {
            get { return _str1; }
            set { _str1 = value; }
        }

        private string _str2;
        /// <summary>
        /// 时间
        /// </summary>
        public String str2
        {
            get { return _str2; }
            set { _str2 = value; }
        }

        private string _str3;
        /// <summary>
        /// 执行人
        /// </summary>
        public String str3
        {
            get { return _str3; }
            set { _str3 = value; }
        }

        private string _str4;
        /// <summary>
        /// 区域
        /// </summary>
        public String str4
        {
            get { return _str4; }
            set { _str4 = value; }
        }

        private string _str5;
        /// <summary>
        /// 描述
        /// </summary>
        public String str5
        {
            get { return _str5; }
            set { _str5 = value; }
        }
    }
}
