// Stand-in for the platform's HotlineServiceListingSrv.asmx (the records of the services given on
// the hotline): the records come from data\HotlineServiceListingSrv.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.HotlineServiceListingSrv;

namespace FENTERIOServer
{
    public class HotlineServiceListingSrv
    {
        public List<HotLine> HotLines = new List<HotLine>();

        /// <summary>
        /// The records of the service number no that began on a day from start to end.
        /// </summary>
        private List<HotLine> Find(string no, DateTime start, DateTime end)
        {
            return HotLines.Where(x => x.HLSL_ServiceNO == no && DateTime.Parse(x.HLSL_StartTime).Date >= start.Date && DateTime.Parse(x.HLSL_StartTime).Date <= end.Date).ToList();
        }

        public HotlineServiceListing[] SelectHotlineServiceListingAllByDateTime(HotlineServiceListing h)
        {
            return Find(h.HLSL_ServiceNO, h.HLSL_StartTime, h.HLSL_EndTime)
                .Select(x => new HotlineServiceListing { HLSL_ServiceNO = x.HLSL_ServiceNO, HLSL_StartTime = DateTime.Parse(x.HLSL_StartTime), HLSL_EndTime = DateTime.Parse(x.HLSL_EndTime) })
                .ToArray();
        }

        /// <summary>
        /// Rows h.StartNum to h.EndNum (from 1) of the records Find gives; count is their number.
        /// </summary>
        public HotLine[] GetTheHotlineServiceListingAllByDateTimePaging(HotLine h, out int count)
        {
            List<HotLine> found = Find(h.HLSL_ServiceNO, DateTime.Parse(h.HLSL_StartTime), DateTime.Parse(h.HLSL_EndTime));
            count = found.Count;
            return found.Skip(h.StartNum - 1).Take(h.EndNum - h.StartNum + 1).ToArray();
        }

        public HotLine GetAllHotLineByID(HotLine h)
        {
            return HotLines.FirstOrDefault(x => x.ID == h.ID);
        }
    }
}
