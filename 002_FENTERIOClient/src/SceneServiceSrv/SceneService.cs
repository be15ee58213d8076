namespace FENTERIO.Client.SceneServiceSrv {
    
    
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
