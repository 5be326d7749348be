namespace otcxsvc {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketDataSetting {
        
        private string keyField;
        
        private string marketDataTypeField;
        
        private MarketDataSettingOverride overrideValueField;

        /// <remarks/>
        public string key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        /// <remarks/>
        public string marketDataType {
            get {
                return this.marketDataTypeField;
            }
            set {
                this.marketDataTypeField = value;
            }
        }
        
        /// <remarks/>
        public MarketDataSettingOverride overrideValue {
            get {
                return this.overrideValueField;
            }
            set {
                this.overrideValueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketDataSettingOverride {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fixedRate", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("objectId", typeof(MarketObjectId))]
        [System.Xml.Serialization.XmlElementAttribute("source", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketObjectId {
        
        private string sessionIdField;
        
        private string objectIdField;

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
        public string objectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MarketSchemaRequest {
        
        private string dealHandleField;
        
        private Leg modelOverrideField;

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
        public Leg modelOverride {
            get {
                return this.modelOverrideField;
            }
            set {
                this.modelOverrideField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SchemaRequest {
        
        private string tailField;

        /// <remarks/>
        public string tail {
            get {
                return this.tailField;
            }
            set {
                this.tailField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Override {
        
        private System.DateTime valuationDateField;
        
        private System.DateTime marketDateField;

        private bool marketDateFieldSpecified;
        
        private string tagField;
        
        private Leg dealStructureOverrideField;
        
        private MarketDataSetting[] marketOverrideField;

        /// <remarks/>
        public System.DateTime valuationDate {
            get {
                return this.valuationDateField;
            }
            set {
                this.valuationDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime marketDate {
            get {
                return this.marketDateField;
            }
            set {
                this.marketDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marketDateSpecified {
            get {
                return this.marketDateFieldSpecified;
            }
            set {
                this.marketDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("marketOverride")]
        public MarketDataSetting[] marketOverride {
            get {
                return this.marketOverrideField;
            }
            set {
                this.marketOverrideField = value;
            }
        }
    }
}
