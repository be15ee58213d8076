using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.RecordSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 客户操作记录
    /// </summary>
    /// 
    public class RecordClient
    {
        /// <summary>
        /// Static proxy shared by all instances and overwritten by each constructor call.
        /// </summary>
        private static FENTERIO.Client.RecordSrv.RecordSrv srv = null;

        private static RecordClient _recordClient;
        /// <summary>
        /// The constructor is public, so callers can bypass Current, and each new instance
        /// resets the shared proxy.
        /// </summary>
        public RecordClient()
        {
            srv = new FENTERIO.Client.RecordSrv.RecordSrv();
            CommonFunction.SetBaseWebReference(srv);
        }
        public static RecordClient Current
        {
            get
            {
                if (_recordClient == null) _recordClient = new RecordClient();
                return _recordClient;
            }
        }

        /// <summary>
        /// 根据条件查询
        /// </summary>
        /// <param name="Record"></param>
        /// <returns></returns>
        public List<Record> GetTheRecord(Record Record)
        {
            // ToList() throws if the service returns null; no token is sent with these record
            // calls.
            return srv.GetTheRecord(Record).ToList();
        }

        /// <summary>
        /// 领取奖品操作
        /// </summary>
        public bool AcceptThePrize(string R_GuID)
        {
            return srv.AcceptThePrize(R_GuID);
        }

        /// <summary>
        /// Saves the note field of an existing record; returns the service's success flag.
        /// </summary>
        public bool UpdateRecordNote(Record Record)
        {
            return srv.UpdateRecordNote(Record);
        }
    }
}
