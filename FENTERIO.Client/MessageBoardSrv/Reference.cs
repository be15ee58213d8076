namespace FENTERIO.Client.MessageBoardSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessageBoardSrvSoap", Namespace="http://tempuri.org/")]
    public class MessageBoardSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MessageBoardSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_MessageBoardSrv_MessageBoardSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertMessageBoard", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertMessageBoard(FENTERIO.Client.MessageBoardSrv.MessageBoard m) {
            object[] results = this.Invoke("InsertMessageBoard", new object[] {
                        m});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMessageBoardState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMessageBoardState(FENTERIO.Client.MessageBoardSrv.MessageBoard m) {
            object[] results = this.Invoke("UpdateMessageBoardState", new object[] {
                        m});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectUnRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoardSrv.MessageBoard[] SelectUnRead(string customerId) {
            object[] results = this.Invoke("SelectUnRead", new object[] {
                        customerId});
            return ((FENTERIO.Client.MessageBoardSrv.MessageBoard[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoardSrv.MessageBoard[] SelectMessage(FENTERIO.Client.MessageBoardSrv.MessageBoard m) {
            object[] results = this.Invoke("SelectMessage", new object[] {
                        m});
            return ((FENTERIO.Client.MessageBoardSrv.MessageBoard[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MessageBoard {
        
        private string iDField;
        
        private string sponsorNameField;
        
        private string sponsorIDField;
        
        private string receiveIDField;
        
        private string contentField;
        
        private System.DateTime timeField;
        
        private int stateField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string SponsorName {
            get {
                return this.sponsorNameField;
            }
            set {
                this.sponsorNameField = value;
            }
        }
        
        public string SponsorID {
            get {
                return this.sponsorIDField;
            }
            set {
                this.sponsorIDField = value;
            }
        }
        
        public string ReceiveID {
            get {
                return this.receiveIDField;
            }
            set {
                this.receiveIDField = value;
            }
        }
        
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        public System.DateTime Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
}
