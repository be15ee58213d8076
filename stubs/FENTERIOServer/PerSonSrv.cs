// Stand-in for the platform's PerSonSrv.asmx (a list of persons): the persons are kept in memory.
using System.Collections.Generic;
using FENTERIO.Client.PerSonSrv;

namespace FENTERIOServer
{
    public class PerSonSrv
    {
        public List<PerSon> PerSons = new List<PerSon>();

        public bool AddPerSon(PerSon p)
        {
            PerSons.Add(p);
            return true;
        }

        public PerSon[] GetAllPerson()
        {
            return PerSons.ToArray();
        }
    }
}
