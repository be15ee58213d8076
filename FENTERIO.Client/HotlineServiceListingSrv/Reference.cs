namespace FENTERIO.Client.HotlineServiceListingSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HotlineServiceListingSrvSoap", Namespace="http://tempuri.org/")]
    public class HotlineServiceListingSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public HotlineServiceListingSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_HotlineServiceListingSrv_HotlineServiceListingSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectHotlineServiceListingAllByDateTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.HotlineServiceListingSrv.HotlineServiceListing[] SelectHotlineServiceListingAllByDateTime(FENTERIO.Client.HotlineServiceListingSrv.HotlineServiceListing h) {
            object[] results = this.Invoke("SelectHotlineServiceListingAllByDateTime", new object[] {
                        h});
            return ((FENTERIO.Client.HotlineServiceListingSrv.HotlineServiceListing[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheHotlineServiceListingAllByDateTimePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.HotlineServiceListingSrv.HotLine[] GetTheHotlineServiceListingAllByDateTimePaging(FENTERIO.Client.HotlineServiceListingSrv.HotLine h, out int count) {
            object[] results = this.Invoke("GetTheHotlineServiceListingAllByDateTimePaging", new object[] {
                        h});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.HotlineServiceListingSrv.HotLine[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllHotLineByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.HotlineServiceListingSrv.HotLine GetAllHotLineByID(FENTERIO.Client.HotlineServiceListingSrv.HotLine h) {
            object[] results = this.Invoke("GetAllHotLineByID", new object[] {
                        h});
            return ((FENTERIO.Client.HotlineServiceListingSrv.HotLine)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HotLine {
        
        private string idField;
        
        private string hLSL_ServiceNOField;
        
        private string hLSL_StartTimeField;
        
        private string hLSL_EndTimeField;
        
        private string hLSL_ProductField;
        
        private string hLSL_ModuleField;
        
        private string hLSL_VersionsField;
        
        private string hLSL_DetailsProblemField;
        
        private string hLSL_SolutionField;
        
        private int startNumField;
        
        private int endNumField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string HLSL_ServiceNO {
            get {
                return this.hLSL_ServiceNOField;
            }
            set {
                this.hLSL_ServiceNOField = value;
            }
        }
        
        public string HLSL_StartTime {
            get {
                return this.hLSL_StartTimeField;
            }
            set {
                this.hLSL_StartTimeField = value;
            }
        }
        
        public string HLSL_EndTime {
            get {
                return this.hLSL_EndTimeField;
            }
            set {
                this.hLSL_EndTimeField = value;
            }
        }
        
        public string HLSL_Product {
            get {
                return this.hLSL_ProductField;
            }
            set {
                this.hLSL_ProductField = value;
            }
        }
        
        public string HLSL_Module {
            get {
                return this.hLSL_ModuleField;
            }
            set {
                this.hLSL_ModuleField = value;
            }
        }
        
        public string HLSL_Versions {
            get {
                return this.hLSL_VersionsField;
            }
            set {
                this.hLSL_VersionsField = value;
            }
        }
        
        public string HLSL_DetailsProblem {
            get {
                return this.hLSL_DetailsProblemField;
            }
            set {
                this.hLSL_DetailsProblemField = value;
            }
        }
        
        public string HLSL_Solution {
            get {
                return this.hLSL_SolutionField;
            }
            set {
                this.hLSL_SolutionField = value;
            }
        }
        
        public int StartNum {
            get {
                return this.startNumField;
            }
            set {
                this.startNumField = value;
            }
        }
        
        public int EndNum {
            get {
                return this.endNumField;
            }
            set {
                this.endNumField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class HotlineServiceListing {
        
        private string hLSL_ServiceNOField;
        
        private System.DateTime hLSL_StartTimeField;
        
        private System.DateTime hLSL_EndTimeField;
        
        public string HLSL_ServiceNO {
            get {
                return this.hLSL_ServiceNOField;
            }
            set {
                this.hLSL_ServiceNOField = value;
            }
        }
        
        public System.DateTime HLSL_StartTime {
            get {
                return this.hLSL_StartTimeField;
            }
            set {
                this.hLSL_StartTimeField = value;
            }
        }
        
        public System.DateTime HLSL_EndTime {
            get {
                return this.hLSL_EndTimeField;
            }
            set {
                this.hLSL_EndTimeField = value;
            }
        }
    }
}
