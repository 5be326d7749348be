namespace otcxsvc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceRequest {
        
        private string dealHandleField;
        
        private string targetField;
        
        private PricingProfile profileField;

        private bool profileFieldSpecified;
        
        private Override[] overrideField;

        /// <remarks/>
        public string dealHandle {
            get {
                return this.dealHandleField;
            }
            set {
                this.dealHandleField = value;
            }
        }
        
        /// <remarks/>
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        /// <remarks/>
        public PricingProfile profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool profileSpecified {
            get {
                return this.profileFieldSpecified;
            }
            set {
                this.profileFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("override")]
        public Override[] @override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructureRequest {
        
        private string sessionIdField;
        
        private string tailField;
        
        private Leg dealStructureOverrideField;
        
        private string settingsOverrideField;

        /// <remarks/>
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        /// <remarks/>
        public string tail {
            get {
                return this.tailField;
            }
            set {
                this.tailField = value;
            }
        }
        
        /// <remarks/>
        public Leg dealStructureOverride {
            get {
                return this.dealStructureOverrideField;
            }
            set {
                this.dealStructureOverrideField = value;
            }
        }
        
        /// <remarks/>
        public string settingsOverride {
            get {
                return this.settingsOverrideField;
            }
            set {
                this.settingsOverrideField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDealDataRequest {
        
        private string dealHandleField;
        
        private Leg dealStructureField;

        /// <remarks/>
        public string dealHandle {
            get {
                return this.dealHandleField;
            }
            set {
                this.dealHandleField = value;
            }
        }
        
        /// <remarks/>
        public Leg dealStructure {
            get {
                return this.dealStructureField;
            }
            set {
                this.dealStructureField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetDealTypesRequest {
        
        private string voidNameField;

        /// <remarks/>
        public string voidName {
            get {
                return this.voidNameField;
            }
            set {
                this.voidNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StartSessionRequest {
        
        private bool showDealTypeField;

        /// <remarks/>
        public bool showDealType {
            get {
                return this.showDealTypeField;
            }
            set {
                this.showDealTypeField = value;
            }
        }
    }
}
