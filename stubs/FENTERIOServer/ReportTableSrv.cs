// Stand-in for the platform's ReportTableSrv.asmx (the statistics reports): the details of remote
// assistance are kept in memory, the service-record reports are drawn from ServeRecordSrv's
// records. The other reports are not served.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.ReportTableSrv;

namespace FENTERIOServer
{
    public class ReportTableSrv
    {
        public List<RemoteDetailReport> Remotes = new List<RemoteDetailReport>();

        /// <summary>
        /// Rows start to end (counted from 1) of rows; count is the number of all rows.
        /// </summary>
        private static T[] Page<T>(IEnumerable<T> rows, int start, int end, out int count)
        {
            List<T> all = rows.ToList();
            count = all.Count;
            return all.Skip(start - 1).Take(end - start + 1).ToArray();
        }

        /// <summary>
        /// An empty filter matches every value.
        /// </summary>
        private static bool Matches(string filter, string value)
        {
            return string.IsNullOrEmpty(filter) || filter == value;
        }

        public bool AddRemote(RemoteDetailReport r)
        {
            r.ID = r.ID ?? Guid.NewGuid().ToString();
            Remotes.Add(r);
            return true;
        }

        public bool UpdateRemote(RemoteDetailReport r)
        {
            int i = Remotes.FindIndex(x => x.ID == r.ID);
            if (i < 0)
            {
                return false;
            }
            Remotes[i] = r;
            return true;
        }

        public bool DelRemote(string id)
        {
            return Remotes.RemoveAll(x => x.ID == id) > 0;
        }

        /// <summary>
        /// The details of the servicer r.UserName with the customer r.CustomerName, paged.
        /// </summary>
        public RemoteDetailReport[] GetRemoteDetailPaging(RemoteDetailReport r, out int count)
        {
            return Page(Remotes.Where(x => Matches(r.UserName, x.UserName) && Matches(r.CustomerName, x.CustomerName)), r.StartNum, r.EndNum, out count);
        }

        /// <summary>
        /// Every service record, with the name of its module.
        /// </summary>
        public ServeRecordTable[] GetAllServeRecord()
        {
            ServiceModuleSrv modules = (ServiceModuleSrv)SoapServer.Service("ServiceModuleSrv");
            return ((ServeRecordSrv)SoapServer.Service("ServeRecordSrv")).ServeRecords.Select(x => new ServeRecordTable
            {
                UserName = x.UserName,
                CustomerName = x.CustomerName,
                StarTime = x.StarTime,
                ServiceModule = modules.Name(x.FunctionalModuleID)
            }).ToArray();
        }

        /// <summary>
        /// The service records of the servicer sr.UserName with the customer sr.CustomerName, paged.
        /// </summary>
        public ServeRecordTable[] GetTheServeRecordPaging(ServeRecordTable sr, out int count)
        {
            return Page(GetAllServeRecord().Where(x => Matches(sr.UserName, x.UserName) && Matches(sr.CustomerName, x.CustomerName)), sr.StartNum, sr.EndNum, out count);
        }

        /// <summary>
        /// How many service records each servicer (only srs.UserName when set) has, paged.
        /// </summary>
        public ServerRecordStatistics[] GetTheServerRecordStatisticsPaging(ServerRecordStatistics srs, out int count)
        {
            return Page(GetAllServeRecord().Where(x => Matches(srs.UserName, x.UserName)).GroupBy(x => x.UserName)
                .Select(g => new ServerRecordStatistics { UserName = g.Key, ServeCount = g.Count() }), srs.StartNum, srs.EndNum, out count);
        }
    }
}
