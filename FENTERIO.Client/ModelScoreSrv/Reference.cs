namespace FENTERIO.Client.ModelScoreSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ModelScoreSrvSoap", Namespace="http://tempuri.org/")]
    public class ModelScoreSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ModelScoreSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ModelScoreSrv_ModelScoreSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectModelScoreDaoBy", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ModelScoreSrv.ModelScore SelectModelScoreDaoBy(FENTERIO.Client.ModelScoreSrv.ModelScore ms) {
            object[] results = this.Invoke("SelectModelScoreDaoBy", new object[] {
                        ms});
            return ((FENTERIO.Client.ModelScoreSrv.ModelScore)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllModelScore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ModelScoreSrv.ModelScore[] SelectAllModelScore() {
            object[] results = this.Invoke("SelectAllModelScore", new object[0]);
            return ((FENTERIO.Client.ModelScoreSrv.ModelScore[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateModelScore", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateModelScore(FENTERIO.Client.ModelScoreSrv.ModelScore ms) {
            object[] results = this.Invoke("UpdateModelScore", new object[] {
                        ms});
            return ((int)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ModelScore {
        
        private string idField;
        
        private string actionNameField;
        
        private int scoreField;
        
        private string markField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ActionName {
            get {
                return this.actionNameField;
            }
            set {
                this.actionNameField = value;
            }
        }
        
        public int Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
            }
        }
        
        public string Mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }
    }
}
