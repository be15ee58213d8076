namespace FENTERIO.Client.ChatRecordSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ChatRecordSrvSoap", Namespace="http://tempuri.org/")]
    public class ChatRecordSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ChatRecordSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ChatRecordSrv_ChatRecordSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectChatRecordByDay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatRecordSrv.ChatRecord[] SelectChatRecordByDay(FENTERIO.Client.ChatRecordSrv.ChatRecord c) {
            object[] results = this.Invoke("SelectChatRecordByDay", new object[] {
                        c});
            return ((FENTERIO.Client.ChatRecordSrv.ChatRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectChatRecordTimePart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatRecordSrv.ChatRecord[] SelectChatRecordTimePart(FENTERIO.Client.ChatRecordSrv.ChatRecord c) {
            object[] results = this.Invoke("SelectChatRecordTimePart", new object[] {
                        c});
            return ((FENTERIO.Client.ChatRecordSrv.ChatRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectChatRecordAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ChatRecordSrv.ChatRecord[] SelectChatRecordAll(FENTERIO.Client.ChatRecordSrv.ChatRecord c) {
            object[] results = this.Invoke("SelectChatRecordAll", new object[] {
                        c});
            return ((FENTERIO.Client.ChatRecordSrv.ChatRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddChatRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddChatRecord(FENTERIO.Client.ChatRecordSrv.ChatRecord c, byte[] f) {
            object[] results = this.Invoke("AddChatRecord", new object[] {
                        c,
                        f});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownLoad", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownLoad(string filename) {
            object[] results = this.Invoke("DownLoad", new object[] {
                        filename});
            return ((byte[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ChatRecord {
        
        private string iDField;
        
        private string customerIDField;
        
        private string userIDField;
        
        private string contentField;
        
        private System.DateTime timeField;
        
        private System.DateTime startTimeField;
        
        private System.DateTime endTimeField;
        
        private string fileNameField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
        
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        public System.DateTime EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
    }
}
