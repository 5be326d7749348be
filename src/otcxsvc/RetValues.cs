namespace otcxsvc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicValue {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("boolArrayVal", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("boolVal", typeof(bool))]
        [System.Xml.Serialization.XmlElementAttribute("dateArrayVal", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("dateTimeArrayVal", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("dateTimeVal", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("dateVal", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("doubleArrayVal", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("doubleVal", typeof(double))]
        [System.Xml.Serialization.XmlElementAttribute("intArrayVal", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("intVal", typeof(int))]
        [System.Xml.Serialization.XmlElementAttribute("nullableBoolArrayVal", typeof(NullableBool))]
        [System.Xml.Serialization.XmlElementAttribute("nullableDateArrayVal", typeof(NullableDate))]
        [System.Xml.Serialization.XmlElementAttribute("nullableDateTimeArrayVal", typeof(NullableDateTime))]
        [System.Xml.Serialization.XmlElementAttribute("nullableDoubleArrayVal", typeof(NullableDouble))]
        [System.Xml.Serialization.XmlElementAttribute("nullableIntArrayVal", typeof(NullableInt))]
        [System.Xml.Serialization.XmlElementAttribute("nullableStringArrayVal", typeof(NullableString))]
        [System.Xml.Serialization.XmlElementAttribute("nullableTimeArrayVal", typeof(NullableTime))]
        [System.Xml.Serialization.XmlElementAttribute("stringArrayVal", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("stringVal", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("timeArrayVal", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlElementAttribute("timeVal", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TableData {
        private int[] coordField;
        private Property[] dataField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("coord")]
        public int[] coord {
            get {
                return this.coordField;
            }
            set {
                this.coordField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("data")]
        public Property[] data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceResponse {
        
        private string dealHandleField;
        
        private PricingProfile profileField;
        
        private CalcResult[] resultField;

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
        public PricingProfile profile {
            get {
                return this.profileField;
            }
            set {
                this.profileField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("result")]
        public CalcResult[] result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StructureResponse {
        
        private ReturnStatus returnStatusField;
        
        private string dealHandleField;
        
        private string dealTypeField;
        
        private Leg dealStructureField;

        /// <remarks/>
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }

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
        public string dealType {
            get {
                return this.dealTypeField;
            }
            set {
                this.dealTypeField = value;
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
    public class GetDealTypesResponse {
        
        private ReturnStatus returnStatusField;
        
        private string[] dealTypeField;

        /// <remarks/>
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dealType")]
        public string[] dealType {
            get {
                return this.dealTypeField;
            }
            set {
                this.dealTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EndSessionResponse {
        
        private ReturnStatus returnStatusField;

        /// <remarks/>
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://bloomberg.com/schemas/blpapitoolkits")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StartSessionResponse {
        
        private ReturnStatus returnStatusField;
        
        private string sessionIdField;
        
        private string[] dealTypeField;

        /// <remarks/>
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }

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
        [System.Xml.Serialization.XmlElementAttribute("dealType")]
        public string[] dealType {
            get {
                return this.dealTypeField;
            }
            set {
                this.dealTypeField = value;
            }
        }
    }
}
