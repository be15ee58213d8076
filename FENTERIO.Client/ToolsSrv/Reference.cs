namespace FENTERIO.Client.ToolsSrv {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ToolsSrvSoap", Namespace="http://tempuri.org/")]
    public class ToolsSrv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ToolsSrv() {
            this.Url = global::FENTERIO.Client.Properties.Settings.Default.FENTERIO_Client_ToolsSrv_ToolsSrv;
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReleaseTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReleaseTool(FENTERIO.Client.ToolsSrv.Tool t, byte[] f, string fileName, string token) {
            object[] results = this.Invoke("ReleaseTool", new object[] {
                        t,
                        f,
                        fileName,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTools", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTools(FENTERIO.Client.ToolsSrv.Tool t, byte[] f, string fileName, string token) {
            object[] results = this.Invoke("UpdateTools", new object[] {
                        t,
                        f,
                        fileName,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReleaseToolApart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReleaseToolApart(FENTERIO.Client.ToolsSrv.Tool t, byte[] f, string fileName, long toollength, long partLength, string token) {
            object[] results = this.Invoke("ReleaseToolApart", new object[] {
                        t,
                        f,
                        fileName,
                        toollength,
                        partLength,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateToolsApart", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateToolsApart(FENTERIO.Client.ToolsSrv.Tool t, byte[] f, string fileName, long toollength, long partLength, string token) {
            object[] results = this.Invoke("UpdateToolsApart", new object[] {
                        t,
                        f,
                        fileName,
                        toollength,
                        partLength,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StopTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StopTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("StopTool", new object[] {
                        t,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("UpdateTool", new object[] {
                        t,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ReleaseOnlineTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReleaseOnlineTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("ReleaseOnlineTool", new object[] {
                        t,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StopOnlineTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StopOnlineTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("StopOnlineTool", new object[] {
                        t,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteOnlineTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteOnlineTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("DeleteOnlineTool", new object[] {
                        t,
                        token});
            return ((bool)(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllClientTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] GetAllClientTool(string token) {
            object[] results = this.Invoke("GetAllClientTool", new object[] {
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllOnlineTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] GetAllOnlineTool(string token) {
            object[] results = this.Invoke("GetAllOnlineTool", new object[] {
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllUtilityTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllUtilityTool(string token) {
            object[] results = this.Invoke("SelectAllUtilityTool", new object[] {
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllSysTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllSysTool(string token) {
            object[] results = this.Invoke("SelectAllSysTool", new object[] {
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] GetTheTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("GetTheTool", new object[] {
                        t,
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllSystemTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllSystemTool(FENTERIO.Client.ToolsSrv.Tool t, string token) {
            object[] results = this.Invoke("SelectAllSystemTool", new object[] {
                        t,
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllZipTool", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllZipTool(FENTERIO.Client.ToolsSrv.Tool t, out int Count) {
            object[] results = this.Invoke("SelectAllZipTool", new object[] {
                        t});
            Count = ((int)(results[1]));
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllZipToolByName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllZipToolByName(FENTERIO.Client.ToolsSrv.Tool t, out int Count) {
            object[] results = this.Invoke("SelectAllZipToolByName", new object[] {
                        t});
            Count = ((int)(results[1]));
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SelectAllCommonTools", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool[] SelectAllCommonTools(string cusID, string token) {
            object[] results = this.Invoke("SelectAllCommonTools", new object[] {
                        cusID,
                        token});
            return ((FENTERIO.Client.ToolsSrv.Tool[])(results[0]));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ToolClick", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ToolClick(FENTERIO.Client.ToolsSrv.CommonTools ct, string token) {
            this.Invoke("ToolClick", new object[] {
                        ct,
                        token});
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTheToolById", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FENTERIO.Client.ToolsSrv.Tool GetTheToolById(string ID) {
            object[] results = this.Invoke("GetTheToolById", new object[] {
                        ID});
            return ((FENTERIO.Client.ToolsSrv.Tool)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Tool {
        
        private string toolIDField;
        
        private string nameField;
        
        private string categoryField;
        
        private string typeField;
        
        private string pathField;
        
        private string startFileField;
        
        private string iconIDField;
        
        private byte[] iconField;
        
        private int startNumField;
        
        private int endNumField;
        
        private string productIDField;
        
        private string productNameField;
        
        public string ToolID {
            get {
                return this.toolIDField;
            }
            set {
                this.toolIDField = value;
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
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public string StartFile {
            get {
                return this.startFileField;
            }
            set {
                this.startFileField = value;
            }
        }
        
        public string IconID {
            get {
                return this.iconIDField;
            }
            set {
                this.iconIDField = value;
            }
        }
        
        public byte[] Icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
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
        
        public string ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CommonTools {
        
        private string customerIDField;
        
        private string toolIDField;
        
        public string CustomerID {
            get {
                return this.customerIDField;
            }
            set {
                this.customerIDField = value;
            }
        }
        
        public string ToolID {
            get {
                return this.toolIDField;
            }
            set {
                this.toolIDField = value;
            }
        }
    }
}
