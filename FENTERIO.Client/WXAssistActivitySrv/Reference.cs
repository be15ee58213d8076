namespace FENTERIO.Client.WXAssistActivitySrv {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    public class WXAssistPerson {
        
        private int numberField;
        
        private string p_GuIDField;
        
        private string p_UserIDField;
        
        private string p_UserNameField;
        
        private string p_CustomerNameField;
        
        private string p_RegisterTimeField;
        
        private string p_ServicepersonnelField;
        
        private string p_WechatNameField;
        
        private string p_WechatOpenIDField;
        
        private string p_UnitNameField;
        
        private string p_AgencyNameField;
        
        private string a_GuIDField;
        
        private string p_IsReceiveField;
        
        private string p_ReceiveDateTimeField;
        
        private string p_LinkAddressField;
        
        private string p_PhoneField;
        
        private string p_AddressField;
        
        private string p_NoteField;
        
        private string p_CountField;
        
        private string p_BeginDateField;
        
        private string p_EndDateField;
        
        /// <remarks/>
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        public string P_GuID {
            get {
                return this.p_GuIDField;
            }
            set {
                this.p_GuIDField = value;
            }
        }
        
        /// <remarks/>
        public string P_UserID {
            get {
                return this.p_UserIDField;
            }
            set {
                this.p_UserIDField = value;
            }
        }
        
        /// <remarks/>
        public string P_UserName {
            get {
                return this.p_UserNameField;
            }
            set {
                this.p_UserNameField = value;
            }
        }
        
        /// <remarks/>
        public string P_CustomerName {
            get {
                return this.p_CustomerNameField;
            }
            set {
                this.p_CustomerNameField = value;
            }
        }
        
        /// <remarks/>
        public string P_RegisterTime {
            get {
                return this.p_RegisterTimeField;
            }
            set {
                this.p_RegisterTimeField = value;
            }
        }
        
        /// <remarks/>
        public string P_Servicepersonnel {
            get {
                return this.p_ServicepersonnelField;
            }
            set {
                this.p_ServicepersonnelField = value;
            }
        }
        
        /// <remarks/>
        public string P_WechatName {
            get {
                return this.p_WechatNameField;
            }
            set {
                this.p_WechatNameField = value;
            }
        }
        
        /// <remarks/>
        public string P_WechatOpenID {
            get {
                return this.p_WechatOpenIDField;
            }
            set {
                this.p_WechatOpenIDField = value;
            }
        }
        
        /// <remarks/>
        public string P_UnitName {
            get {
                return this.p_UnitNameField;
            }
            set {
                this.p_UnitNameField = value;
            }
        }
        
        /// <remarks/>
        public string P_AgencyName {
            get {
                return this.p_AgencyNameField;
            }
            set {
                this.p_AgencyNameField = value;
            }
        }
        
        /// <remarks/>
        public string A_GuID {
            get {
                return this.a_GuIDField;
            }
            set {
                this.a_GuIDField = value;
            }
        }
        
        /// <remarks/>
        public string P_IsReceive {
            get {
                return this.p_IsReceiveField;
            }
            set {
                this.p_IsReceiveField = value;
            }
        }
        
        /// <remarks/>
        public string P_ReceiveDateTime {
            get {
                return this.p_ReceiveDateTimeField;
            }
            set {
                this.p_ReceiveDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public string P_LinkAddress {
            get {
                return this.p_LinkAddressField;
            }
            set {
                this.p_LinkAddressField = value;
            }
        }
        
        /// <remarks/>
        public string P_Phone {
            get {
                return this.p_PhoneField;
            }
            set {
                this.p_PhoneField = value;
            }
        }
        
        /// <remarks/>
        public string P_Address {
            get {
                return this.p_AddressField;
            }
            set {
                this.p_AddressField = value;
            }
        }
        
        /// <remarks/>
        public string P_Note {
            get {
                return this.p_NoteField;
            }
            set {
                this.p_NoteField = value;
            }
        }
        
        /// <remarks/>
        public string P_Count {
            get {
                return this.p_CountField;
            }
            set {
                this.p_CountField = value;
            }
        }
        
        /// <remarks/>
        public string P_BeginDate {
            get {
                return this.p_BeginDateField;
            }
            set {
                this.p_BeginDateField = value;
            }
        }
        
        /// <remarks/>
        public string P_EndDate {
            get {
                return this.p_EndDateField;
            }
            set {
                this.p_EndDateField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    public class WXAssistRecord {
        
        private string r_GuidField;
        
        private string r_InviterField;
        
        private string r_ParticipatorField;
        
        private string r_CountField;
        
        private string r_InviterOpenIDField;
        
        private string r_ParticipatorOpenIDField;
        
        private string r_WechatNameField;
        
        /// <remarks/>
        public string R_Guid {
            get {
                return this.r_GuidField;
            }
            set {
                this.r_GuidField = value;
            }
        }
        
        /// <remarks/>
        public string R_Inviter {
            get {
                return this.r_InviterField;
            }
            set {
                this.r_InviterField = value;
            }
        }
        
        /// <remarks/>
        public string R_Participator {
            get {
                return this.r_ParticipatorField;
            }
            set {
                this.r_ParticipatorField = value;
            }
        }
        
        /// <remarks/>
        public string R_Count {
            get {
                return this.r_CountField;
            }
            set {
                this.r_CountField = value;
            }
        }
        
        /// <remarks/>
        public string R_InviterOpenID {
            get {
                return this.r_InviterOpenIDField;
            }
            set {
                this.r_InviterOpenIDField = value;
            }
        }
        
        /// <remarks/>
        public string R_ParticipatorOpenID {
            get {
                return this.r_ParticipatorOpenIDField;
            }
            set {
                this.r_ParticipatorOpenIDField = value;
            }
        }
        
        /// <remarks/>
        public string R_WechatName {
            get {
                return this.r_WechatNameField;
            }
            set {
                this.r_WechatNameField = value;
            }
        }
    }
}
