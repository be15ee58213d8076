/*
 * Forwards appointment and service-state requests to the BeSpeakSrv web service proxy and turns
 * the arrays it returns into lists. One shared instance, reached through Current, owns a static
 * proxy that the private constructor configures once, so every method reuses that proxy.
 * GetNewBeSpeak and UpdateBeSpeakAreRead are used as a pair: read first, then mark one item as
 * read.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class BeSpeakClient
    {
        /// <summary>
        /// Static, so every call shares this proxy; it stays null until Current is first read.
        /// </summary>
        private static BeSpeakSrv.BeSpeakSrv bsrv;

        private static BeSpeakClient _BeSpeakClient;

        /// <summary>
        /// Private, so Current is the only way to get an instance; the proxy goes through
        /// SetBaseWebReference before any service call uses it.
        /// </summary>
        private BeSpeakClient()
        {
            bsrv = new BeSpeakSrv.BeSpeakSrv();
            CommonFunction.SetBaseWebReference(bsrv);
        }

        public static BeSpeakClient Current
        {
            get
            {
                // Builds the instance only on first access; later reads return the same object.
                if (_BeSpeakClient == null)
                {
                    _BeSpeakClient = new BeSpeakClient();
                }
                return _BeSpeakClient;
            }
        }

        //向数据库中插入一条预约数据
        public bool InsertBeSpeak(BeSpeakSrv.BeSpeak b)
        {
            return bsrv.InsertBeSpeak(b);
        }

        //修改预约的状态
        public int UpdateBeSpeakState(BeSpeakSrv.BeSpeak b, BeSpeakSrv.EarlierDetailEntity e)
        {
            // Sends the appointment and its detail record in one call and returns the service's
            // int unchanged.
            return bsrv.UpdateBeSpeakState(b,e);
        }

        //修改预约关联的公司id
        public bool UpdateCompanyId(BeSpeakSrv.BeSpeak b)
        {
            return bsrv.UpdateCompanyId(b);
        }

        //根据预约编码查询出预约的内容
        public List<BeSpeakSrv.BeSpeak> SelectBeSpeak(BeSpeakSrv.BeSpeak b)
        {
            // ToList copies the returned array into a new list, so callers can add or remove items
            // without changing the proxy's array.
            return bsrv.SelectBeSpeak(b).ToList();
        }


        /// <summary>
        /// 根据前端传进去的服务编号查询服务总单数和分单数的信息
        /// </summary>
        /// <param name="serverno">前端传进去的服务编号</param>
        /// <returns>返回服务的总单数和分单数的集合</returns>
        public List<BeSpeakSrv.ServerCount> SelectServerCount(string serverno)
        {
            return bsrv.SelectServerCount(serverno).ToList();
        }

       //1完成查看最新预约数据
        public List<BeSpeakSrv.BeSpeak> GetNewBeSpeak()
        {
            // Step 1 of two: read the newest appointments, then pass one to UpdateBeSpeakAreRead
            // to mark it as read.
            return bsrv.GetNewBeSpeak().ToList();
        }
        //2更新预约数据中的最近一条数据的阅读标识和浏览时间
        public void UpdateBeSpeakAreRead(BeSpeakSrv.BeSpeak b)
        {
            bsrv.UpdateBeSpeakAreRead(b);
        }

        //根据单据编码查询服务状态
        public BeSpeakSrv.BeSpeak SelectServeState(string earliercode)
        {
            return bsrv.SelectServeState(earliercode);
        }

        //无分页,查询某个客户下的所有服务状态，并且查出详细处理信息
        public List<BeSpeakSrv.BeSpeak> SelectAllServeStateByCustomerid(string Customerid)
        {
            return bsrv.SelectAllServeStateByCustomerid(Customerid).ToList();
        }

        #region 服务状态
        //首页服务状态列表分页显示和模糊查询
        public List<BeSpeakSrv.BeSpeak> GetAllServeStatePaging(BeSpeakSrv.BeSpeak bs, out int count)
        {
            // count is filled through the out parameter by the same service call that returns the
            // page.
            return bsrv.GetAllServeStatePaging(bs, out count).ToList();
        }
        //日志新增（单据列表页面开发人员选择单据查看对应服务状态数据）
        public BeSpeakSrv.BeSpeak GetTheServeStateInfoByID(string bespeakid)
        {
            return bsrv.GetTheServeStateInfoByID(bespeakid);
        }
        #endregion

        #region    20160106  展现首页今日服务数量

        public int GetTodayCount()
        {
            return bsrv.GetTodayCount();
        }

        #endregion
    }
}
