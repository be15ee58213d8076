/*
 * Wraps the EarlierDetailSrv SOAP proxy behind a lazily built shared instance reached through
 * Current, used to read the latest state records for a key and to add a detail record. The
 * constructor builds the proxy and configures it through CommonFunction.SetBaseWebReference, and
 * both methods forward straight to it.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Client.EarlierDetailSrv;
using EarlierDetailEntity = FENTERIO.Client.BeSpeakSrv.EarlierDetailEntity;
using FENTERIO.Common;

namespace FENTERIO.Client
{
   public class EarlierDetailClient
    {
        private static EarlierDetailClient _EarlierDetailClient;

        
        static EarlierDetailSrv.EarlierDetailSrv edsrv = null;

        /// <summary>
        /// Public, so each new instance replaces the static proxy that every instance shares.
        /// </summary>
        public EarlierDetailClient()
        {
            edsrv = new EarlierDetailSrv.EarlierDetailSrv();
            //添加客户端Cookie值
            CommonFunction.SetBaseWebReference(edsrv);
        }

        public static EarlierDetailClient Current
        {
            get
            {
                if (_EarlierDetailClient == null)
                {
                    _EarlierDetailClient = new EarlierDetailClient();
                }
                return _EarlierDetailClient;
            }
        }

        /// <summary>
        /// 通过外键获取最新状态
        /// </summary>
        /// <param name="earliercode"></param>
        /// <returns></returns>
        public List<EarlierDetailEntity> GetEarlierState(string earliercode)
        {
            // ToList copies the returned array; a null array would make it throw.
            return edsrv.GetEarlierState(earliercode).ToList();
        }

        public bool AddEarlierDetail(EarlierDetailEntity e)
        {
            return edsrv.AddEarlierDetail(e);
        }
    }
}
