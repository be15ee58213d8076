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
}
