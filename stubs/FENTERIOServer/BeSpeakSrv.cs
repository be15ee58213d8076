// Stand-in for the platform's BeSpeakSrv.asmx (service bookings and their progress): the bookings
// are kept in memory; each step of a booking is named from EarlierStateSrv's states and recorded
// in EarlierDetailSrv.
using System;
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.BeSpeakSrv;
using FENTERIO.Client.EarlierStateSrv;

namespace FENTERIOServer
{
    public class BeSpeakSrv
    {
        public List<BeSpeak> BeSpeaks = new List<BeSpeak>();

        /// <summary>
        /// Stores the booking with its booking number (EarlierCode) and the time it was made, then
        /// records its first step, state 0.
        /// </summary>
        public bool InsertBeSpeak(BeSpeak b)
        {
            b.ID = b.ID ?? Guid.NewGuid().ToString();
            b.EarlierCode = b.EarlierCode ?? DateTime.Now.ToString("yyyyMMdd") + (BeSpeaks.Count + 1).ToString("D4");
            b.AskTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            BeSpeaks.Add(b);
            return UpdateBeSpeakState(b, new EarlierDetailEntity { StateCode = 0 }) == 1;
        }

        /// <summary>
        /// Moves the booking b.ID to the state e.StateCode and records the step: 1 when done, 0 for
        /// an unknown booking or state.
        /// </summary>
        public int UpdateBeSpeakState(BeSpeak b, EarlierDetailEntity e)
        {
            BeSpeak stored = BeSpeaks.FirstOrDefault(x => x.ID == b.ID);
            EarlierState state = ((EarlierStateSrv)SoapServer.Service("EarlierStateSrv")).EarlierStates.FirstOrDefault(x => x.StateCode == e.StateCode);
            if (stored == null || state == null)
            {
                return 0;
            }
            stored.Flag = e.StateCode;
            stored.StateName = e.StateName = state.StateName;
            e.EarlierCode = stored.EarlierCode;
            e.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ((EarlierDetailSrv)SoapServer.Service("EarlierDetailSrv")).AddEarlierDetail(e);
            return 1;
        }

        public bool UpdateCompanyId(BeSpeak b)
        {
            BeSpeak stored = BeSpeaks.FirstOrDefault(x => x.ID == b.ID);
            if (stored == null)
            {
                return false;
            }
            stored.CompanyID = b.CompanyID;
            return true;
        }

        /// <summary>
        /// The bookings whose booking number is b.EarlierCode.
        /// </summary>
        public BeSpeak[] SelectBeSpeak(BeSpeak b)
        {
            return BeSpeaks.Where(x => x.EarlierCode == b.EarlierCode).ToArray();
        }

        /// <summary>
        /// The bookings not read yet (AreRead 0), newest first.
        /// </summary>
        public BeSpeak[] GetNewBeSpeak()
        {
            return Enumerable.Reverse(BeSpeaks).Where(x => x.AreRead == 0).ToArray();
        }

        /// <summary>
        /// Marks the booking b.ID read (AreRead 1).
        /// </summary>
        public void UpdateBeSpeakAreRead(BeSpeak b)
        {
            BeSpeak stored = BeSpeaks.FirstOrDefault(x => x.ID == b.ID);
            if (stored != null)
            {
                stored.AreRead = 1;
            }
        }

        /// <summary>
        /// The bookings made today.
        /// </summary>
        public int GetTodayCount()
        {
            return BeSpeaks.Count(x => x.AskTime.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")));
        }

        public BeSpeak[] SelectAllServeStateByCustomerid(string customerid)
        {
            return BeSpeaks.Where(x => x.CustomerID == customerid).ToArray();
        }

        /// <summary>
        /// Rows bs.StartNum to bs.EndNum (from 1) of the customer's bookings, of the whole company's
        /// for an administrator (Admin 1), newest first, whose booking number contains
        /// bs.EarlierCode and that were made from the day bs.SelectStartDate to the day
        /// bs.SelectEndDate (a bound that is not a date is open); count is the number of all such
        /// bookings.
        /// </summary>
        public BeSpeak[] GetAllServeStatePaging(BeSpeak bs, out int count)
        {
            DateTime start, end;
            bool from = DateTime.TryParse(bs.SelectStartDate, out start), to = DateTime.TryParse(bs.SelectEndDate, out end);
            List<BeSpeak> found = Enumerable.Reverse(BeSpeaks)
                .Where(x => (bs.Admin == 1 ? x.CompanyID == bs.CompanyID : x.CustomerID == bs.CustomerID)
                    && (string.IsNullOrEmpty(bs.EarlierCode) || x.EarlierCode.Contains(bs.EarlierCode))
                    && (!from || DateTime.Parse(x.AskTime).Date >= start.Date) && (!to || DateTime.Parse(x.AskTime).Date <= end.Date))
                .ToList();
            count = found.Count;
            return found.Skip(bs.StartNum - 1).Take(bs.EndNum - bs.StartNum + 1).ToArray();
        }

        public BeSpeak GetTheServeStateInfoByID(string bespeakid)
        {
            return BeSpeaks.FirstOrDefault(x => x.ID == bespeakid);
        }

        /// <summary>
        /// The bookings of the customers holding the service number serverno: Sum all of them, Num
        /// those whose state is a completed one (10, 30, 90), NumNo the others.
        /// </summary>
        public ServerCount[] SelectServerCount(string serverno)
        {
            List<string> customers = ((CustomerSrv)SoapServer.Service("CustomerSrv")).Customers.Where(x => x.ServiceNO == serverno).Select(x => x.ID).ToList();
            List<BeSpeak> found = BeSpeaks.Where(x => customers.Contains(x.CustomerID)).ToList();
            int done = found.Count(x => x.Flag == 10 || x.Flag == 30 || x.Flag == 90);
            return new[] { new ServerCount { Sum = found.Count, Num = done, NumNo = found.Count - done, Visibility = "Visible" } };
        }

        public BeSpeak SelectServeState(string earliercode)
        {
            return BeSpeaks.FirstOrDefault(x => x.EarlierCode == earliercode);
        }
    }
}
