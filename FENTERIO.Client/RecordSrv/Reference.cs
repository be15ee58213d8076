namespace FENTERIO.Client.RecordSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RecordSrvSoap", Namespace="http://tempuri.org/")]
    public class RecordSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public RecordSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_RecordSrv_RecordSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.RecordSrv.Record[] GetTheRecord(FENTERIO.Client.RecordSrv.Record Record) {
            object[] results = this.Invoke("GetTheRecord", new object[] {
                        Record});
            return ((FENTERIO.Client.RecordSrv.Record[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AcceptThePrize", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AcceptThePrize(string R_GuID) {
            object[] results = this.Invoke("AcceptThePrize", new object[] {
                        R_GuID});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateRecordNote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateRecordNote(FENTERIO.Client.RecordSrv.Record Record) {
            object[] results = this.Invoke("UpdateRecordNote", new object[] {
                        Record});
            return ((bool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Record {
        
        private string r_GuIDField;
        
        private string r_CustomerIDField;
        
        private string r_IsReceiveField;
        
        private string r_NoteField;
        
        public string R_GuID {
            get {
                return this.r_GuIDField;
            }
            set {
                this.r_GuIDField = value;
            }
        }
        
        public string R_CustomerID {
            get {
                return this.r_CustomerIDField;
            }
            set {
                this.r_CustomerIDField = value;
            }
        }
        
        public string R_IsReceive {
            get {
                return this.r_IsReceiveField;
            }
            set {
                this.r_IsReceiveField = value;
            }
        }
        
        public string R_Note {
            get {
                return this.r_NoteField;
            }
            set {
                this.r_NoteField = value;
            }
        }
    }
}
