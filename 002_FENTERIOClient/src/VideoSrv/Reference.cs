namespace FENTERIO.Client.VideoSrv {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Video))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Entity {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Video : Entity {
        
        private string videoIDField;
        
        private string nameField;
        
        private string pathField;
        
        private string videoUriField;
        
        private int playTimesField;
        
        private int collectionTimesField;
        
        private string tagsField;
        
        private string productField;
        
        private string[] keyField;
        
        private string authenStateField;
        
        private int startNumField;
        
        private int endNumField;
        
        /// <remarks/>
        public string VideoID {
            get {
                return this.videoIDField;
            }
            set {
                this.videoIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        public string VideoUri {
            get {
                return this.videoUriField;
            }
            set {
                this.videoUriField = value;
            }
        }
        
        /// <remarks/>
        public int PlayTimes {
            get {
                return this.playTimesField;
            }
            set {
                this.playTimesField = value;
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
    }
}
