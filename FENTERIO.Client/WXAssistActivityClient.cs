/*
 * Wraps a generated web service proxy behind a lazily created shared instance, converting between
 * lists and the arrays the proxy exchanges.
 */
using FENTERIO.Client.WXAssistActivitySrv;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services;

namespace FENTERIO.Client
{
    public class WXAssistActivityClient
    {
        public WXAssistActivityClient()
        {
            // The proxy lives in a static field, so each construction replaces the one used by all
            // instances.
            srv = new WXAssistActivitySrv.WXAssistActivitySrv();
            Common.CommonFunction.SetBaseWebReference(srv);
        }

        private static WXAssistActivityClient _wxAssistActivityClient = null;

        public static WXAssistActivityClient Current
        {
            get
            {
                // Creates the instance on first access and returns that same one afterwards.
                if (_wxAssistActivityClient == null)
                    _wxAssistActivityClient = new WXAssistActivityClient();
                return _wxAssistActivityClient;
            }
        }

        private static WXAssistActivitySrv.WXAssistActivitySrv srv = null;
        public List<WXAssistPerson> GetTheWXAssistPerson(WXAssistPerson Record)
        {
            return srv.GetTheWXAssistPerson(Record).ToList();
        }
        public bool AcceptThePrize(List<string> R_GuID)
        {
            // The list is copied to an array because the proxy call takes one.
            return srv.AcceptThePrize(R_GuID.ToArray());
        }
    }
}
