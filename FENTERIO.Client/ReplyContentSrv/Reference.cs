namespace FENTERIO.Client.ReplyContentSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReplyContentSrvSoap", Namespace="http://tempuri.org/")]
    public class ReplyContentSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReplyContentSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ReplyContentSrv_ReplyContentSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectReplyContentByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReplyContentSrv.ReplyContent[] SelectReplyContentByID(string rcid) {
            object[] results = this.Invoke("SelectReplyContentByID", new object[] {
                        rcid});
            return ((FENTERIO.Client.ReplyContentSrv.ReplyContent[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ReplyContent {
        
        private string rCIDField;
        
        private string replyContentsField;
        
        public string RCID {
            get {
                return this.rCIDField;
            }
            set {
                this.rCIDField = value;
            }
        }
        
        public string ReplyContents {
            get {
                return this.replyContentsField;
            }
            set {
                this.replyContentsField = value;
            }
        }
    }
}
