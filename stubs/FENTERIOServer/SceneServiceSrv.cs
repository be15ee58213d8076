// Stand-in for the platform's SceneServiceSrv.asmx (the records of the services given on site):
// the records come from data\SceneServiceSrv.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.SceneServiceSrv;

namespace FENTERIOServer
{
    public class SceneServiceSrv
    {
        public List<SceneService> SceneServices = new List<SceneService>();

        public SceneService[] SelectSceneServiceAll()
        {
            return SceneServices.ToArray();
        }

        /// <summary>
        /// The records that began from s.SS_StartTime up to, not including, s.SS_EndTime.
        /// </summary>
        public SceneService[] SelectSceneServiceAllByDateTime(SceneService s)
        {
            return SceneServices.Where(x => DateTime.Parse(x.SS_StartTime) >= DateTime.Parse(s.SS_StartTime) && DateTime.Parse(x.SS_StartTime) < DateTime.Parse(s.SS_EndTime)).ToArray();
        }
    }
}
