namespace FENTERIO.Client.SceneServiceSrv {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SceneServiceSrvSoap", Namespace="http://tempuri.org/")]
    public class SceneServiceSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public SceneServiceSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_SceneServiceSrv_SceneServiceSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectSceneServiceAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.SceneServiceSrv.SceneService[] SelectSceneServiceAll() {
            object[] results = this.Invoke("SelectSceneServiceAll", new object[0]);
            return ((FENTERIO.Client.SceneServiceSrv.SceneService[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectSceneServiceAllByDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.SceneServiceSrv.SceneService[] SelectSceneServiceAllByDateTime(FENTERIO.Client.SceneServiceSrv.SceneService s) {
            object[] results = this.Invoke("SelectSceneServiceAllByDateTime", new object[] {
                        s});
            return ((FENTERIO.Client.SceneServiceSrv.SceneService[])(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class SceneService {
        
        private string sS_ServiceNOField;
        
        private string sS_CustNameField;
        
        private string sS_StartTimeField;
        
        private string sS_EndTimeField;
        
        private string sS_ProductField;
        
        private string sS_ModuleField;
        
        private string sS_VersionsField;
        
        private string sS_CuSerNameField;
        
        private string sS_DetailsProblemField;
        
        private string sS_YNSolveField;
        
        /// <remarks/>
        public string SS_ServiceNO {
            get {
                return this.sS_ServiceNOField;
            }
            set {
                this.sS_ServiceNOField = value;
            }
        }
        
        /// <remarks/>
        public string SS_CustName {
            get {
                return this.sS_CustNameField;
            }
            set {
                this.sS_CustNameField = value;
            }
        }
        
        /// <remarks/>
        public string SS_StartTime {
            get {
                return this.sS_StartTimeField;
            }
            set {
                this.sS_StartTimeField = value;
            }
        }
        
        /// <remarks/>
        public string SS_EndTime {
            get {
                return this.sS_EndTimeField;
            }
            set {
                this.sS_EndTimeField = value;
            }
        }
        
        /// <remarks/>
        public string SS_Product {
            get {
                return this.sS_ProductField;
            }
            set {
                this.sS_ProductField = value;
            }
        }
        
        /// <remarks/>
        public string SS_Module {
            get {
                return this.sS_ModuleField;
            }
            set {
                this.sS_ModuleField = value;
            }
        }
        
        /// <remarks/>
        public string SS_Versions {
            get {
                return this.sS_VersionsField;
            }
            set {
                this.sS_VersionsField = value;
            }
        }
        
        /// <remarks/>
        public string SS_CuSerName {
            get {
                return this.sS_CuSerNameField;
            }
            set {
                this.sS_CuSerNameField = value;
            }
        }
        
        /// <remarks/>
        public string SS_DetailsProblem {
            get {
                return this.sS_DetailsProblemField;
            }
            set {
                this.sS_DetailsProblemField = value;
            }
        }
        
        /// <remarks/>
        public string SS_YNSolve {
            get {
                return this.sS_YNSolveField;
            }
            set {
                this.sS_YNSolveField = value;
            }
        }
    }
}
