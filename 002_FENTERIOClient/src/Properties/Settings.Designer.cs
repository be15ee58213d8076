namespace FENTERIO.Client.Properties {
    
    
    /// <summary>
    /// The web-service addresses. SetBaseWebReference moves every proxy to BaseWebReference and
    /// keeps the "&lt;Class&gt;.asmx" ending of its own address; the program's .config file can
    /// override any of them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/")]
        public string BaseWebReference {
            get {
                return ((string)(this["BaseWebReference"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CustomerServiceCodeSrv.asmx")]
        public string FENTERIO_Client_CustomerServiceCodeSrv_CustomerServiceCodeSrv {
            get {
                return ((string)(this["FENTERIO_Client_CustomerServiceCodeSrv_CustomerServiceCodeSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CustomerSrv.asmx")]
        public string FENTERIO_Client_CustomerSrv_CustomerSrv {
            get {
                return ((string)(this["FENTERIO_Client_CustomerSrv_CustomerSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/EarlierStateSrv.asmx")]
        public string FENTERIO_Client_EarlierStateSrv_EarlierStateSrv {
            get {
                return ((string)(this["FENTERIO_Client_EarlierStateSrv_EarlierStateSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/FunctionalVersionSrv.asmx")]
        public string FENTERIO_Client_FunctionalVersionSrv_FunctionalVersionSrv {
            get {
                return ((string)(this["FENTERIO_Client_FunctionalVersionSrv_FunctionalVersionSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ICONSrv.asmx")]
        public string FENTERIO_Client_ICONSrv_ICONSrv {
            get {
                return ((string)(this["FENTERIO_Client_ICONSrv_ICONSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ModelScoreSrv.asmx")]
        public string FENTERIO_Client_ModelScoreSrv_ModelScoreSrv {
            get {
                return ((string)(this["FENTERIO_Client_ModelScoreSrv_ModelScoreSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/MonthRecordSrv.asmx")]
        public string FENTERIO_Client_MonthRecordSrv_MonthRecordSrv {
            get {
                return ((string)(this["FENTERIO_Client_MonthRecordSrv_MonthRecordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/PerSonSrv.asmx")]
        public string FENTERIO_Client_PerSonSrv_PerSonSrv {
            get {
                return ((string)(this["FENTERIO_Client_PerSonSrv_PerSonSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ProductTypeSrv.asmx")]
        public string FENTERIO_Client_ProductTypeSrv_ProductTypeSrv {
            get {
                return ((string)(this["FENTERIO_Client_ProductTypeSrv_ProductTypeSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/RecordSrv.asmx")]
        public string FENTERIO_Client_RecordSrv_RecordSrv {
            get {
                return ((string)(this["FENTERIO_Client_RecordSrv_RecordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ReportTableSrv.asmx")]
        public string FENTERIO_Client_ReportTableSrv_ReportTableSrv {
            get {
                return ((string)(this["FENTERIO_Client_ReportTableSrv_ReportTableSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ScoreSrv.asmx")]
        public string FENTERIO_Client_ScoreSrv_ScoreSrv {
            get {
                return ((string)(this["FENTERIO_Client_ScoreSrv_ScoreSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ServeRecordSrv.asmx")]
        public string FENTERIO_Client_ServeRecordSrv_ServeRecordSrv {
            get {
                return ((string)(this["FENTERIO_Client_ServeRecordSrv_ServeRecordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ServerStateSrv.asmx")]
        public string FENTERIO_Client_ServerStateSrv_ServerStateSrv {
            get {
                return ((string)(this["FENTERIO_Client_ServerStateSrv_ServerStateSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ServiceModuleSrv.asmx")]
        public string FENTERIO_Client_ServiceModuleSrv_ServiceModuleSrv {
            get {
                return ((string)(this["FENTERIO_Client_ServiceModuleSrv_ServiceModuleSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/SuggestionSrv.asmx")]
        public string FENTERIO_Client_SuggestionSrv_SuggestionSrv {
            get {
                return ((string)(this["FENTERIO_Client_SuggestionSrv_SuggestionSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/WXAssistActivitySrv.asmx")]
        public string FENTERIO_Client_WXAssistActivitySrv_WXAssistActivitySrv {
            get {
                return ((string)(this["FENTERIO_Client_WXAssistActivitySrv_WXAssistActivitySrv"]));
            }
        }
    }
}
