namespace FENTERIO.Client.CompleteSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CompleteSrvSoap", Namespace="http://tempuri.org/")]
    public class CompleteSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CompleteSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_CompleteSrv_CompleteSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertComplete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertComplete(FENTERIO.Client.CompleteSrv.Complete c) {
            object[] results = this.Invoke("InsertComplete", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCompleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCompleteByID(FENTERIO.Client.CompleteSrv.Complete c) {
            object[] results = this.Invoke("UpdateCompleteByID", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCompleteByTalk", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CompleteSrv.Complete[] SelectCompleteByTalk(string str) {
            object[] results = this.Invoke("SelectCompleteByTalk", new object[] {
                        str});
            return ((FENTERIO.Client.CompleteSrv.Complete[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCompleteLikeTalkOrReply", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CompleteSrv.Complete[] SelectCompleteLikeTalkOrReply(string str) {
            object[] results = this.Invoke("SelectCompleteLikeTalkOrReply", new object[] {
                        str});
            return ((FENTERIO.Client.CompleteSrv.Complete[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllComplete", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CompleteSrv.Complete[] SelectAllComplete() {
            object[] results = this.Invoke("SelectAllComplete", new object[0]);
            return ((FENTERIO.Client.CompleteSrv.Complete[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCompleteByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCompleteByID(string id) {
            object[] results = this.Invoke("DeleteCompleteByID", new object[] {
                        id});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Complete {
        
        private string iDField;
        
        private string talkField;
        
        private string replyField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string Talk {
            get {
                return this.talkField;
            }
            set {
                this.talkField = value;
            }
        }
        
        public string Reply {
            get {
                return this.replyField;
            }
            set {
                this.replyField = value;
            }
        }
    }
}
