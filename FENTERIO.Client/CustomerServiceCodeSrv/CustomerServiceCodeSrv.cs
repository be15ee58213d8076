#pragma warning disable 1591

namespace FENTERIO.Client.CustomerServiceCodeSrv {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class CustomerServiceCode {
        
        private string cSC_IDField;
        
        private string cSC_ServiceCodeCodeField;
        
        private string cSC_CompanyNameField;
        
        private string cSC_ProvinceIDField;
        
        private string cSC_CityIDField;

        private string cSC_ServiceAreaField;
        
        private string cSC_ViabilityField;
        
        private string cSC_PeopleLimitField;
        
        private string cSC_RoleField;
        
        private string cSC_AdministratorsLimitField;
        
        private Province provinceModuleField;
        
        private City cityModuleField;
        
        private Agency agencyModuleField;
        
        private int startNumberField;
        
        private int endNumberField;
        
        private string phoneField;
        
        private string contactsField;
        
        private string agencyNameField;
        
        /// <remarks/>
        public string CSC_ID {
            get {
                return this.cSC_IDField;
            }
            set {
                this.cSC_IDField = value;
            }
        }

        /// <remarks/>
        public string CSC_ServiceCodeCode {
            get {
                return this.cSC_ServiceCodeCodeField;
            }
            set {
                this.cSC_ServiceCodeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_CompanyName {
            get {
                return this.cSC_CompanyNameField;
            }
            set {
                this.cSC_CompanyNameField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_ProvinceID {
            get {
                return this.cSC_ProvinceIDField;
            }
            set {
                this.cSC_ProvinceIDField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_CityID {
            get {
                return this.cSC_CityIDField;
            }
            set {
                this.cSC_CityIDField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_ServiceArea {
            get {
                return this.cSC_ServiceAreaField;
            }
            set {
                this.cSC_ServiceAreaField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_Viability {
            get {
                return this.cSC_ViabilityField;
            }
            set {
                this.cSC_ViabilityField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_PeopleLimit {
            get {
                return this.cSC_PeopleLimitField;
            }
            set {
                this.cSC_PeopleLimitField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_Role {
            get {
                return this.cSC_RoleField;
            }
            set {
                this.cSC_RoleField = value;
            }
        }
        
        /// <remarks/>
        public string CSC_AdministratorsLimit {
            get {
                return this.cSC_AdministratorsLimitField;
            }
            set {
                this.cSC_AdministratorsLimitField = value;
            }
        }
        
        /// <remarks/>
        public Province ProvinceModule {
            get {
                return this.provinceModuleField;
            }
            set {
                this.provinceModuleField = value;
            }
        }
        
        /// <remarks/>
        public City CityModule {
            get {
                return this.cityModuleField;
            }
            set {
                this.cityModuleField = value;
            }
        }
        
        /// <remarks/>
        public Agency AgencyModule {
            get {
                return this.agencyModuleField;
            }
            set {
                this.agencyModuleField = value;
            }
        }
        
        /// <remarks/>
        public int startNumber {
            get {
                return this.startNumberField;
            }
            set {
                this.startNumberField = value;
            }
        }
        
        /// <remarks/>
        public int endNumber {
            get {
                return this.endNumberField;
            }
            set {
                this.endNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        /// <remarks/>
        public string Contacts {
            get {
                return this.contactsField;
            }
            set {
                this.contactsField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Province {
        
        private string pV_ProvinceIDField;
        
        private string pV_ProvinceNameField;
        
        private City[] citysField;
        
        /// <remarks/>
        public string PV_ProvinceID {
            get {
                return this.pV_ProvinceIDField;
            }
            set {
                this.pV_ProvinceIDField = value;
            }
        }
        
        /// <remarks/>
        public string PV_ProvinceName {
            get {
                return this.pV_ProvinceNameField;
            }
            set {
                this.pV_ProvinceNameField = value;
            }
        }
        
        /// <remarks/>
        public City[] Citys {
            get {
                return this.citysField;
            }
            set {
                this.citysField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class City {
        
        private string cT_CityIDField;
        
        private string cT_CityNameField;
        
        private string cT_ProvinceIDField;
        
        /// <remarks/>
        public string CT_CityID {
            get {
                return this.cT_CityIDField;
            }
            set {
                this.cT_CityIDField = value;
            }
        }
        
        /// <remarks/>
        public string CT_CityName {
            get {
                return this.cT_CityNameField;
            }
            set {
                this.cT_CityNameField = value;
            }
        }
        
        /// <remarks/>
        public string CT_ProvinceID {
            get {
                return this.cT_ProvinceIDField;
            }
            set {
                this.cT_ProvinceIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Agency {
        
        private string idField;
        
        private string nameField;
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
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

#pragma warning restore 1591
