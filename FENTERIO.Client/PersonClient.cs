/*
 * Lazily created singleton over the person web-service proxy that adds a person and lists all
 * persons. Unlike the other clients here, neither call passes the session token.
 */
using System.Collections.Generic;
using FENTERIO.Client.PerSonSrv;
using FENTERIO.Common;

namespace FENTERIO.Client
{
    public class PerSonClient
    {
        private static PerSonSrv.PerSonSrv psrv;
        private static PerSonClient _perSonClient;
        private PerSonClient()
        {
            psrv = new PerSonSrv.PerSonSrv();
            Common.CommonFunction.SetBaseWebReference(psrv);
        }
        public static PerSonClient Current
        {
            get
            {
                if (_perSonClient == null)
                {
                    _perSonClient = new PerSonClient();
                }
                return _perSonClient;
            }
        }

        #region 添加
        public bool AddPerSon(PerSon p)
        {
            return psrv.AddPerSon(p);
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询所有
        /// </summary>
        public List<PerSon> GetAllPerson()
        {
            // A null array from the service makes the List constructor throw ArgumentNullException
            // instead of returning an empty list.
            return new List<PerSon>(psrv.GetAllPerson());
        }
        #endregion
    }
}
