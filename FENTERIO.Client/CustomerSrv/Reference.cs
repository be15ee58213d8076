namespace FENTERIO.Client.CustomerSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomerSrvSoap", Namespace="http://tempuri.org/")]
    public class CustomerSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CustomerSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_CustomerSrv_CustomerSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCustomer(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("AddCustomer", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomer(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("UpdateCustomer", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCustomerByID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCustomerByID(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("DeleteCustomerByID", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegisterVIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RegisterVIP(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("RegisterVIP", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetCustomerRole", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetCustomerRole(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("SetCustomerRole", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomerAdmin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCustomerAdmin(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("AddCustomerAdmin", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetFlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetFlag(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("SetFlag", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetOnLineState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetOnLineState(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("SetOnLineState", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetAdministrators", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetAdministrators(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("SetAdministrators", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetLoginQuitTime", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetLoginQuitTime(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("SetLoginQuitTime", new object[] {
                        c});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOnLineCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] GetOnLineCustomer(string token) {
            object[] results = this.Invoke("GetOnLineCustomer", new object[] {
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] GetAllCustomer(string token) {
            object[] results = this.Invoke("GetAllCustomer", new object[] {
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] GetTheCustomer(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("GetTheCustomer", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerFindPassword", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] CustomerFindPassword(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("CustomerFindPassword", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CustomerChecking", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] CustomerChecking(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("CustomerChecking", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCustomerUsername", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] CheckCustomerUsername(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("CheckCustomerUsername", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCustomerByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] SelectCustomerByName(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("SelectCustomerByName", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerByCustomerID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer GetCustomerByCustomerID(FENTERIO.Client.CustomerSrv.Customer c, string token) {
            object[] results = this.Invoke("GetCustomerByCustomerID", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerSrv.Customer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateCustomerPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateCustomerPwd(FENTERIO.Client.CustomerSrv.CheckPWD pwd, string token) {
            object[] results = this.Invoke("UpdateCustomerPwd", new object[] {
                        pwd,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ChangeCustomerPwd", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ChangeCustomerPwd(FENTERIO.Client.CustomerSrv.CheckPWD pwd, string token) {
            object[] results = this.Invoke("ChangeCustomerPwd", new object[] {
                        pwd,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerByUserName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] GetCustomerByUserName(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("GetCustomerByUserName", new object[] {
                        c});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerByUnitName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerSrv.Customer[] GetCustomerByUnitName(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("GetCustomerByUnitName", new object[] {
                        c});
            return ((FENTERIO.Client.CustomerSrv.Customer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/HaveAdministratorsInCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HaveAdministratorsInCompany(FENTERIO.Client.CustomerSrv.Customer c) {
            object[] results = this.Invoke("HaveAdministratorsInCompany", new object[] {
                        c});
            return ((string)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAdminState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAdminState(string customerid) {
            object[] results = this.Invoke("GetAdminState", new object[] {
                        customerid});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAdminCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAdminCount(string companyid) {
            object[] results = this.Invoke("GetAdminCount", new object[] {
                        companyid});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVIPCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVIPCount(string companyid) {
            object[] results = this.Invoke("GetVIPCount", new object[] {
                        companyid});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZhuCeCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetZhuCeCount(string companyid) {
            object[] results = this.Invoke("GetZhuCeCount", new object[] {
                        companyid});
            return ((int)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetShouQuanCount", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetShouQuanCount(string companyid) {
            object[] results = this.Invoke("GetShouQuanCount", new object[] {
                        companyid});
            return ((int)(results[0]));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public class Customer : object {
        
        private string idField;
        
        private string userNameField;
        
        private string passwordField;
        
        private string sexField;
        
        private string birthdayField;
        
        private string nameField;
        
        private string telPhoneField;
        
        private string emailField;
        
        private string qqField;
        
        private string photoField;
        
        private string unitNameField;
        
        private string serviceNOField;
        
        private string productKeyField;
        
        private int integralField;
        
        private string serviceDepartmentField;
        
        private string servicepersonnelField;
        
        private string registerTimeField;
        
        private string anthenTimeField;
        
        private int authenticationField;
        
        private string reviewTimeField;
        
        private string reviewDateField;
        
        private byte[] customerPhotoField;
        
        private int onLineStateField;
        
        private int flagField;
        
        private int administratorsField;
        
        private string companyIDField;
        
        private string productIDField;
        
        private string macAddressField;
        
        private string lastLoginTimeField;
        
        private string lastQuitTimeField;
        
        private int numberCodeField;
        
        private string canalField;

        private string agreementKeyField;

        private string contactWayField;

        private System.DateTime serviceToDateField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }
        
        public string Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string TelPhone {
            get {
                return this.telPhoneField;
            }
            set {
                this.telPhoneField = value;
            }
        }
        
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string QQ {
            get {
                return this.qqField;
            }
            set {
                this.qqField = value;
            }
        }
        
        public string Photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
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
        
        public string ServiceNO {
            get {
                return this.serviceNOField;
            }
            set {
                this.serviceNOField = value;
            }
        }
        
        public string ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
            }
        }
        
        public int Integral {
            get {
                return this.integralField;
            }
            set {
                this.integralField = value;
            }
        }
        
        public string ServiceDepartment {
            get {
                return this.serviceDepartmentField;
            }
            set {
                this.serviceDepartmentField = value;
            }
        }
        
        public string Servicepersonnel {
            get {
                return this.servicepersonnelField;
            }
            set {
                this.servicepersonnelField = value;
            }
        }
        
        public string RegisterTime {
            get {
                return this.registerTimeField;
            }
            set {
                this.registerTimeField = value;
            }
        }
        
        public string AnthenTime {
            get {
                return this.anthenTimeField;
            }
            set {
                this.anthenTimeField = value;
            }
        }
        
        public int Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        public string ReviewTime {
            get {
                return this.reviewTimeField;
            }
            set {
                this.reviewTimeField = value;
            }
        }
        
        public string ReviewDate {
            get {
                return this.reviewDateField;
            }
            set {
                this.reviewDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CustomerPhoto {
            get {
                return this.customerPhotoField;
            }
            set {
                this.customerPhotoField = value;
            }
        }
        
        public int OnLineState {
            get {
                return this.onLineStateField;
            }
            set {
                this.onLineStateField = value;
            }
        }
        
        public int Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        public int Administrators {
            get {
                return this.administratorsField;
            }
            set {
                this.administratorsField = value;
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
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string MacAddress {
            get {
                return this.macAddressField;
            }
            set {
                this.macAddressField = value;
            }
        }
        
        public string LastLoginTime {
            get {
                return this.lastLoginTimeField;
            }
            set {
                this.lastLoginTimeField = value;
            }
        }
        
        public string LastQuitTime {
            get {
                return this.lastQuitTimeField;
            }
            set {
                this.lastQuitTimeField = value;
            }
        }
        
        public int NumberCode {
            get {
                return this.numberCodeField;
            }
            set {
                this.numberCodeField = value;
            }
        }
        
        public string Canal {
            get {
                return this.canalField;
            }
            set {
                this.canalField = value;
            }
        }

        public string AgreementKey {
            get {
                return this.agreementKeyField;
            }
            set {
                this.agreementKeyField = value;
            }
        }

        public string ContactWay {
            get {
                return this.contactWayField;
            }
            set {
                this.contactWayField = value;
            }
        }

        public System.DateTime ServiceToDate {
            get {
                return this.serviceToDateField;
            }
            set {
                this.serviceToDateField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class CheckPWD : object {
        
        private string customerIDField;
        
        private string oldPWDField;
        
        private string newPWDField;
        
        private string checkNewPWDField;
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string OldPWD {
            get {
                return this.oldPWDField;
            }
            set {
                this.oldPWDField = value;
            }
        }
        
        public string NewPWD {
            get {
                return this.newPWDField;
            }
            set {
                this.newPWDField = value;
            }
        }
        
        public string CheckNewPWD {
            get {
                return this.checkNewPWDField;
            }
            set {
                this.checkNewPWDField = value;
            }
        }
    }
}
