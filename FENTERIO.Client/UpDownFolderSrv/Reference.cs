namespace FENTERIO.Client.UpDownFolderSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UpDownLoadServiceSoap", Namespace="http://tempuri.org/")]
    public class UpDownLoadService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UpDownLoadService() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_UpDownFolderSrv_UpDownLoadService;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpLoadFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpLoadFolder(string varToDirectory) {
            this.Invoke("UpLoadFolder", new object[] {
                        varToDirectory});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpLoadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpLoadFile(string fileName, string strUrlDirPath, byte[] f) {
            this.Invoke("UpLoadFile", new object[] {
                        fileName,
                        strUrlDirPath,
                        f});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownLoadFolder", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DownLoadFolder(string varFromDirectory, out string[] files, out string[] folder) {
            object[] results = this.Invoke("DownLoadFolder", new object[] {
                        varFromDirectory});
            files = ((string[])(results[0]));
            folder = ((string[])(results[1]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownFileStream", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] DownFileStream(string varFromDircetory, byte[] f) {
            object[] results = this.Invoke("DownFileStream", new object[] {
                        varFromDircetory,
                        f});
            return ((byte[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDirectoryLength", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetDirectoryLength(string dirPath) {
            object[] results = this.Invoke("GetDirectoryLength", new object[] {
                        dirPath});
            return ((long)(results[0]));
        }
    }
}
