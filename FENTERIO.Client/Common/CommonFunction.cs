using System.Web.Services.Protocols;

namespace FENTERIO.Common
{
    public static class CommonFunction
    {
        /// <summary>
        /// 设置基础WEB SERVICE引用: moves the proxy to the base address of the settings, keeping
        /// the last part of its own address ("CustomerSrv.asmx").
        /// </summary>
        public static void SetBaseWebReference(SoapHttpClientProtocol proxy)
        {
            proxy.Url = FENTERIO.Client.Properties.Settings.Default.BaseWebReference + proxy.Url.Substring(proxy.Url.LastIndexOf('/') + 1);
        }
    }
}
