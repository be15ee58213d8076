namespace FENTERIO.Client.BeSpeakSrv {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BeSpeakSrvSoap", Namespace="http://tempuri.org/")]
    public class BeSpeakSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public BeSpeakSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_BeSpeakSrv_BeSpeakSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertBeSpeak", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertBeSpeak(FENTERIO.Client.BeSpeakSrv.BeSpeak b) {
            object[] results = this.Invoke("InsertBeSpeak", new object[] {
                        b});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBeSpeakState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateBeSpeakState(FENTERIO.Client.BeSpeakSrv.BeSpeak b, FENTERIO.Client.BeSpeakSrv.EarlierDetailEntity e) {
            object[] results = this.Invoke("UpdateBeSpeakState", new object[] {
                        b,
                        e});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCompanyId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCompanyId(FENTERIO.Client.BeSpeakSrv.BeSpeak b) {
            object[] results = this.Invoke("UpdateCompanyId", new object[] {
                        b});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectBeSpeak", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak[] SelectBeSpeak(FENTERIO.Client.BeSpeakSrv.BeSpeak b) {
            object[] results = this.Invoke("SelectBeSpeak", new object[] {
                        b});
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectServerCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.ServerCount[] SelectServerCount(string serverno) {
            object[] results = this.Invoke("SelectServerCount", new object[] {
                        serverno});
            return ((FENTERIO.Client.BeSpeakSrv.ServerCount[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewBeSpeak", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak[] GetNewBeSpeak() {
            object[] results = this.Invoke("GetNewBeSpeak", new object[0]);
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateBeSpeakAreRead", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateBeSpeakAreRead(FENTERIO.Client.BeSpeakSrv.BeSpeak b) {
            this.Invoke("UpdateBeSpeakAreRead", new object[] {
                        b});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectServeState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak SelectServeState(string earliercode) {
            object[] results = this.Invoke("SelectServeState", new object[] {
                        earliercode});
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllServeStateByCustomerid", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak[] SelectAllServeStateByCustomerid(string customerid) {
            object[] results = this.Invoke("SelectAllServeStateByCustomerid", new object[] {
                        customerid});
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllServeStatePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak[] GetAllServeStatePaging(FENTERIO.Client.BeSpeakSrv.BeSpeak bs, out int count) {
            object[] results = this.Invoke("GetAllServeStatePaging", new object[] {
                        bs});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheServeStateInfoByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.BeSpeak GetTheServeStateInfoByID(string bespeakid) {
            object[] results = this.Invoke("GetTheServeStateInfoByID", new object[] {
                        bespeakid});
            return ((FENTERIO.Client.BeSpeakSrv.BeSpeak)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTodayCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTodayCount() {
            object[] results = this.Invoke("GetTodayCount", new object[0]);
            return ((int)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class BeSpeak {
        
        private string idField;
        
        private string productIDField;
        
        private string functionalModulesIDField;
        
        private string functionalVersionIDField;
        
        private string tellField;
        
        private string timeField;
        
        private string contentField;
        
        private string customerIDField;
        
        private string customerNameField;
        
        private string agreementKeyField;
        
        private System.Nullable<int> flagField;
        
        private string askTimeField;
        
        private int areReadField;
        
        private string earlierCodeField;
        
        private string dBTypeIDField;
        
        private string questionTypeIDField;
        
        private System.Nullable<int> isEndField;
        
        private string companyIDField;
        
        private int tagCloudField;
        
        private int evField;
        
        private string productNameField;
        
        private string productModuleNameField;
        
        private string productVersionNameField;
        
        private string earlierTimeField;
        
        private string dBTypeNameField;
        
        private string questionTypeNameField;
        
        private string stateNameField;
        
        private int startNumField;
        
        private int endNumField;
        
        private string selectStartDateField;
        
        private string selectEndDateField;
        
        private int adminField;
        
        private string unitNameField;
        
        private string companyNameField;
        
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
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        /// <remarks/>
        public string FunctionalModulesID {
            get {
                return this.functionalModulesIDField;
            }
            set {
                this.functionalModulesIDField = value;
            }
        }
        
        /// <remarks/>
        public string FunctionalVersionID {
            get {
                return this.functionalVersionIDField;
            }
            set {
                this.functionalVersionIDField = value;
            }
        }
        
        /// <remarks/>
        public string Tell {
            get {
                return this.tellField;
            }
            set {
                this.tellField = value;
            }
        }
        
        /// <remarks/>
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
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
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        /// <remarks/>
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        /// <remarks/>
        public string AgreementKey {
            get {
                return this.agreementKeyField;
            }
            set {
                this.agreementKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        /// <remarks/>
        public string AskTime {
            get {
                return this.askTimeField;
            }
            set {
                this.askTimeField = value;
            }
        }
        
        /// <remarks/>
        public int AreRead {
            get {
                return this.areReadField;
            }
            set {
                this.areReadField = value;
            }
        }
        
        /// <remarks/>
        public string EarlierCode {
            get {
                return this.earlierCodeField;
            }
            set {
                this.earlierCodeField = value;
            }
        }
        
        /// <remarks/>
        public string DBTypeID {
            get {
                return this.dBTypeIDField;
            }
            set {
                this.dBTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string QuestionTypeID {
            get {
                return this.questionTypeIDField;
            }
            set {
                this.questionTypeIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IsEnd {
            get {
                return this.isEndField;
            }
            set {
                this.isEndField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyID {
            get {
                return this.companyIDField;
            }
            set {
                this.companyIDField = value;
            }
        }
        
        /// <remarks/>
        public int TagCloud {
            get {
                return this.tagCloudField;
            }
            set {
                this.tagCloudField = value;
            }
        }
        
        /// <remarks/>
        public int EV {
            get {
                return this.evField;
            }
            set {
                this.evField = value;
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
        public string ProductModuleName {
            get {
                return this.productModuleNameField;
            }
            set {
                this.productModuleNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductVersionName {
            get {
                return this.productVersionNameField;
            }
            set {
                this.productVersionNameField = value;
            }
        }
        
        /// <remarks/>
        public string EarlierTime {
            get {
                return this.earlierTimeField;
            }
            set {
                this.earlierTimeField = value;
            }
        }
        
        /// <remarks/>
        public string DBTypeName {
            get {
                return this.dBTypeNameField;
            }
            set {
                this.dBTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string QuestionTypeName {
            get {
                return this.questionTypeNameField;
            }
            set {
                this.questionTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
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
        public string SelectStartDate {
            get {
                return this.selectStartDateField;
            }
            set {
                this.selectStartDateField = value;
            }
        }
        
        /// <remarks/>
        public string SelectEndDate {
            get {
                return this.selectEndDateField;
            }
            set {
                this.selectEndDateField = value;
            }
        }
        
        /// <remarks/>
        public int Admin {
            get {
                return this.adminField;
            }
            set {
                this.adminField = value;
            }
        }
        
        /// <remarks/>
        public string UnitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
        
        /// <remarks/>
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ServerCount {
        
        private int sumField;
        
        private int numField;
        
        private int numNoField;
        
        private string visibilityField;
        
        /// <remarks/>
        public int Sum {
            get {
                return this.sumField;
            }
            set {
                this.sumField = value;
            }
        }
        
        /// <remarks/>
        public int Num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        /// <remarks/>
        public int NumNo {
            get {
                return this.numNoField;
            }
            set {
                this.numNoField = value;
            }
        }
        
        /// <remarks/>
        public string Visibility {
            get {
                return this.visibilityField;
            }
            set {
                this.visibilityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class EarlierDetailEntity {
        
        private string idField;
        
        private string earlierCodeField;
        
        private string timeField;
        
        private int stateCodeField;
        
        private string stateNameField;
        
        private string userCodeField;
        
        private string codeField;
        
        private string imgField;
        
        private string colorField;
        
        private string showUpField;
        
        private string showDownField;
        
        private string positionField;
        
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
        public string EarlierCode {
            get {
                return this.earlierCodeField;
            }
            set {
                this.earlierCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        public int StateCode {
            get {
                return this.stateCodeField;
            }
            set {
                this.stateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StateName {
            get {
                return this.stateNameField;
            }
            set {
                this.stateNameField = value;
            }
        }
        
        /// <remarks/>
        public string UserCode {
            get {
                return this.userCodeField;
            }
            set {
                this.userCodeField = value;
            }
        }
        
        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string img {
            get {
                return this.imgField;
            }
            set {
                this.imgField = value;
            }
        }
        
        /// <remarks/>
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public string ShowUp {
            get {
                return this.showUpField;
            }
            set {
                this.showUpField = value;
            }
        }
        
        /// <remarks/>
        public string ShowDown {
            get {
                return this.showDownField;
            }
            set {
                this.showDownField = value;
            }
        }
        
        /// <remarks/>
        public string Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
