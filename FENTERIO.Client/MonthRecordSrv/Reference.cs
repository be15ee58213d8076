#pragma warning disable 1591

namespace FENTERIO.Client.MonthRecordSrv {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MonthRecordSrvSoap", Namespace="http://tempuri.org/")]
    public class MonthRecordSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MonthRecordSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_MonthRecordSrv_MonthRecordSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGeneralRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.GeneralRecord GetGeneralRecord(FENTERIO.Client.MonthRecordSrv.Question q, FENTERIO.Client.MonthRecordSrv.ServeRecord s, FENTERIO.Client.MonthRecordSrv.PhoneService ps, FENTERIO.Client.MonthRecordSrv.EmailService es, string serviceNO) {
            object[] results = this.Invoke("GetGeneralRecord", new object[] {
                        q,
                        s,
                        ps,
                        es,
                        serviceNO});
            return ((FENTERIO.Client.MonthRecordSrv.GeneralRecord)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMoreMonthGeneralRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.GeneralRecord GetMoreMonthGeneralRecord(FENTERIO.Client.MonthRecordSrv.Question q, FENTERIO.Client.MonthRecordSrv.ServeRecord s, string serviceNO) {
            object[] results = this.Invoke("GetMoreMonthGeneralRecord", new object[] {
                        q,
                        s,
                        serviceNO});
            return ((FENTERIO.Client.MonthRecordSrv.GeneralRecord)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetQueastionRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.showQuestion[] GetQueastionRecord(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetQueastionRecord", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.showQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMoreMonthQueastionRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.showQuestion[] GetMoreMonthQueastionRecords(FENTERIO.Client.MonthRecordSrv.ServeRecord sr, FENTERIO.Client.MonthRecordSrv.Question q, string serviceNo) {
            object[] results = this.Invoke("GetMoreMonthQueastionRecords", new object[] {
                        sr,
                        q,
                        serviceNo});
            return ((FENTERIO.Client.MonthRecordSrv.showQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllQueastionRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.QuestionRecord[] GetAllQueastionRecord(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetAllQueastionRecord", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.QuestionRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMoreMonthQueastionRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.QuestionRecord[] GetAllMoreMonthQueastionRecord(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetAllMoreMonthQueastionRecord", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.QuestionRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServiceModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.showModule[] GetServiceModule(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetServiceModule", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.showModule[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMoreMonthServiceModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.showModule[] GetMoreMonthServiceModule(FENTERIO.Client.MonthRecordSrv.ServeRecord sr, FENTERIO.Client.MonthRecordSrv.Question q, string serviceNo) {
            object[] results = this.Invoke("GetMoreMonthServiceModule", new object[] {
                        sr,
                        q,
                        serviceNo});
            return ((FENTERIO.Client.MonthRecordSrv.showModule[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynaminServiceModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.ModuleRecord[] GetDynaminServiceModule(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetDynaminServiceModule", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.ModuleRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDynamicMoreMonthServiceModule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MonthRecordSrv.ModuleRecord[] GetDynamicMoreMonthServiceModule(FENTERIO.Client.MonthRecordSrv.ServeRecord sr) {
            object[] results = this.Invoke("GetDynamicMoreMonthServiceModule", new object[] {
                        sr});
            return ((FENTERIO.Client.MonthRecordSrv.ModuleRecord[])(results[0]));
        }
    }
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Question {
        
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(QuestionDetail))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Entity {
        
        private string publisherField;
        
        private string releaseTimeField;
        
        private string releaseDateField;
        
        private string auditorField;
        
        private string auditTimeField;
        
        private string auditDateField;
        
        public string Publisher {
            get {
                return this.publisherField;
            }
            set {
                this.publisherField = value;
            }
        }
        
        public string ReleaseTime {
            get {
                return this.releaseTimeField;
            }
            set {
                this.releaseTimeField = value;
            }
        }
        
        public string ReleaseDate {
            get {
                return this.releaseDateField;
            }
            set {
                this.releaseDateField = value;
            }
        }
        
        public string Auditor {
            get {
                return this.auditorField;
            }
            set {
                this.auditorField = value;
            }
        }
        
        public string AuditTime {
            get {
                return this.auditTimeField;
            }
            set {
                this.auditTimeField = value;
            }
        }
        
        public string AuditDate {
            get {
                return this.auditDateField;
            }
            set {
                this.auditDateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QuestionDetail : Entity {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ModuleRecord {
        
        private string moduleField;
        
        private int countField;
        
        private string proportionField;
        
        public string Module {
            get {
                return this.moduleField;
            }
            set {
                this.moduleField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public string Proportion {
            get {
                return this.proportionField;
            }
            set {
                this.proportionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class showModule {
        
        private string firstField;
        
        private string str1Field;
        
        private string str2Field;
        
        private string str3Field;
        
        private string str4Field;
        
        private string str5Field;
        
        private string str6Field;
        
        private string str7Field;
        
        private string str8Field;
        
        private string str81Field;
        
        private string str82Field;
        
        private string str83Field;
        
        private string str84Field;
        
        private string str85Field;
        
        private string str86Field;
        
        private string str87Field;
        
        private string str88Field;
        
        private string str9Field;
        
        private string str90Field;
        
        public string first {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        public string str1 {
            get {
                return this.str1Field;
            }
            set {
                this.str1Field = value;
            }
        }
        
        public string str2 {
            get {
                return this.str2Field;
            }
            set {
                this.str2Field = value;
            }
        }
        
        public string str3 {
            get {
                return this.str3Field;
            }
            set {
                this.str3Field = value;
            }
        }
        
        public string str4 {
            get {
                return this.str4Field;
            }
            set {
                this.str4Field = value;
            }
        }
        
        public string str5 {
            get {
                return this.str5Field;
            }
            set {
                this.str5Field = value;
            }
        }
        
        public string str6 {
            get {
                return this.str6Field;
            }
            set {
                this.str6Field = value;
            }
        }
        
        public string str7 {
            get {
                return this.str7Field;
            }
            set {
                this.str7Field = value;
            }
        }
        
        public string str8 {
            get {
                return this.str8Field;
            }
            set {
                this.str8Field = value;
            }
        }
        
        public string str81 {
            get {
                return this.str81Field;
            }
            set {
                this.str81Field = value;
            }
        }
        
        public string str82 {
            get {
                return this.str82Field;
            }
            set {
                this.str82Field = value;
            }
        }
        
        public string str83 {
            get {
                return this.str83Field;
            }
            set {
                this.str83Field = value;
            }
        }
        
        public string str84 {
            get {
                return this.str84Field;
            }
            set {
                this.str84Field = value;
            }
        }
        
        public string str85 {
            get {
                return this.str85Field;
            }
            set {
                this.str85Field = value;
            }
        }
        
        public string str86 {
            get {
                return this.str86Field;
            }
            set {
                this.str86Field = value;
            }
        }
        
        public string str87 {
            get {
                return this.str87Field;
            }
            set {
                this.str87Field = value;
            }
        }
        
        public string str88 {
            get {
                return this.str88Field;
            }
            set {
                this.str88Field = value;
            }
        }
        
        public string str9 {
            get {
                return this.str9Field;
            }
            set {
                this.str9Field = value;
            }
        }
        
        public string str90 {
            get {
                return this.str90Field;
            }
            set {
                this.str90Field = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QuestionRecord {
        
        private string typeField;
        
        private int countField;
        
        private string proportionField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public string Proportion {
            get {
                return this.proportionField;
            }
            set {
                this.proportionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class showQuestion {
        
        private string firstField;
        
        private string yingField;
        
        private string shuField;
        
        private string chengField;
        
        private string huanField;
        
        private string anField;
        
        private string xuField;
        
        private string qitaField;
        
        private string totalField;
        
        public string first {
            get {
                return this.firstField;
            }
            set {
                this.firstField = value;
            }
        }
        
        public string ying {
            get {
                return this.yingField;
            }
            set {
                this.yingField = value;
            }
        }
        
        public string shu {
            get {
                return this.shuField;
            }
            set {
                this.shuField = value;
            }
        }
        
        public string cheng {
            get {
                return this.chengField;
            }
            set {
                this.chengField = value;
            }
        }
        
        public string huan {
            get {
                return this.huanField;
            }
            set {
                this.huanField = value;
            }
        }
        
        public string an {
            get {
                return this.anField;
            }
            set {
                this.anField = value;
            }
        }
        
        public string xu {
            get {
                return this.xuField;
            }
            set {
                this.xuField = value;
            }
        }
        
        public string qita {
            get {
                return this.qitaField;
            }
            set {
                this.qitaField = value;
            }
        }
        
        public string total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class GeneralRecord {
        
        private string phoneServeField;
        
        private string emailServeField;
        
        private string remoteField;
        
        private string questionServeField;
        
        private string onlineServeField;
        
        private string faceServeField;
        
        private string totalField;
        
        public string PhoneServe {
            get {
                return this.phoneServeField;
            }
            set {
                this.phoneServeField = value;
            }
        }
        
        public string EmailServe {
            get {
                return this.emailServeField;
            }
            set {
                this.emailServeField = value;
            }
        }
        
        public string Remote {
            get {
                return this.remoteField;
            }
            set {
                this.remoteField = value;
            }
        }
        
        public string QuestionServe {
            get {
                return this.questionServeField;
            }
            set {
                this.questionServeField = value;
            }
        }
        
        public string OnlineServe {
            get {
                return this.onlineServeField;
            }
            set {
                this.onlineServeField = value;
            }
        }
        
        public string FaceServe {
            get {
                return this.faceServeField;
            }
            set {
                this.faceServeField = value;
            }
        }
        
        public string Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class EmailService {
        
        private string idField;
        
        private string serviceNoField;
        
        private string servicDateField;
        
        private string startDateField;
        
        private string endDateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ServiceNo {
            get {
                return this.serviceNoField;
            }
            set {
                this.serviceNoField = value;
            }
        }
        
        public string ServicDate {
            get {
                return this.servicDateField;
            }
            set {
                this.servicDateField = value;
            }
        }
        
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PhoneService {
        
        private string idField;
        
        private string serviceNoField;
        
        private string servicDateField;
        
        private string startDateField;
        
        private string endDateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string ServiceNo {
            get {
                return this.serviceNoField;
            }
            set {
                this.serviceNoField = value;
            }
        }
        
        public string ServicDate {
            get {
                return this.servicDateField;
            }
            set {
                this.servicDateField = value;
            }
        }
        
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServeRecord {
        
        private string idField;
        
        private string userIDField;
        
        private string customerIDField;
        
        private string userNameField;
        
        private string customerNameField;
        
        private string productIDField;
        
        private string detailField;
        
        private string starTimeField;
        
        private string endTimeField;
        
        private int totalTimeField;
        
        private string markField;
        
        private string codeField;
        
        private string questionTypeIDField;
        
        private string functionalModuleIDField;
        
        private string functionalVersionIDField;
        
        private string selectStartDateField;
        
        private string selectEndDateField;
        
        private string companyIDField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        public string StarTime {
            get {
                return this.starTimeField;
            }
            set {
                this.starTimeField = value;
            }
        }
        
        public string EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public int TotalTime {
            get {
                return this.totalTimeField;
            }
            set {
                this.totalTimeField = value;
            }
        }
        
        public string Mark {
            get {
                return this.markField;
            }
            set {
                this.markField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string QuestionTypeID {
            get {
                return this.questionTypeIDField;
            }
            set {
                this.questionTypeIDField = value;
            }
        }
        
        public string FunctionalModuleID {
            get {
                return this.functionalModuleIDField;
            }
            set {
                this.functionalModuleIDField = value;
            }
        }
        
        public string FunctionalVersionID {
            get {
                return this.functionalVersionIDField;
            }
            set {
                this.functionalVersionIDField = value;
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
        
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
    }
}
#pragma warning restore 1591
