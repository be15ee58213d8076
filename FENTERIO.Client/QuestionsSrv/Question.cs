namespace FENTERIO.Client.QuestionsSrv {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Question {
        
        private string qusestionIDField;
        
        private string productModelIDField;
        
        private string productVersionIDField;
        
        private string titleField;
        
        private string questionerField;
        
        private string questionerIDField;
        
        private int readingTimesField;
        
        private int collectionTimesField;
        
        private string isAnsweredField;
        
        private string allAnswerField;
        
        private string evaluationField;
        
        private string commentField;
        
        private string productField;
        
        private QuestionDetail[] quesDetailField;
        
        private string createTimeField;
        
        private string endDateField;
        
        private string createDateField;
        
        private string authenStateField;
        
        private string[] keyField;
        
        private int startNumField;
        
        private int endNumField;
        
        private string openField;
        
        private int areUserReadField;
        
        private string selectStartDateField;
        
        private string selectEndDateField;
        
        private string urgencyDegreeField;
        
        private string phoneField;
        
        private string unitNameField;
        
        private string companyIDField;
        
        private string qtIDField;
        
        private string questionTypeNameField;
        
        private int tagCloudField;
        
        private string productNameField;
        
        private string productModuleNameField;
        
        private string productVersionNameField;
        
        private string askTimeField;
        
        private string answerTimeField;
        
        private int ordinalField;
        
        private string answerField;
        
        public string QusestionID {
            get {
                return this.qusestionIDField;
            }
            set {
                this.qusestionIDField = value;
            }
        }
        
        public string ProductModelID {
            get {
                return this.productModelIDField;
            }
            set {
                this.productModelIDField = value;
            }
        }
        
        public string ProductVersionID {
            get {
                return this.productVersionIDField;
            }
            set {
                this.productVersionIDField = value;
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
        
        public string Questioner {
            get {
                return this.questionerField;
            }
            set {
                this.questionerField = value;
            }
        }
        
        public string QuestionerID {
            get {
                return this.questionerIDField;
            }
            set {
                this.questionerIDField = value;
            }
        }
        
        public int ReadingTimes {
            get {
                return this.readingTimesField;
            }
            set {
                this.readingTimesField = value;
            }
        }
        
        public int CollectionTimes {
            get {
                return this.collectionTimesField;
            }
            set {
                this.collectionTimesField = value;
            }
        }
        
        public string IsAnswered {
            get {
                return this.isAnsweredField;
            }
            set {
                this.isAnsweredField = value;
            }
        }
        
        public string AllAnswer {
            get {
                return this.allAnswerField;
            }
            set {
                this.allAnswerField = value;
            }
        }
        
        public string Evaluation {
            get {
                return this.evaluationField;
            }
            set {
                this.evaluationField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public QuestionDetail[] QuesDetail {
            get {
                return this.quesDetailField;
            }
            set {
                this.quesDetailField = value;
            }
        }
        
        public string CreateTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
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
        
        public string[] key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public int StartNum {
            get {
                return this.startNumField;
            }
            set {
                this.startNumField = value;
            }
        }
        
        public int EndNum {
            get {
                return this.endNumField;
            }
            set {
                this.endNumField = value;
            }
        }
        
        public string Open {
            get {
                return this.openField;
            }
            set {
                this.openField = value;
            }
        }
        
        public int AreUserRead {
            get {
                return this.areUserReadField;
            }
            set {
                this.areUserReadField = value;
            }
        }
        
        public string SelectStartDate {
            get {
                return this.selectStartDateField;
            }
            set {
                this.selectStartDateField = value;
            }
        }
        
        public string SelectEndDate {
            get {
                return this.selectEndDateField;
            }
            set {
                this.selectEndDateField = value;
            }
        }
        
        public string UrgencyDegree {
            get {
                return this.urgencyDegreeField;
            }
            set {
                this.urgencyDegreeField = value;
            }
        }
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string UnitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
        
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        public string QtID {
            get {
                return this.qtIDField;
            }
            set {
                this.qtIDField = value;
            }
        }
        
        public string QuestionTypeName {
            get {
                return this.questionTypeNameField;
            }
            set {
                this.questionTypeNameField = value;
            }
        }
        
        public int TagCloud {
            get {
                return this.tagCloudField;
            }
            set {
                this.tagCloudField = value;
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
        
        public string ProductModuleName {
            get {
                return this.productModuleNameField;
            }
            set {
                this.productModuleNameField = value;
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
        
        public int Ordinal {
            get {
                return this.ordinalField;
            }
            set {
                this.ordinalField = value;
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
    }
}
