namespace FENTERIO.Client.QuestionAttachmentSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="QuestionAttachmentSrvSoap", Namespace="http://tempuri.org/")]
    public class QuestionAttachmentSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public QuestionAttachmentSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_QuestionAttachmentSrv_QuestionAttachmentSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddQuestionAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddQuestionAttachment(FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachment q, byte[] f) {
            object[] results = this.Invoke("AddQuestionAttachment", new object[] {
                        q,
                        f});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectQuestionAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachment[] SelectQuestionAttachment(FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachment q) {
            object[] results = this.Invoke("SelectQuestionAttachment", new object[] {
                        q});
            return ((FENTERIO.Client.QuestionAttachmentSrv.QuestionAttachment[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddBeSpeakAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddBeSpeakAttachment(FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment b, byte[] f) {
            object[] results = this.Invoke("AddBeSpeakAttachment", new object[] {
                        b,
                        f});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectBeSpeakAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment[] SelectBeSpeakAttachment(FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment b) {
            object[] results = this.Invoke("SelectBeSpeakAttachment", new object[] {
                        b});
            return ((FENTERIO.Client.QuestionAttachmentSrv.BeSpeakAttachment[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownLoads", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownLoads(string path) {
            object[] results = this.Invoke("DownLoads", new object[] {
                        path});
            return ((byte[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QuestionAttachment {
        
        private string iDField;
        
        private string queDetailIDField;
        
        private string titleField;
        
        private string pathField;
        
        private int askAnswerField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string QueDetailID {
            get {
                return this.queDetailIDField;
            }
            set {
                this.queDetailIDField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public int AskAnswer {
            get {
                return this.askAnswerField;
            }
            set {
                this.askAnswerField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class BeSpeakAttachment {
        
        private string iDField;
        
        private string beSpeakIDField;
        
        private string titleField;
        
        private string pathField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string BeSpeakID {
            get {
                return this.beSpeakIDField;
            }
            set {
                this.beSpeakIDField = value;
            }
        }
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
}
