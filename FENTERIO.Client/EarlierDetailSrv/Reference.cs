namespace FENTERIO.Client.EarlierDetailSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EarlierDetailSrvSoap", Namespace="http://tempuri.org/")]
    public class EarlierDetailSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public EarlierDetailSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_EarlierDetailSrv_EarlierDetailSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetEarlierState", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.BeSpeakSrv.EarlierDetailEntity[] GetEarlierState(string earliercode) {
            object[] results = this.Invoke("GetEarlierState", new object[] {
                        earliercode});
            return ((FENTERIO.Client.BeSpeakSrv.EarlierDetailEntity[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddEarlierDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddEarlierDetail(FENTERIO.Client.BeSpeakSrv.EarlierDetailEntity e) {
            object[] results = this.Invoke("AddEarlierDetail", new object[] {
                        e});
            return ((bool)(results[0]));
        }
    }
}
