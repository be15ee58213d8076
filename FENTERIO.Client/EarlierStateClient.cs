/*
 * Exposes the earlier-state lookup through one shared client. Current creates the client on first
 * read, and the constructor builds the service proxy and hands it to
 * CommonFunction.SetBaseWebReference before any call can use it. SelectALLEarlierState forwards to
 * that proxy.
 */
using System.Collections.Generic;
using System.Linq;
using FENTERIO.Common;
using FENTERIO.Client.EarlierStateSrv;

namespace FENTERIO.Client
{
    /// <summary>
    /// 以前状态信息
    /// </summary>
    public class EarlierStateClient
    {
        /// <summary>
        /// Static, so every instance shares this one proxy; it stays null until a constructor runs.
        /// </summary>
        private static EarlierStateSrv.EarlierStateSrv essrv = null;
        private static EarlierStateClient _EarlierStateClient;
      
        /// <summary>
        /// Public, so code may also call new directly, but each such call replaces the shared proxy
        /// that the Current instance uses too.
        /// </summary>
        public EarlierStateClient()
        {
            essrv = new EarlierStateSrv.EarlierStateSrv();
            CommonFunction.SetBaseWebReference(essrv);
        }
        public static EarlierStateClient Current
        {
            get
            {
                if (_EarlierStateClient == null)
                {
                    _EarlierStateClient = new EarlierStateClient();
                }
                return _EarlierStateClient;
            }
        }
        
        
        /// <summary>
        /// 获取以前状态信息
        /// </summary>
        /// <returns></returns>
        public List<EarlierState> SelectALLEarlierState()
        {
            // ToList copies the returned array into a new list, and throws ArgumentNullException
            // if the service returns null.
            return essrv.SelectALLEarlierState().ToList();
        }
    }
}
