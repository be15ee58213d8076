// Stand-in for the platform's CommonSrv.asmx (the lists the forms share): the database types come
// from data\CommonSrv.xml.
using System.Collections.Generic;
using FENTERIO.Client.CommonxSrv;

namespace FENTERIOServer
{
    public class CommonSrv
    {
        public List<DataBaseType> DataBaseTypes = new List<DataBaseType>();

        public DataBaseType[] GetAllDataBaseType()
        {
            return DataBaseTypes.ToArray();
        }
    }
}
