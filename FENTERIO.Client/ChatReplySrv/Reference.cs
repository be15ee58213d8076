namespace FENTERIO.Client.ChatReplySrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChatReplySrvSoap", Namespace="http://tempuri.org/")]
    public class ChatReplySrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ChatReplySrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ChatReplySrv_ChatReplySrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectChatReplyByEncodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatReplySrv.ChatReply[] SelectChatReplyByEncodes(string encode) {
            object[] results = this.Invoke("SelectChatReplyByEncodes", new object[] {
                        encode});
            return ((FENTERIO.Client.ChatReplySrv.ChatReply[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectChatReplyLikeEncodes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatReplySrv.ChatReply[] SelectChatReplyLikeEncodes(string encode) {
            object[] results = this.Invoke("SelectChatReplyLikeEncodes", new object[] {
                        encode});
            return ((FENTERIO.Client.ChatReplySrv.ChatReply[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteChatReplyAndReplyContent", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteChatReplyAndReplyContent(FENTERIO.Client.ChatReplySrv.ChatReply c) {
            object[] results = this.Invoke("DeleteChatReplyAndReplyContent", new object[] {
                        c});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ChatReply {
        
        private string iDField;
        
        private string encodesField;
        
        private string rCIDField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string Encodes {
            get {
                return this.encodesField;
            }
            set {
                this.encodesField = value;
            }
        }
        
        public string RCID {
            get {
                return this.rCIDField;
            }
            set {
                this.rCIDField = value;
            }
        }
    }
}
