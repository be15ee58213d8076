// Stand-in for the platform's EarlierDetailSrv.asmx (the steps a booking went through): the steps
// are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.BeSpeakSrv;

namespace FENTERIOServer
{
    public class EarlierDetailSrv
    {
        public List<EarlierDetailEntity> EarlierDetails = new List<EarlierDetailEntity>();

        /// <summary>
        /// The steps of the booking numbered earliercode, oldest first.
        /// </summary>
        public EarlierDetailEntity[] GetEarlierState(string earliercode)
        {
            return EarlierDetails.Where(x => x.EarlierCode == earliercode).ToArray();
        }

        public bool AddEarlierDetail(EarlierDetailEntity e)
        {
            e.ID = e.ID ?? Guid.NewGuid().ToString();
            EarlierDetails.Add(e);
            return true;
        }
    }
}
