using System;
using System.Collections.Generic;
using System.Linq;

namespace FENTERIO.Common
{
    /// <summary>
    /// The program's shared state: the session token every service call sends, the signed-in
    /// customer and the values the screens hand each other.
    /// </summary>
    public class CommonData
    {
        private static readonly CommonData instance = new CommonData();

        public static CommonData Instance
        {
            get { return instance; }
        }

        public string MyToken { get; set; }

        /// <summary>
        /// The signed-in customer (a CustomerSrv.Customer), null before log-in and after log-out.
        /// </summary>
        public object CustomerInfo { get; set; }

        /// <summary>
        /// The program's folder, ending with a separator.
        /// </summary>
        public string CurrentDir { get; set; } = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// The file server (documents, tools, the update list and videos): the base address of the
        /// web services, where a GET of a stored path ("\Document\a.xps") answers the file.
        /// </summary>
        public string UpDownSeverAddress { get; set; } = FENTERIO.Client.Properties.Settings.Default.BaseWebReference;
        public string UpdateSeverAddress { get; set; } = FENTERIO.Client.Properties.Settings.Default.BaseWebReference;
        public string Video_UpDownSeverAddress { get; set; } = FENTERIO.Client.Properties.Settings.Default.BaseWebReference;
        public string SousuoCode { get; set; }
        public string GlobalSearchControlCode { get; set; }
        public string VideoControlCode { get; set; }
        public string ToolsControlCode { get; set; }
        public object Pro_search_Doc { get; set; }
        public object Pro_search_State { get; set; }
        public object GeneralRecordCommon { get; set; }
        public List<object> QuestionRecordListCommon { get; set; }
        public List<object> ModuleRecordListCommon { get; set; }

        /// <summary>
        /// Role names indexed by authentication level, up to 20, the level of the service customers
        /// (the VIPs) that the service modules require.
        /// </summary>
        public string[] RoleList { get; set; } = Enumerable.Range(0, 21).Select(level => level < 20 ? "注册用户" : "服务客户").ToArray();

        public object CustomerServiceCodeInfo { get; set; }
        public int CustomCode { get; set; }
    }
}
