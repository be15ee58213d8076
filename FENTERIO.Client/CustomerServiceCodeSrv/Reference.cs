namespace FENTERIO.Client.CustomerServiceCodeSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CustomerServiceCodeSrvSoap", Namespace="http://tempuri.org/")]
    public class CustomerServiceCodeSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public CustomerServiceCodeSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_CustomerServiceCodeSrv_CustomerServiceCodeSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCustomerServiceCodeInfoById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceCodeSrv.CustomerServiceCode GetCustomerServiceCodeInfoById(string companyId) {
            object[] results = this.Invoke("GetCustomerServiceCodeInfoById", new object[] {
                        companyId});
            return ((FENTERIO.Client.CustomerServiceCodeSrv.CustomerServiceCode)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllAgencys", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.CustomerServiceCodeSrv.Agency[] SelectAllAgencys() {
            object[] results = this.Invoke("SelectAllAgencys", new object[0]);
            return ((FENTERIO.Client.CustomerServiceCodeSrv.Agency[])(results[0]));
        }
    }
}
