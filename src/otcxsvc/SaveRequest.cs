namespace otcxsvc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaveRequest {
        
        private string dealHandleField;
        
        private Param[] saveOverrideField;
        
        private Leg dealStructureOverrideField;
        
        private MarketDataSetting[] marketOverrideField;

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
        [System.Xml.Serialization.XmlElementAttribute("saveOverride")]
        public Param[] saveOverride {
            get {
                return this.saveOverrideField;
            }
            set {
                this.saveOverrideField = value;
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
