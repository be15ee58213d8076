namespace FENTERIO.Client.ChatKeyWordSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChatKeyWordSrvSoap", Namespace="http://tempuri.org/")]
    public class ChatKeyWordSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ChatKeyWordSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ChatKeyWordSrv_ChatKeyWordSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllKeyWord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatKeyWordSrv.ChatKeyWord[] GetAllKeyWord() {
            object[] results = this.Invoke("GetAllKeyWord", new object[0]);
            return ((FENTERIO.Client.ChatKeyWordSrv.ChatKeyWord[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ChatKeyWord {
        
        private string keyWordField;
        
        private string encodeField;
        
        public string KeyWord {
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
            }
        }
        
        public string Encode {
            get {
                return this.encodeField;
            }
            set {
                this.encodeField = value;
            }
        }
    }
}
