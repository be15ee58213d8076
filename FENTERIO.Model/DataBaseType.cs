/*
 * Serializable holder for an ID and a name, both strings. Each sits in a private field behind a
 * plain get/set property with no checks, and both start as null.
 */
using System;

namespace FENTERIO.Model
{
    [Serializable]
    public class DataBaseType
    {
        private string _dataBaseId;
        /// <summary>
        /// 数据类型ID
        /// </summary>
        public string DataBaseID
        {
            get { return _dataBaseId; }
            set { _dataBaseId = value; }
        }
        private string _dataBaseName;
        /// <summary>
        /// 数据类型名称
        /// </summary>
        public string DataBaseName
        {
            get { return _dataBaseName; }
            set { _dataBaseName = value; }
        }
    }
}
