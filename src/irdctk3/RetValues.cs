namespace irdctk3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class ProfileType {
        
        private NamedCurveAttributeType curveNameObjField;
        
        private CurveNumType curveNumObjField;
        
        private UserDefaultType curveDefaultsField;
        
        private ProfileOverridesType profileOverrideField;
        
        private ProfileIDType profileIDField;
        
        /// <remarks/>
        public NamedCurveAttributeType curveNameObj {
            get {
                return this.curveNameObjField;
            }
            set {
                this.curveNameObjField = value;
            }
        }
        
        /// <remarks/>
        public CurveNumType curveNumObj {
            get {
                return this.curveNumObjField;
            }
            set {
                this.curveNumObjField = value;
            }
        }
        
        /// <remarks/>
        public UserDefaultType curveDefaults {
            get {
                return this.curveDefaultsField;
            }
            set {
                this.curveDefaultsField = value;
            }
        }
        
        /// <remarks/>
        public ProfileOverridesType profileOverride {
            get {
                return this.profileOverrideField;
            }
            set {
                this.profileOverrideField = value;
            }
        }
        
        /// <remarks/>
        public ProfileIDType profileID {
            get {
                return this.profileIDField;
            }
            set {
                this.profileIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class NamedCurveAttributeType {
        
        private string curveNameField;
        
        private CurvePrivilegeEnum curvePrivilegeField;
        
        private bool defaultForCurveNumField;
        
        private bool defaultForCurveNumFieldSpecified;
        
        private string modifiedByField;
        
        private string modifiedDateField;
        
        private CurveModeEnum curveModeField;
        
        private InstTypeType[] instrumentTypesField;
        
        private CurveConvexityType convexityAdjField;
        
        private CurveIdentifierType curveIdentifierField;
        
        private CurveShiftingType curveShiftField;
        
        private CurveFixingType curveFixingField;

        public NamedCurveAttributeType() {
            this.curvePrivilegeField = CurvePrivilegeEnum.USER;
            this.curveModeField = CurveModeEnum.STANDARDMODE;
        }

        /// <remarks/>
        public string curveName {
            get {
                return this.curveNameField;
            }
            set {
                this.curveNameField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(CurvePrivilegeEnum.USER)]
        public CurvePrivilegeEnum curvePrivilege {
            get {
                return this.curvePrivilegeField;
            }
            set {
                this.curvePrivilegeField = value;
            }
        }
        
        /// <remarks/>
        public bool defaultForCurveNum {
            get {
                return this.defaultForCurveNumField;
            }
            set {
                this.defaultForCurveNumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool defaultForCurveNumSpecified {
            get {
                return this.defaultForCurveNumFieldSpecified;
            }
            set {
                this.defaultForCurveNumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string modifiedBy {
            get {
                return this.modifiedByField;
            }
            set {
                this.modifiedByField = value;
            }
        }
        
        /// <remarks/>
        public string modifiedDate {
            get {
                return this.modifiedDateField;
            }
            set {
                this.modifiedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(CurveModeEnum.STANDARDMODE)]
        public CurveModeEnum curveMode {
            get {
                return this.curveModeField;
            }
            set {
                this.curveModeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("instrumentTypes")]
        public InstTypeType[] instrumentTypes {
            get {
                return this.instrumentTypesField;
            }
            set {
                this.instrumentTypesField = value;
            }
        }
        
        /// <remarks/>
        public CurveConvexityType convexityAdj {
            get {
                return this.convexityAdjField;
            }
            set {
                this.convexityAdjField = value;
            }
        }
        
        /// <remarks/>
        public CurveIdentifierType curveIdentifier {
            get {
                return this.curveIdentifierField;
            }
            set {
                this.curveIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public CurveShiftingType curveShift {
            get {
                return this.curveShiftField;
            }
            set {
                this.curveShiftField = value;
            }
        }
        
        /// <remarks/>
        public CurveFixingType curveFixing {
            get {
                return this.curveFixingField;
            }
            set {
                this.curveFixingField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class InstTypeType {
        
        private InstrumentEnum instrumentTypeField;
        
        private DayCountEnum dayCountField;
        
        private FrequencyEnum frequencyField;
        
        private string pcsField;
        
        private bool isUsedField;
        
        private CurveEndEnum segTypeField;

        public InstTypeType() {
            this.instrumentTypeField = InstrumentEnum.DEFAULT;
            this.dayCountField = DayCountEnum.DEFAULT;
            this.frequencyField = FrequencyEnum.DEFAULT;
            this.segTypeField = CurveEndEnum.SHORT;
        }
        
        /// <remarks/>
        public InstrumentEnum instrumentType {
            get {
                return this.instrumentTypeField;
            }
            set {
                this.instrumentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(DayCountEnum.DEFAULT)]
        public DayCountEnum dayCount {
            get {
                return this.dayCountField;
            }
            set {
                this.dayCountField = value;
            }
        }
        
        /// <remarks/>
        [System.ComponentModel.DefaultValueAttribute(FrequencyEnum.DEFAULT)]
        public FrequencyEnum frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        /// <remarks/>
        public string pcs {
            get {
                return this.pcsField;
            }
            set {
                this.pcsField = value;
            }
        }
        
        /// <remarks/>
        public bool isUsed {
            get {
                return this.isUsedField;
            }
            set {
                this.isUsedField = value;
            }
        }
        
        /// <remarks/>
        public CurveEndEnum segType {
            get {
                return this.segTypeField;
            }
            set {
                this.segTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class RetAllCurrencyType {
        
        private string[] currencyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("currency")]
        public string[] currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class SessionIDType {
        
        private string sessionIDField;
        
        /// <remarks/>
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class NamedCurveAttributeArrayType {
        
        private NamedCurveAttributeType[] namedCurveAttributeArrayField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("namedCurveAttributeArray")]
        public NamedCurveAttributeType[] namedCurveAttributeArray {
            get {
                return this.namedCurveAttributeArrayField;
            }
            set {
                this.namedCurveAttributeArrayField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    public class RetPCSListType {
        
        private PcsType[] instrumentPCSListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("instrumentPCSList")]
        public PcsType[] instrumentPCSList {
            get {
                return this.instrumentPCSListField;
            }
            set {
                this.instrumentPCSListField = value;
            }
        }
    }
}
