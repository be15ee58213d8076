namespace FENTERIO.Client.CustomerSrv {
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
