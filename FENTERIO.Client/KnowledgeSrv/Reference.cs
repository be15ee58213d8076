namespace FENTERIO.Client.KnowledgeSrv {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(Knowledge))]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Entity {
        /// <summary>
        /// Entity carries the publishing and review details shared by Knowledge. The XmlInclude on
        /// the class lets XmlSerializer write and read a Knowledge wherever an Entity is declared.
        /// The class is partial, so hand-written members belong in a separate partial file; edits
        /// here are lost when the proxy is regenerated.
        /// </summary>
        private string publisherField;
        
        /// <summary>
        /// Release and audit times and dates travel as plain strings. Nothing here parses or checks
        /// their format, so a caller must convert them and handle null or malformed text itself.
        /// </summary>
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Knowledge : Entity {
        
        private string idField;
        
        private string titleField;
        
        private string contentField;
        
        private string productField;
        
        private string productNameField;
        
        /// <summary>
        /// Read and favourite counts are int, not nullable. XmlSerializer always writes them, and
        /// an element missing from a response reads back as 0, so 0 cannot be told apart from "not
        /// sent".
        /// </summary>
        private int collectionTimesField;
        
        private int readTimesField;
        
        private string iSIncludeFileField;
        
        private string authenStateField;
        
        private string updateLastTimeField;
        
        /// <summary>
        /// Key is written as a wrapper element holding one string element per entry. A null array
        /// is left out of the message, while an empty array is written as an empty wrapper. Both
        /// read back as an empty or null array depending on the incoming XML.
        /// </summary>
        private string[] keyField;
        
        private string keyWordField;
        
        private string versionField;
        
        private string versionNameField;
        
        private string modelField;
        
        private string modelNameField;
        
        private string dBTypeIDField;
        
        private string descriptionField;
        
        private string remarkField;
        
        private string descriptionTextField;
        
        /// <summary>
        /// StartNum and EndNum carry the paging bounds. Like the counts, they are always sent, so
        /// leaving them unset sends 0 for both.
        /// </summary>
        private int startNumField;
        
        private int endNumField;
        
        private string textKeywordField;
        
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
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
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
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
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
        public int ReadTimes {
            get {
                return this.readTimesField;
            }
            set {
                this.readTimesField = value;
            }
        }
        
        /// <remarks/>
        public string ISIncludeFile {
            // ISIncludeFile and AuthenState are strings rather than bool or enum. Any value the
            // server sends is accepted unchanged, and comparisons against them must use the
            // server's exact text.
            get {
                return this.iSIncludeFileField;
            }
            set {
                this.iSIncludeFileField = value;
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
        public string UpdateLastTime {
            get {
                return this.updateLastTimeField;
            }
            set {
                this.updateLastTimeField = value;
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
        public string keyWord {
            // keyWord keeps its lower-case first letter because the element name comes from the
            // property name. Renaming it to match the other properties would change the wire
            // format.
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        public string VersionName {
            get {
                return this.versionNameField;
            }
            set {
                this.versionNameField = value;
            }
        }
        
        /// <remarks/>
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        /// <remarks/>
        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        /// <remarks/>
        public string DBTypeID {
            // DBTypeID, Model, Product and Version hold identifiers, and the matching *Name
            // properties hold display text. Each pair is filled independently, and nothing here
            // keeps the two values consistent.
            get {
                return this.dBTypeIDField;
            }
            set {
                this.dBTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string DescriptionText {
            get {
                return this.descriptionTextField;
            }
            set {
                this.descriptionTextField = value;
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
        public string TextKeyword {
            get {
                return this.textKeywordField;
            }
            set {
                this.textKeywordField = value;
            }
        }
    }
}

namespace FENTERIO.Client.KnowledgeSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="KnowledgeSrvSoap", Namespace="http://tempuri.org/")]
    public class KnowledgeSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public KnowledgeSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_KnowledgeSrv_KnowledgeSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddKnowledge(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("AddKnowledge", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateKnowledge(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("UpdateKnowledge", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenKnowledgeSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenKnowledgeSuccess(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("AnthenKnowledgeSuccess", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenKnowledgeFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenKnowledgeFailure(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("AnthenKnowledgeFailure", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateKnowledgeReadTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateKnowledgeReadTimes(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("UpdateKnowledgeReadTimes", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateKnowledgeCollectionTimes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateKnowledgeCollectionTimes(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("UpdateKnowledgeCollectionTimes", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateKnowledgeUseFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateKnowledgeUseFlag(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("UpdateKnowledgeUseFlag", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteKnowledge(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("DeleteKnowledge", new object[] {
                        k,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCollectKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetCollectKnowledge(string customerID, string token) {
            object[] results = this.Invoke("GetCollectKnowledge", new object[] {
                        customerID,
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetAllKnowledge(string token) {
            object[] results = this.Invoke("GetAllKnowledge", new object[] {
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] SelectAllKnowledge(string token) {
            object[] results = this.Invoke("SelectAllKnowledge", new object[] {
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetReviewKnowledge(string token) {
            object[] results = this.Invoke("GetReviewKnowledge", new object[] {
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKnowledgeByTitle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetKnowledgeByTitle(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("GetKnowledgeByTitle", new object[] {
                        k,
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKnowledgeById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge GetKnowledgeById(string id, string token) {
            object[] results = this.Invoke("GetKnowledgeById", new object[] {
                        id,
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKnowledgeByProductId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetKnowledgeByProductId(string productID, string token) {
            object[] results = this.Invoke("GetKnowledgeByProductId", new object[] {
                        productID,
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheKnowledge", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetTheKnowledge(FENTERIO.Client.KnowledgeSrv.Knowledge k, string token) {
            object[] results = this.Invoke("GetTheKnowledge", new object[] {
                        k,
                        token});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllKnowledgeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllKnowledgeCount(string token) {
            object[] results = this.Invoke("GetAllKnowledgeCount", new object[] {
                        token});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheKnowledgePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetTheKnowledgePaging(FENTERIO.Client.KnowledgeSrv.Knowledge k, out int count) {
            object[] results = this.Invoke("GetTheKnowledgePaging", new object[] {
                        k});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKnowledgeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object GetKnowledgeCount() {
            object[] results = this.Invoke("GetKnowledgeCount", new object[0]);
            return ((object)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewKnowledgePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetReviewKnowledgePaging(FENTERIO.Client.KnowledgeSrv.Knowledge k, out int count) {
            object[] results = this.Invoke("GetReviewKnowledgePaging", new object[] {
                        k});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheKnowledgeByKeyWord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.KnowledgeSrv.Knowledge[] GetTheKnowledgeByKeyWord(FENTERIO.Client.KnowledgeSrv.Knowledge k) {
            object[] results = this.Invoke("GetTheKnowledgeByKeyWord", new object[] {
                        k});
            return ((FENTERIO.Client.KnowledgeSrv.Knowledge[])(results[0]));
        }
    }
}
