namespace otcxsvc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("response", Namespace="http://bloomberg.com/schemas/blpapitoolkits", IsNullable=false)]
    public class Response {
        
        private object itemField;
        
        private ItemChoiceType itemElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("endSession", typeof(EndSessionResponse))]
        [System.Xml.Serialization.XmlElementAttribute("getDealDataResponse", typeof(StructureResponse))]
        [System.Xml.Serialization.XmlElementAttribute("getDealTypesResponse", typeof(GetDealTypesResponse))]
        [System.Xml.Serialization.XmlElementAttribute("marketSchemaResponse", typeof(MarketSchemaResponse))]
        [System.Xml.Serialization.XmlElementAttribute("priceResponse", typeof(PriceResponse))]
        [System.Xml.Serialization.XmlElementAttribute("saveResponse", typeof(SaveResponse))]
        [System.Xml.Serialization.XmlElementAttribute("schemaResponse", typeof(SchemaResponse))]
        [System.Xml.Serialization.XmlElementAttribute("startSession", typeof(StartSessionResponse))]
        [System.Xml.Serialization.XmlElementAttribute("structureResponse", typeof(StructureResponse))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
