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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/AttachmentSrv.asmx")]
        public string FENTERIO_Client_AttachmentSrv_AttachmentSrv {
            get {
                return ((string)(this["FENTERIO_Client_AttachmentSrv_AttachmentSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/BeSpeakSrv.asmx")]
        public string FENTERIO_Client_BeSpeakSrv_BeSpeakSrv {
            get {
                return ((string)(this["FENTERIO_Client_BeSpeakSrv_BeSpeakSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ChatKeyWordSrv.asmx")]
        public string FENTERIO_Client_ChatKeyWordSrv_ChatKeyWordSrv {
            get {
                return ((string)(this["FENTERIO_Client_ChatKeyWordSrv_ChatKeyWordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ChatRecordSrv.asmx")]
        public string FENTERIO_Client_ChatRecordSrv_ChatRecordSrv {
            get {
                return ((string)(this["FENTERIO_Client_ChatRecordSrv_ChatRecordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ChatReplySrv.asmx")]
        public string FENTERIO_Client_ChatReplySrv_ChatReplySrv {
            get {
                return ((string)(this["FENTERIO_Client_ChatReplySrv_ChatReplySrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CollectSrv.asmx")]
        public string FENTERIO_Client_CollectSrv_CollectSrv {
            get {
                return ((string)(this["FENTERIO_Client_CollectSrv_CollectSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CommonSrv.asmx")]
        public string FENTERIO_Client_CommonxSrv_CommonSrv {
            get {
                return ((string)(this["FENTERIO_Client_CommonxSrv_CommonSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CompleteSrv.asmx")]
        public string FENTERIO_Client_CompleteSrv_CompleteSrv {
            get {
                return ((string)(this["FENTERIO_Client_CompleteSrv_CompleteSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ClientControlSrv.asmx")]
        public string FENTERIO_Client_ControlModelSrv_ClientControlSrv {
            get {
                return ((string)(this["FENTERIO_Client_ControlModelSrv_ClientControlSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/CustomerServiceSrv.asmx")]
        public string FENTERIO_Client_CustomerServiceSrv_CustomerServiceSrv {
            get {
                return ((string)(this["FENTERIO_Client_CustomerServiceSrv_CustomerServiceSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/DocumentSrv.asmx")]
        public string FENTERIO_Client_DocumentSrv_DocumentSrv {
            get {
                return ((string)(this["FENTERIO_Client_DocumentSrv_DocumentSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/EarlierDetailSrv.asmx")]
        public string FENTERIO_Client_EarlierDetailSrv_EarlierDetailSrv {
            get {
                return ((string)(this["FENTERIO_Client_EarlierDetailSrv_EarlierDetailSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/GlobalSearchSrv.asmx")]
        public string FENTERIO_Client_GlobalSearchSrv_GlobalSearchSrv {
            get {
                return ((string)(this["FENTERIO_Client_GlobalSearchSrv_GlobalSearchSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/HotlineServiceListingSrv.asmx")]
        public string FENTERIO_Client_HotlineServiceListingSrv_HotlineServiceListingSrv {
            get {
                return ((string)(this["FENTERIO_Client_HotlineServiceListingSrv_HotlineServiceListingSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/KeyWordSrv.asmx")]
        public string FENTERIO_Client_KeyWordSrv_KeyWordSrv {
            get {
                return ((string)(this["FENTERIO_Client_KeyWordSrv_KeyWordSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/KnowledgeSrv.asmx")]
        public string FENTERIO_Client_KnowledgeSrv_KnowledgeSrv {
            get {
                return ((string)(this["FENTERIO_Client_KnowledgeSrv_KnowledgeSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/MessageBoardSrv.asmx")]
        public string FENTERIO_Client_MessageBoardSrv_MessageBoardSrv {
            get {
                return ((string)(this["FENTERIO_Client_MessageBoardSrv_MessageBoardSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/MessageBoxSrv.asmx")]
        public string FENTERIO_Client_MessageBoxSrv_MessageBoxSrv {
            get {
                return ((string)(this["FENTERIO_Client_MessageBoxSrv_MessageBoxSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/NewsSrv.asmx")]
        public string FENTERIO_Client_NewsSrv_NewsSrv {
            get {
                return ((string)(this["FENTERIO_Client_NewsSrv_NewsSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ProductSrv.asmx")]
        public string FENTERIO_Client_ProductSrv_ProductSrv {
            get {
                return ((string)(this["FENTERIO_Client_ProductSrv_ProductSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/QuestionAttachmentSrv.asmx")]
        public string FENTERIO_Client_QuestionAttachmentSrv_QuestionAttachmentSrv {
            get {
                return ((string)(this["FENTERIO_Client_QuestionAttachmentSrv_QuestionAttachmentSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/QuestionTypeSrv.asmx")]
        public string FENTERIO_Client_QuestionTypeSrv_QuestionTypeSrv {
            get {
                return ((string)(this["FENTERIO_Client_QuestionTypeSrv_QuestionTypeSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/QuestionsSrv.asmx")]
        public string FENTERIO_Client_QuestionsSrv_QuestionsSrv {
            get {
                return ((string)(this["FENTERIO_Client_QuestionsSrv_QuestionsSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ReplyContentSrv.asmx")]
        public string FENTERIO_Client_ReplyContentSrv_ReplyContentSrv {
            get {
                return ((string)(this["FENTERIO_Client_ReplyContentSrv_ReplyContentSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/SceneServiceSrv.asmx")]
        public string FENTERIO_Client_SceneServiceSrv_SceneServiceSrv {
            get {
                return ((string)(this["FENTERIO_Client_SceneServiceSrv_SceneServiceSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ServicerGroupSrv.asmx")]
        public string FENTERIO_Client_ServicerGroupSrv_ServicerGroupSrv {
            get {
                return ((string)(this["FENTERIO_Client_ServicerGroupSrv_ServicerGroupSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ShowCollectionSrv.asmx")]
        public string FENTERIO_Client_ShowCollectionSrv_ShowCollectionSrv {
            get {
                return ((string)(this["FENTERIO_Client_ShowCollectionSrv_ShowCollectionSrv"]));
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/ToolsSrv.asmx")]
        public string FENTERIO_Client_ToolsSrv_ToolsSrv {
            get {
                return ((string)(this["FENTERIO_Client_ToolsSrv_ToolsSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/UpDownLoadService.asmx")]
        public string FENTERIO_Client_UpDownFolderSrv_UpDownLoadService {
            get {
                return ((string)(this["FENTERIO_Client_UpDownFolderSrv_UpDownLoadService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/UserSrv.asmx")]
        public string FENTERIO_Client_UserSrv_UserSrv {
            get {
                return ((string)(this["FENTERIO_Client_UserSrv_UserSrv"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8090/VideoSrv.asmx")]
        public string FENTERIO_Client_VideoSrv_VideoSrv {
            get {
                return ((string)(this["FENTERIO_Client_VideoSrv_VideoSrv"]));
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
