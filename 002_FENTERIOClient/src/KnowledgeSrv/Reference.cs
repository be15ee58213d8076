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
