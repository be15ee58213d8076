namespace FENTERIO.Client.ReportTableSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportTableSrvSoap", Namespace="http://tempuri.org/")]
    public class ReportTableSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ReportTableSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ReportTableSrv_ReportTableSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomerQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerQuestion[] GetAllCustomerQuestion() {
            object[] results = this.Invoke("GetAllCustomerQuestion", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.CustomerQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerQuestion[] GetTheCustomerQuestion(FENTERIO.Client.ReportTableSrv.CustomerQuestion cq) {
            object[] results = this.Invoke("GetTheCustomerQuestion", new object[] {
                        cq});
            return ((FENTERIO.Client.ReportTableSrv.CustomerQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerQuestionPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerQuestion[] GetTheCustomerQuestionPaging(FENTERIO.Client.ReportTableSrv.CustomerQuestion cq, out int count) {
            object[] results = this.Invoke("GetTheCustomerQuestionPaging", new object[] {
                        cq});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.CustomerQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductQuestion", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ProductQuestion[] GetAllProductQuestion() {
            object[] results = this.Invoke("GetAllProductQuestion", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.ProductQuestion[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllQuestionsReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.QuestionsReport[] GetAllQuestionsReport() {
            object[] results = this.Invoke("GetAllQuestionsReport", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.QuestionsReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheQuestionsReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.QuestionsReport[] GetTheQuestionsReport(FENTERIO.Client.ReportTableSrv.QuestionsReport qr) {
            object[] results = this.Invoke("GetTheQuestionsReport", new object[] {
                        qr});
            return ((FENTERIO.Client.ReportTableSrv.QuestionsReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllReleaseReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ReleaseReport[] GetAllReleaseReport() {
            object[] results = this.Invoke("GetAllReleaseReport", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.ReleaseReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllProductReleaseReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ProductReleaseReport[] GetAllProductReleaseReport() {
            object[] results = this.Invoke("GetAllProductReleaseReport", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.ProductReleaseReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomerInfoReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerInfoReport[] GetAllCustomerInfoReport() {
            object[] results = this.Invoke("GetAllCustomerInfoReport", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.CustomerInfoReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerInfoReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerInfoReport[] GetTheCustomerInfoReport(FENTERIO.Client.ReportTableSrv.CustomerInfoReport cr) {
            object[] results = this.Invoke("GetTheCustomerInfoReport", new object[] {
                        cr});
            return ((FENTERIO.Client.ReportTableSrv.CustomerInfoReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddRemote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddRemote(FENTERIO.Client.ReportTableSrv.RemoteDetailReport r) {
            object[] results = this.Invoke("AddRemote", new object[] {
                        r});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateRemote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateRemote(FENTERIO.Client.ReportTableSrv.RemoteDetailReport r) {
            object[] results = this.Invoke("UpdateRemote", new object[] {
                        r});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelRemote", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DelRemote(string id) {
            object[] results = this.Invoke("DelRemote", new object[] {
                        id});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRemoteDetailPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.RemoteDetailReport[] GetRemoteDetailPaging(FENTERIO.Client.ReportTableSrv.RemoteDetailReport r, out int count) {
            object[] results = this.Invoke("GetRemoteDetailPaging", new object[] {
                        r});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.RemoteDetailReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRemoteReportPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.RemoteReport[] GetRemoteReportPaging(FENTERIO.Client.ReportTableSrv.RemoteReport r, out int count) {
            object[] results = this.Invoke("GetRemoteReportPaging", new object[] {
                        r});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.RemoteReport[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomerCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerCode[] GetAllCustomerCode() {
            object[] results = this.Invoke("GetAllCustomerCode", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.CustomerCode[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerCodePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerCode[] GetTheCustomerCodePaging(FENTERIO.Client.ReportTableSrv.CustomerCode c, out int count) {
            object[] results = this.Invoke("GetTheCustomerCodePaging", new object[] {
                        c});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.CustomerCode[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCompanyCode", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CompanyCode[] GetAllCompanyCode() {
            object[] results = this.Invoke("GetAllCompanyCode", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.CompanyCode[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCompanyCodePaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CompanyCode[] GetTheCompanyCodePaging(FENTERIO.Client.ReportTableSrv.CompanyCode c, out int count) {
            object[] results = this.Invoke("GetTheCompanyCodePaging", new object[] {
                        c});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.CompanyCode[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllServeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ServeRecordTable[] GetAllServeRecord() {
            object[] results = this.Invoke("GetAllServeRecord", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.ServeRecordTable[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheServeRecordPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ServeRecordTable[] GetTheServeRecordPaging(FENTERIO.Client.ReportTableSrv.ServeRecordTable sr, out int count) {
            object[] results = this.Invoke("GetTheServeRecordPaging", new object[] {
                        sr});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.ServeRecordTable[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheServerRecordStatisticsPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.ServerRecordStatistics[] GetTheServerRecordStatisticsPaging(FENTERIO.Client.ReportTableSrv.ServerRecordStatistics srs, out int count) {
            object[] results = this.Invoke("GetTheServerRecordStatisticsPaging", new object[] {
                        srs});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.ServerRecordStatistics[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServiceCodeByAgency", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer[] GetServiceCodeByAgency(FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer pc) {
            object[] results = this.Invoke("GetServiceCodeByAgency", new object[] {
                        pc});
            return ((FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetServiceCountByCloudAndPhone", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer[] GetServiceCountByCloudAndPhone(FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer pc) {
            object[] results = this.Invoke("GetServiceCountByCloudAndPhone", new object[] {
                        pc});
            return ((FENTERIO.Client.ReportTableSrv.PhoneAndCloudServer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerChatRecordPaging", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerChatRecord[] GetTheCustomerChatRecordPaging(FENTERIO.Client.ReportTableSrv.CustomerChatRecord cr, out int count) {
            object[] results = this.Invoke("GetTheCustomerChatRecordPaging", new object[] {
                        cr});
            count = ((int)(results[1]));
            return ((FENTERIO.Client.ReportTableSrv.CustomerChatRecord[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFunctionUseAnalyse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.FunctionUseAnalyse[] GetFunctionUseAnalyse(FENTERIO.Client.ReportTableSrv.FunctionUseAnalyse fua) {
            object[] results = this.Invoke("GetFunctionUseAnalyse", new object[] {
                        fua});
            return ((FENTERIO.Client.ReportTableSrv.FunctionUseAnalyse[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllCustomerUseAndRegister", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.AreaUseNumber[] GetAllCustomerUseAndRegister(FENTERIO.Client.ReportTableSrv.CustomerUseAndRegister model) {
            object[] results = this.Invoke("GetAllCustomerUseAndRegister", new object[] {
                        model});
            return ((FENTERIO.Client.ReportTableSrv.AreaUseNumber[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMaterialTop20", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.MaterialTop[] GetMaterialTop20() {
            object[] results = this.Invoke("GetMaterialTop20", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.MaterialTop[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMaterialTopList20", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.MaterialTopList[] GetMaterialTopList20() {
            object[] results = this.Invoke("GetMaterialTopList20", new object[0]);
            return ((FENTERIO.Client.ReportTableSrv.MaterialTopList[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserWork", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.UserWork[] GetUserWork(FENTERIO.Client.ReportTableSrv.UserWork uw) {
            object[] results = this.Invoke("GetUserWork", new object[] {
                        uw});
            return ((FENTERIO.Client.ReportTableSrv.UserWork[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAgencyCompanyRankinsg", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.AgencyCompanyRanking[] GetAgencyCompanyRankinsg(FENTERIO.Client.ReportTableSrv.AgencyCompanyRanking acr) {
            object[] results = this.Invoke("GetAgencyCompanyRankinsg", new object[] {
                        acr});
            return ((FENTERIO.Client.ReportTableSrv.AgencyCompanyRanking[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewRegiestCustomer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.NewRegiestCustomer[] GetNewRegiestCustomer(FENTERIO.Client.ReportTableSrv.NewRegiestCustomerInfo nrc) {
            object[] results = this.Invoke("GetNewRegiestCustomer", new object[] {
                        nrc});
            return ((FENTERIO.Client.ReportTableSrv.NewRegiestCustomer[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNewRegiestCustomerInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.NewRegiestCustomerInfo[] GetNewRegiestCustomerInfo(FENTERIO.Client.ReportTableSrv.NewRegiestCustomerInfo nrc) {
            object[] results = this.Invoke("GetNewRegiestCustomerInfo", new object[] {
                        nrc});
            return ((FENTERIO.Client.ReportTableSrv.NewRegiestCustomerInfo[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheCustomerOperateRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ReportTableSrv.CustomerOperateRecord[] GetTheCustomerOperateRecord(FENTERIO.Client.ReportTableSrv.CustomerOperateRecord c) {
            object[] results = this.Invoke("GetTheCustomerOperateRecord", new object[] {
                        c});
            return ((FENTERIO.Client.ReportTableSrv.CustomerOperateRecord[])(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerQuestion {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProductQuestion {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class QuestionsReport {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ReleaseReport {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ProductReleaseReport {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerInfoReport {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RemoteDetailReport {
        
        private string idField;
        
        private string userNameField;
        
        private string customerNameField;
        
        private string detailField;
        
        private int startNumField;
        
        private int endNumField;
        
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
        
        public string CustomerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RemoteReport {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerCode {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CompanyCode {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServeRecordTable {
        
        private string userNameField;
        
        private string customerNameField;
        
        private string starTimeField;
        
        private string serviceModuleField;
        
        private int startNumField;
        
        private int endNumField;
        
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
        
        public string StarTime {
            get {
                return this.starTimeField;
            }
            set {
                this.starTimeField = value;
            }
        }
        
        public string ServiceModule {
            get {
                return this.serviceModuleField;
            }
            set {
                this.serviceModuleField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ServerRecordStatistics {
        
        private string userNameField;
        
        private int serveCountField;
        
        private int startNumField;
        
        private int endNumField;
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public int ServeCount {
            get {
                return this.serveCountField;
            }
            set {
                this.serveCountField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class PhoneAndCloudServer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerChatRecord {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FunctionUseAnalyse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AreaUseNumber {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerUseAndRegister {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MaterialTop {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class MaterialTopList {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class UserWork {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class AgencyCompanyRanking {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NewRegiestCustomer {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NewRegiestCustomerInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CustomerOperateRecord {
    }
}
