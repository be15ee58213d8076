namespace FENTERIO.Client.AttachmentSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AttachmentSrvSoap", Namespace="http://tempuri.org/")]
    public class AttachmentSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public AttachmentSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_AttachmentSrv_AttachmentSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddAttachment(FENTERIO.Client.AttachmentSrv.Attachment a, byte[] f, string token) {
            object[] results = this.Invoke("AddAttachment", new object[] {
                        a,
                        f,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddBigAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddBigAttachment(FENTERIO.Client.AttachmentSrv.Attachment a, byte[] f, long fileLength, string token) {
            object[] results = this.Invoke("AddBigAttachment", new object[] {
                        a,
                        f,
                        fileLength,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAttachmentList", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddAttachmentList(FENTERIO.Client.AttachmentSrv.Attachment[] alist, string token) {
            object[] results = this.Invoke("AddAttachmentList", new object[] {
                        alist,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateAttachmentUseFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateAttachmentUseFlag(FENTERIO.Client.AttachmentSrv.Attachment a, string token) {
            object[] results = this.Invoke("UpdateAttachmentUseFlag", new object[] {
                        a,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAttachment", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAttachment(FENTERIO.Client.AttachmentSrv.Attachment a, string token) {
            object[] results = this.Invoke("DeleteAttachment", new object[] {
                        a,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAttachmentByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteAttachmentByID(FENTERIO.Client.AttachmentSrv.Attachment a, string token) {
            object[] results = this.Invoke("DeleteAttachmentByID", new object[] {
                        a,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAttachmentByKnowledgeID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.AttachmentSrv.Attachment[] GetAttachmentByKnowledgeID(string knowledgeID, string token) {
            object[] results = this.Invoke("GetAttachmentByKnowledgeID", new object[] {
                        knowledgeID,
                        token});
            return ((FENTERIO.Client.AttachmentSrv.Attachment[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Attachment {
        
        private string iDField;
        
        private string knowledgeIDField;
        
        private string pathField;
        
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        public string KnowledgeID {
            get {
                return this.knowledgeIDField;
            }
            set {
                this.knowledgeIDField = value;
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
