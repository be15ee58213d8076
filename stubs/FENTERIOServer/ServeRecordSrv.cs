// Stand-in for the platform's ServeRecordSrv.asmx (the records of the servicers' sessions with
// customers): the records are kept in memory; MonthRecordSrv and ReportTableSrv count them.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ServeRecordSrv;

namespace FENTERIOServer
{
    public class ServeRecordSrv
    {
        public List<ServeRecord> ServeRecords = new List<ServeRecord>();

        /// <summary>
        /// Stores the record and answers its ID, a new one when sr has none.
        /// </summary>
        public object AddServeRecord(ServeRecord sr)
        {
            sr.ID = sr.ID ?? Guid.NewGuid().ToString();
            ServeRecords.Add(sr);
            return sr.ID;
        }

        public string SelectUserName(string id)
        {
            return ServeRecords.Where(x => x.UserID == id).Select(x => x.UserName).FirstOrDefault();
        }

        public string SelectCostomerName(string id)
        {
            return ServeRecords.Where(x => x.CustomerID == id).Select(x => x.CustomerName).FirstOrDefault();
        }

        public string SelectCompanyID(string id)
        {
            return ServeRecords.Where(x => x.CustomerID == id).Select(x => x.CompanyID).FirstOrDefault();
        }
    }
}
