/*
 * Holds two strings, ID and Name, behind plain get/set properties with no checks, so both read
 * null until a caller assigns them.
 */
using System;

namespace FENTERIO.Model
{
    public class Agency
    {
        string _iD;
        string _name;

        /// <summary>
        /// 机构编号
        /// </summary>
        public String ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

    }
}
