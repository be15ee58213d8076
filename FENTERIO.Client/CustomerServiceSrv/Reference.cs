namespace FENTERIO.Client.CustomerServiceSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomerServiceSrvSoap", Namespace="http://tempuri.org/")]
    public class CustomerServiceSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CustomerServiceSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_CustomerServiceSrv_CustomerServiceSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddCustomerService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c, string token) {
            object[] results = this.Invoke("AddCustomerService", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModiCustomerService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ModiCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c, string token) {
            object[] results = this.Invoke("ModiCustomerService", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteCustomerService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteCustomerService(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c, string token) {
            object[] results = this.Invoke("DeleteCustomerService", new object[] {
                        c,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomerService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] GetAllCustomerService(string token) {
            object[] results = this.Invoke("GetAllCustomerService", new object[] {
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllCustomerServicerForGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] SelectAllCustomerServicerForGroup(string groupId, string token) {
            object[] results = this.Invoke("SelectAllCustomerServicerForGroup", new object[] {
                        groupId,
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectTheCustomerServicer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] SelectTheCustomerServicer(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c, string token) {
            object[] results = this.Invoke("SelectTheCustomerServicer", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectServicerByCustomerId", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] SelectServicerByCustomerId(string customerId) {
            object[] results = this.Invoke("SelectServicerByCustomerId", new object[] {
                        customerId});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckCustomerServicerByGroupAndServerName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] CheckCustomerServicerByGroupAndServerName(FENTERIO.Client.CustomerServiceSrv.CustomerServicer c, string token) {
            object[] results = this.Invoke("CheckCustomerServicerByGroupAndServerName", new object[] {
                        c,
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("AddServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("UpdateServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleServicerGroup(FENTERIO.Client.CustomerServiceSrv.ServicerGroup sg, string token) {
            object[] results = this.Invoke("DeleServicerGroup", new object[] {
                        sg,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllServicerGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.ServicerGroup[] GetAllServicerGroup(string token) {
            object[] results = this.Invoke("GetAllServicerGroup", new object[] {
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.ServicerGroup[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllCommonServicers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] SelectAllCommonServicers(string cusID, string token) {
            object[] results = this.Invoke("SelectAllCommonServicers", new object[] {
                        cusID,
                        token});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ServicerClick", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ServicerClick(FENTERIO.Client.CustomerServiceSrv.CommonServicers cs, string token) {
            this.Invoke("ServicerClick", new object[] {
                        cs,
                        token});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectCustomerServicerByGroupID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] SelectCustomerServicerByGroupID(FENTERIO.Client.CustomerServiceSrv.CustomerServicer cs) {
            object[] results = this.Invoke("SelectCustomerServicerByGroupID", new object[] {
                        cs});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllAgency", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.Agency[] SelectAllAgency() {
            object[] results = this.Invoke("SelectAllAgency", new object[0]);
            return ((FENTERIO.Client.CustomerServiceSrv.Agency[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCuseCodeByCsID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer GetCuseCodeByCsID(string csID) {
            object[] results = this.Invoke("GetCuseCodeByCsID", new object[] {
                        csID});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserServiceCodeInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer GetUserServiceCodeInfo(string userid) {
            object[] results = this.Invoke("GetUserServiceCodeInfo", new object[] {
                        userid});
            return ((FENTERIO.Client.CustomerServiceSrv.CustomerServicer)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckUserIsService", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CheckUserIsService(string userid) {
            object[] results = this.Invoke("CheckUserIsService", new object[] {
                        userid});
            return ((int)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerServicer {
        
        private string idField;
        
        private string nameField;
        
        private string codeField;
        
        private string qqField;
        
        private string qQNewField;
        
        private string qQimageField;
        
        private string customerIDField;
        
        private string productIDField;
        
        private string groupIDField;
        
        private string agencyField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        
        public string QQNew {
            get {
                return this.qQNewField;
            }
            set {
                this.qQNewField = value;
            }
        }
        
        public string QQimage {
            get {
                return this.qQimageField;
            }
            set {
                this.qQimageField = value;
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
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        public string Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServicerGroup {
        
        private string idField;
        
        private FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] servicersField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public FENTERIO.Client.CustomerServiceSrv.CustomerServicer[] Servicers {
            get {
                return this.servicersField;
            }
            set {
                this.servicersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CommonServicers {
        
        private string customerIDField;
        
        private string servicerIDField;
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string ServicerID {
            get {
                return this.servicerIDField;
            }
            set {
                this.servicerIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Agency {
        
        private string idField;
        
        private string nameField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
    }
}
