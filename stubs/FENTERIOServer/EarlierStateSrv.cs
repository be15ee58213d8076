// Stand-in for the platform's EarlierStateSrv.asmx (the states a booking can be in): the states
// come from data\EarlierStateSrv.xml.
using System.Collections.Generic;
using FENTERIO.Client.EarlierStateSrv;

namespace FENTERIOServer
{
    public class EarlierStateSrv
    {
        public List<EarlierState> EarlierStates = new List<EarlierState>();

        public EarlierState[] SelectALLEarlierState()
        {
            return EarlierStates.ToArray();
        }
    }
}
