namespace FENTERIO.Client.QuestionsSrv {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QuestionDetail : Entity {
        
        private string idField;
        
        private string questionIDField;
        
        private int ordinalField;
        
        private string contentField;
        
        private string answerField;
        
        private string solverField;
        
        private string askTimeField;
        
        private string answerTimeField;
        
        private string askDateField;
        
        private string answerDateField;
        
        private string productModelNameField;
        
        private string productNameField;
        
        private string productVersionNameField;
        
        private string authenStateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string QuestionID {
            get {
                return this.questionIDField;
            }
            set {
                this.questionIDField = value;
            }
        }
        
        public int Ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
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
        
        public string Answer {
            get {
                return this.answerField;
            }
            set {
                this.answerField = value;
            }
        }
        
        public string Solver {
            get {
                return this.solverField;
            }
            set {
                this.solverField = value;
            }
        }
        
        public string AskTime {
            get {
                return this.askTimeField;
            }
            set {
                this.askTimeField = value;
            }
        }
        
        public string AnswerTime {
            get {
                return this.answerTimeField;
            }
            set {
                this.answerTimeField = value;
            }
        }
        
        public string AskDate {
            get {
                return this.askDateField;
            }
            set {
                this.askDateField = value;
            }
        }
        
        public string AnswerDate {
            get {
                return this.answerDateField;
            }
            set {
                this.answerDateField = value;
            }
        }
        
        public string ProductModelName {
            get {
                return this.productModelNameField;
            }
            set {
                this.productModelNameField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string ProductVersionName {
            get {
                return this.productVersionNameField;
            }
            set {
                this.productVersionNameField = value;
            }
        }
        
        public string AuthenState {
            get {
                return this.authenStateField;
            }
            set {
                this.authenStateField = value;
            }
        }
    }
}
