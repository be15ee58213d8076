#pragma warning disable 1591

namespace FENTERIO.Client.MessageBoxSrv {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessageBoxSrvSoap", Namespace="http://tempuri.org/")]
    public class MessageBoxSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public MessageBoxSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_MessageBoxSrv_MessageBoxSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddText(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("AddText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiText(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("ModiText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleText", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleText(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("DeleText", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenMessageBoxSuccess", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenMessageBoxSuccess(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("AnthenMessageBoxSuccess", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AnthenMessageBoxFailure", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AnthenMessageBoxFailure(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("AnthenMessageBoxFailure", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateMessageBoxForReadTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateMessageBoxForReadTime(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("UpdateMessageBoxForReadTime", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddPic(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("AddPic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiPic(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("ModiPic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelePic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelePic(FENTERIO.Client.MessageBoxSrv.MessageBoxs n, string token) {
            object[] results = this.Invoke("DelePic", new object[] {
                        n,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReviewMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetReviewMessageBox(string token) {
            object[] results = this.Invoke("GetReviewMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllTextMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllTextMessageBox(string token) {
            object[] results = this.Invoke("GetAllTextMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllIndexTextMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllIndexTextMessageBox(string token) {
            object[] results = this.Invoke("GetAllIndexTextMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllLastTextMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllLastTextMessageBox(string token) {
            object[] results = this.Invoke("GetAllLastTextMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductTextMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllProductTextMessageBox(string token) {
            object[] results = this.Invoke("GetAllProductTextMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAlltechnologyTextMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAlltechnologyTextMessageBox(string token) {
            object[] results = this.Invoke("GetAlltechnologyTextMessageBox", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllPic(string token) {
            object[] results = this.Invoke("GetAllPic", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllIndexPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllIndexPic(string token) {
            object[] results = this.Invoke("GetAllIndexPic", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllMessageBoxPic", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetAllMessageBoxPic(string token) {
            object[] results = this.Invoke("GetAllMessageBoxPic", new object[] {
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMessageBoxByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs GetMessageBoxByID(FENTERIO.Client.MessageBoxSrv.MessageBoxs n) {
            object[] results = this.Invoke("GetMessageBoxByID", new object[] {
                        n});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siteChangeUp", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] siteChangeUp(FENTERIO.Client.MessageBoxSrv.MessageBoxs[] n, string token) {
            object[] results = this.Invoke("siteChangeUp", new object[] {
                        n,
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/siteChangeDown", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] siteChangeDown(FENTERIO.Client.MessageBoxSrv.MessageBoxs[] n, string token) {
            object[] results = this.Invoke("siteChangeDown", new object[] {
                        n,
                        token});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMessageBoxListByMessageBox", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.MessageBoxSrv.MessageBoxs[] GetMessageBoxListByMessageBox(FENTERIO.Client.MessageBoxSrv.MessageBoxs me) {
            object[] results = this.Invoke("GetMessageBoxListByMessageBox", new object[] {
                        me});
            return ((FENTERIO.Client.MessageBoxSrv.MessageBoxs[])(results[0]));
        }
    }
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MessageBoxs))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
    public partial class MessageBoxs : Entity {
        
        private string idField;
        
        private string columnField;
        
        private string titleField;
        
        private string typeField;
        
        private string contentField;
        
        private byte[] imageField;
        
        private int imageSiteField;
        
        private int readTimesField;
        
        private string authenStateField;
        
        private string pushStateField;
        
        private string deadlineTimeField;
        
        private string[] keyField;
        
        private string keyWordField;
        
        private int startNumField;
        
        private int endNumField;
        
        private string roleField;
        
        private string serviceAreaField;
        
        private string roleNameField;
        
        private string serviceAreaNameField;
        
        private string statusField;
        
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
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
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
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        /// <remarks/>
        public int ImageSite {
            get {
                return this.imageSiteField;
            }
            set {
                this.imageSiteField = value;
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
        public string AuthenState {
            get {
                return this.authenStateField;
            }
            set {
                this.authenStateField = value;
            }
        }
        
        /// <remarks/>
        public string PushState {
            get {
                return this.pushStateField;
            }
            set {
                this.pushStateField = value;
            }
        }
        
        /// <remarks/>
        public string DeadlineTime {
            get {
                return this.deadlineTimeField;
            }
            set {
                this.deadlineTimeField = value;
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
            get {
                return this.keyWordField;
            }
            set {
                this.keyWordField = value;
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
        public string Role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceArea {
            get {
                return this.serviceAreaField;
            }
            set {
                this.serviceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string RoleName {
            get {
                return this.roleNameField;
            }
            set {
                this.roleNameField = value;
            }
        }
        
        /// <remarks/>
        public string ServiceAreaName {
            get {
                return this.serviceAreaNameField;
            }
            set {
                this.serviceAreaNameField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
}

#pragma warning restore 1591
