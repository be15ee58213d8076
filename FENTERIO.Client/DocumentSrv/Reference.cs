namespace FENTERIO.Client.DocumentSrv {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Document))]
    public class Entity {
        
        private string publisherField;
        
        private string releaseTimeField;
        
        private string releaseDateField;
        
        private string auditorField;
        
        private string auditTimeField;
        
        private string auditDateField;
        
        /// <remarks/>
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseTime {
            get {
                return this.releaseTimeField;
            }
            set {
                this.releaseTimeField = value;
            }
        }
        
        /// <remarks/>
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        /// <remarks/>
        public string Auditor {
            get {
                return this.auditorField;
            }
            set {
                this.auditorField = value;
            }
        }
        
        /// <remarks/>
        public string AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        /// <remarks/>
        public string AuditDate {
            get {
                return this.auditDateField;
            }
            set {
                this.auditDateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Document : Entity {
        
        private string idField;
        
        private string titleField;
        
        private string pathField;
        
        private string tagsField;
        
        private string productField;
        
        private int readTimesField;
        
        private int collectionTimesField;
        
        private string[] keyField;
        
        private string authenStateField;
        
        private int startNumField;
        
        private int endNumField;
        
        private string picField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        public string Tags {
            get {
                return this.tagsField;
            }
            set {
                this.tagsField = value;
            }
        }
        
        /// <remarks/>
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public int ReadTimes {
            get {
                return this.readTimesField;
            }
            set {
                this.readTimesField = value;
            }
        }
        
        /// <remarks/>
        public int CollectionTimes {
            get {
                return this.collectionTimesField;
            }
            set {
                this.collectionTimesField = value;
            }
        }
        
        /// <remarks/>
        public string[] Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string AuthenState {
            get {
                return this.authenStateField;
            }
            set {
                this.authenStateField = value;
            }
        }
        
        /// <remarks/>
        public int StartNum {
            get {
                return this.startNumField;
            }
            set {
                this.startNumField = value;
            }
        }
        
        /// <remarks/>
        public int EndNum {
            get {
                return this.endNumField;
            }
            set {
                this.endNumField = value;
            }
        }
        
        /// <remarks/>
        public string Pic {
            get {
                return this.picField;
            }
            set {
                this.picField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DocumentSrvSoap", Namespace="http://tempuri.org/")]
    public class DocumentSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public DocumentSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_DocumentSrv_DocumentSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddDocument(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("AddDocument", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteDocument(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("DeleteDocument", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDocument(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("UpdateDocument", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenDocumentSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenDocumentSuccess(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("AnthenDocumentSuccess", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenDocumentFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenDocumentFailure(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("AnthenDocumentFailure", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDocumentReadTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDocumentReadTimes(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("UpdateDocumentReadTimes", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateDocumentCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateDocumentCollectionTimes(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("UpdateDocumentCollectionTimes", new object[] {
                        d,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddDocumentWithBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddDocumentWithBytes(FENTERIO.Client.DocumentSrv.Document d, byte[] f, string token) {
            object[] results = this.Invoke("AddDocumentWithBytes", new object[] {
                        d,
                        f,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPartDocumentWithBytes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddPartDocumentWithBytes(FENTERIO.Client.DocumentSrv.Document d, byte[] f, long fileLength, string token) {
            object[] results = this.Invoke("AddPartDocumentWithBytes", new object[] {
                        d,
                        f,
                        fileLength,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetAllDocument(string token) {
            object[] results = this.Invoke("GetAllDocument", new object[] {
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetReviewDocument(string token) {
            object[] results = this.Invoke("GetReviewDocument", new object[] {
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetTopDocument(string token) {
            object[] results = this.Invoke("GetTopDocument", new object[] {
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByID(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("GetDocumentByID", new object[] {
                        d,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByTitle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByTitle(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("GetDocumentByTitle", new object[] {
                        d,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetTheDocument(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("GetTheDocument", new object[] {
                        d,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByPaging(FENTERIO.Client.DocumentSrv.Document d, string token) {
            object[] results = this.Invoke("GetDocumentByPaging", new object[] {
                        d,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByProductId(string ProductId, string token) {
            object[] results = this.Invoke("GetDocumentByProductId", new object[] {
                        ProductId,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByProductIdY", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByProductIdY(string ProductId, string token) {
            object[] results = this.Invoke("GetDocumentByProductIdY", new object[] {
                        ProductId,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByPublisher", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByPublisher(string publisherId, string token) {
            object[] results = this.Invoke("GetDocumentByPublisher", new object[] {
                        publisherId,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTopDocumentByProductID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetTopDocumentByProductID(string ProductID, string token) {
            object[] results = this.Invoke("GetTopDocumentByProductID", new object[] {
                        ProductID,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectDocument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetCollectDocument(string CustomerId, string token) {
            object[] results = this.Invoke("GetCollectDocument", new object[] {
                        CustomerId,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByProTypeID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByProTypeID(string ProTypeID, string token) {
            object[] results = this.Invoke("GetDocumentByProTypeID", new object[] {
                        ProTypeID,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByProTypeIDAll", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByProTypeIDAll(string ProTypeID, string token) {
            object[] results = this.Invoke("GetDocumentByProTypeIDAll", new object[] {
                        ProTypeID,
                        token});
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllDocumentCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllDocumentCount(string token) {
            object[] results = this.Invoke("GetAllDocumentCount", new object[] {
                        token});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDocumentByProTypeIDAndEndNum", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document[] GetDocumentByProTypeIDAndEndNum(FENTERIO.Client.DocumentSrv.Document d, string token, out int count) {
            object[] results = this.Invoke("GetDocumentByProTypeIDAndEndNum", new object[] {
                        d,
                        token});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.DocumentSrv.Document[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheDocumentByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document GetTheDocumentByID(string ID) {
            object[] results = this.Invoke("GetTheDocumentByID", new object[] {
                        ID});
            return ((FENTERIO.Client.DocumentSrv.Document)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectTimeByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.DocumentSrv.Document GetCollectTimeByID(FENTERIO.Client.DocumentSrv.Document d) {
            object[] results = this.Invoke("GetCollectTimeByID", new object[] {
                        d});
            return ((FENTERIO.Client.DocumentSrv.Document)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CutDocumentCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CutDocumentCollectionTimes(FENTERIO.Client.DocumentSrv.Document d) {
            object[] results = this.Invoke("CutDocumentCollectionTimes", new object[] {
                        d});
            return ((bool)(results[0]));
        }
    }
}
