// Stand-in for the platform's ServerStateSrv.asmx (the logged states of the service's servers):
// the log comes from data\ServerStateSrv.xml.
using System.Collections.Generic;
using System.Data;

namespace FENTERIOServer
{
    public class ServerStateSrv
    {
        public class State
        {
            public string ServerNo;
            public string Time;
            public string Content;
        }

        public List<State> States = new List<State>();

        /// <summary>
        /// One table of the states of the server serverno logged from starttime to endtime.
        /// </summary>
        public DataSet Select(string serverno, string starttime, string endtime)
        {
            DataTable table = new DataTable("ServerState");
            table.Columns.Add("ServerNo");
            table.Columns.Add("Time");
            table.Columns.Add("State");
            foreach (State s in States)
            {
                if (s.ServerNo == serverno && MonthRecordSrv.Within(s.Time, starttime, endtime))
                {
                    table.Rows.Add(s.ServerNo, s.Time, s.Content);
                }
            }
            DataSet set = new DataSet("ServerState");
            set.Tables.Add(table);
            return set;
        }
    }
}
