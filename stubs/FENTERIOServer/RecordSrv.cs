// Stand-in for the platform's RecordSrv.asmx (the customers' records of won prizes): the records
// come from data\RecordSrv.xml and are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.RecordSrv;

namespace FENTERIOServer
{
    public class RecordSrv
    {
        public List<Record> Records = new List<Record>();

        public Record[] GetTheRecord(Record Record)
        {
            return Records.Where(x => x.R_CustomerID == Record.R_CustomerID).ToArray();
        }

        /// <summary>
        /// Marks the prize of the record as received; false when there is no such record.
        /// </summary>
        public bool AcceptThePrize(string R_GuID)
        {
            Record r = Records.FirstOrDefault(x => x.R_GuID == R_GuID);
            if (r == null)
            {
                return false;
            }
            r.R_IsReceive = "1";
            return true;
        }

        public bool UpdateRecordNote(Record Record)
        {
            Record r = Records.FirstOrDefault(x => x.R_GuID == Record.R_GuID);
            if (r == null)
            {
                return false;
            }
            r.R_Note = Record.R_Note;
            return true;
        }
    }
}
