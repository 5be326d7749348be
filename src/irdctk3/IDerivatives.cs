namespace irdctk3 {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstrumentRateType {
        
        private MarketSideEnum marketSideField;
        
        private double parRateField;
        
        private bool parRateFieldSpecified;
        
        private double spotRateField;
        
        private bool spotRateFieldSpecified;
        
        private double marketRateField;
        
        private bool marketRateFieldSpecified;
        
        private double marketRateShiftedField;
        
        private bool marketRateShiftedFieldSpecified;
        
        private double discountFactorField;
        
        private bool discountFactorFieldSpecified;
        
        public InstrumentRateType() {
            this.marketSideField = MarketSideEnum.DEFAULT;
        }
        
        /// <remarks/>
        public MarketSideEnum marketSide {
            get {
                return this.marketSideField;
            }
            set {
                this.marketSideField = value;
            }
        }
        
        /// Should it be converted to Market type, return ??? if converted
        /// </remarks>
        public double parRate {
            get {
                return this.parRateField;
            }
            set {
                this.parRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool parRateSpecified {
            get {
                return this.parRateFieldSpecified;
            }
            set {
                this.parRateFieldSpecified = value;
            }
        }
        
        /// Should it be converted to ZC/DSC Spot rate, return ??? if converted
        /// </remarks>
        public double spotRate {
            get {
                return this.spotRateField;
            }
            set {
                this.spotRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spotRateSpecified {
            get {
                return this.spotRateFieldSpecified;
            }
            set {
                this.spotRateFieldSpecified = value;
            }
        }
        
        /// Should it be converted to other Market type, return ??? if converted
        /// </remarks>
        public double marketRate {
            get {
                return this.marketRateField;
            }
            set {
                this.marketRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marketRateSpecified {
            get {
                return this.marketRateFieldSpecified;
            }
            set {
                this.marketRateFieldSpecified = value;
            }
        }
        
        /// Should it be PAR/ZC for BootStrap, value for Integrated and FWD, shifted FWD value for OIS BootStrap, input rate for spot curve, return ??? if converted
        /// </remarks>
        public double marketRateShifted {
            get {
                return this.marketRateShiftedField;
            }
            set {
                this.marketRateShiftedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool marketRateShiftedSpecified {
            get {
                return this.marketRateShiftedFieldSpecified;
            }
            set {
                this.marketRateShiftedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double discountFactor {
            get {
                return this.discountFactorField;
            }
            set {
                this.discountFactorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountFactorSpecified {
            get {
                return this.discountFactorFieldSpecified;
            }
            set {
                this.discountFactorFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SpotCurveID {
        
        private string curveIDField;
        
        private string sessionIDField;
        
        private int curveIndexField;
        
        private bool curveIndexFieldSpecified;
        
        /// This will be unique identifier of the Spot curve created to be used in Forward calculations
        /// </remarks>
        public System.String curveID {
            get {
                return this.curveIDField;
            }
            set {
                this.curveIDField = value;
            }
        }
        
        /// <remarks/>
        public string sessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }
        
        /// <remarks/>
        public int curveIndex {
            get {
                return this.curveIndexField;
            }
            set {
                this.curveIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool curveIndexSpecified {
            get {
                return this.curveIndexFieldSpecified;
            }
            set {
                this.curveIndexFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetAllCurrencyType {
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EndSessionType {
        
        private string endSessionField;
        
        /// <remarks/>
        public string endSession {
            get {
                return this.endSessionField;
            }
            set {
                this.endSessionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class VoidType {
        
        private int doNotUseField;
        
        /// <remarks/>
        public int doNotUse {
            get {
                return this.doNotUseField;
            }
            set {
                this.doNotUseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetNamedCurveAttributesType {
        
        private CurveKeyType curveKeyField;
        
        private string[] curveNameField;
        
        /// (required) of the matching profile.
        /// </remarks>
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("curveName")]
        public System.String[] curveName {
            get {
                return this.curveNameField;
            }
            set {
                this.curveNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetPCSListType {
        
        private CurveKeyType curveKeyField;
        
        /// The curve key (required) of the matching profile.
        /// </remarks>
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeleteProfileType {
        
        private CurveKeyType curveKeyField;
        
        /// The curve key (required) of the matching profile.
        /// </remarks>
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UserDefaultType {
        
        private MarketSideEnum marketSideField;
        
        private InterpolationEnum interpolationField;
        
        private bool enableOISDiscountingField;
        
        private bool enableOISDiscountingFieldSpecified;
        
        private BasisPayRcvEnum basisPayRcvField;
        
        public UserDefaultType() {
            this.marketSideField = MarketSideEnum.DEFAULT;
            this.interpolationField = InterpolationEnum.DEFAULT;
            this.basisPayRcvField = BasisPayRcvEnum.DEFAULT;
        }
        
        /// PAR, FORWARD, MID, BID, ASK)
        /// optional
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(MarketSideEnum.DEFAULT)]
        public MarketSideEnum marketSide {
            get {
                return this.marketSideField;
            }
            set {
                this.marketSideField = value;
            }
        }
        
        /// DF, YIELD, LINEAR, LOGARITHMIC, DEFAULT
        /// optional
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(InterpolationEnum.DEFAULT)]
        public InterpolationEnum interpolation {
            get {
                return this.interpolationField;
            }
            set {
                this.interpolationField = value;
            }
        }
        
        /// <remarks/>
        public bool enableOISDiscounting {
            get {
                return this.enableOISDiscountingField;
            }
            set {
                this.enableOISDiscountingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOISDiscountingSpecified {
            get {
                return this.enableOISDiscountingFieldSpecified;
            }
            set {
                this.enableOISDiscountingFieldSpecified = value;
            }
        }
        
        /// PAY, RECEIVE, DEFAULT
        /// optional
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BasisPayRcvEnum.DEFAULT)]
        public BasisPayRcvEnum basisPayRcv {
            get {
                return this.basisPayRcvField;
            }
            set {
                this.basisPayRcvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCurveNameListType {
        
        private CurveKeyType[] curveKeyField;
        
        private string[] curveNameField;
        
        private CurvePrivilegeEnum[] curvePrivilegeField;
        
        /// The curve key(s) (empty to get all).
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("curveKey")]
        public CurveKeyType[] curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("curveName")]
        public System.String[] curveName {
            get {
                return this.curveNameField;
            }
            set {
                this.curveNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("curvePrivilege")]
        public CurvePrivilegeEnum[] curvePrivilege {
            get {
                return this.curvePrivilegeField;
            }
            set {
                this.curvePrivilegeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCurveFwdRecurringType {
        
        private CalculationTypeSideType[] calcTypeField;
        
        private DayCountEnum dayCountField;
        
        private FrequencyEnum frequencyField;
        
        private TermType intervalField;
        
        private TermType uptoField;
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private SpotCurveID spotCurveField;
        
        private TermType tenorField;
        
        private TermType termField;
        
        private int settleDateField;
        
        private bool settleDateFieldSpecified;
        
        public GetCurveFwdRecurringType() {
            this.dayCountField = DayCountEnum.DEFAULT;
            this.frequencyField = FrequencyEnum.DEFAULT;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("calcType")]
        public CalculationTypeSideType[] calcType {
            get {
                return this.calcTypeField;
            }
            set {
                this.calcTypeField = value;
            }
        }
        
        /// For contract-based curves, not all daycounts and frequencies are supported. Defaults to the contract's value.
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(DayCountEnum.DEFAULT)]
        public DayCountEnum dayCount {
            get {
                return this.dayCountField;
            }
            set {
                this.dayCountField = value;
            }
        }
        
        /// For contract-based curves, not all daycounts and frequencies are supported. Defaults to the contract's value.
        /// </remarks>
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
        public TermType interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        /// <remarks/>
        public TermType upto {
            get {
                return this.uptoField;
            }
            set {
                this.uptoField = value;
            }
        }
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// Optional
        /// </remarks>
        public SpotCurveID spotCurve {
            get {
                return this.spotCurveField;
            }
            set {
                this.spotCurveField = value;
            }
        }
        
        /// <remarks/>
        public TermType tenor {
            get {
                return this.tenorField;
            }
            set {
                this.tenorField = value;
            }
        }
        
        /// <remarks/>
        public TermType term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        /// <remarks/>
        public int settleDate {
            get {
                return this.settleDateField;
            }
            set {
                this.settleDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settleDateSpecified {
            get {
                return this.settleDateFieldSpecified;
            }
            set {
                this.settleDateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCurveFwdValuesType {
        
        private CalculationTypeSideType[] calcTypeField;
        
        private DayCountEnum[] dayCountField;
        
        private FrequencyEnum[] frequencyField;
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private SpotCurveID spotCurveField;
        
        private int settleDateField;
        
        private bool settleDateFieldSpecified;
        
        private TermType[] termField;
        
        private TermType[] tenorField;
        
        private bool isMatrixField;
        
        private bool isMatrixFieldSpecified;
        
        /// For contract-based curves, not all daycounts and frequencies are supported (unsupported combinations will value a void on the call). 
        /// The array should match the order of tenor/term.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("calcType")]
        public CalculationTypeSideType[] calcType {
            get {
                return this.calcTypeField;
            }
            set {
                this.calcTypeField = value;
            }
        }
        
        /// For contract-based curves, not all daycounts and frequencies are supported (unsupported combinations will value a void on the call). 
        /// The array should match the order of tenor/term.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("dayCount")]
        public DayCountEnum[] dayCount {
            get {
                return this.dayCountField;
            }
            set {
                this.dayCountField = value;
            }
        }
        
        /// For contract-based curves, not all daycounts and frequencies are supported (unsupported combinations will value a void on the call). 
        /// The array should match the order of tenor/term.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("frequency")]
        public FrequencyEnum[] frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// Optional
        /// </remarks>
        public SpotCurveID spotCurve {
            get {
                return this.spotCurveField;
            }
            set {
                this.spotCurveField = value;
            }
        }
        
        /// <remarks/>
        public int settleDate {
            get {
                return this.settleDateField;
            }
            set {
                this.settleDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settleDateSpecified {
            get {
                return this.settleDateFieldSpecified;
            }
            set {
                this.settleDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("termArray", IsNullable=false)]
        public TermType[] term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("termArray", IsNullable=false)]
        public TermType[] tenor {
            get {
                return this.tenorField;
            }
            set {
                this.tenorField = value;
            }
        }
        
        /// <remarks/>
        public bool isMatrix {
            get {
                return this.isMatrixField;
            }
            set {
                this.isMatrixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMatrixSpecified {
            get {
                return this.isMatrixFieldSpecified;
            }
            set {
                this.isMatrixFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InterpolationPointType {
        
        private DayCountEnum dayCountField;
        
        private FrequencyEnum frequencyField;
        
        private TermType termField;
        
        public InterpolationPointType() {
            this.dayCountField = DayCountEnum.DEFAULT;
            this.frequencyField = FrequencyEnum.DEFAULT;
        }
        
        /// <remarks/>
        public DayCountEnum dayCount {
            get {
                return this.dayCountField;
            }
            set {
                this.dayCountField = value;
            }
        }
        
        /// <remarks/>
        public FrequencyEnum frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        /// <remarks/>
        public TermType term {
            get {
                return this.termField;
            }
            set {
                this.termField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCurveInterpValuesType {
        
        private SpotCurveID spotCurveField;
        
        private CalculationTypeSideType[] calcTypeField;
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private InterpolationPointType[] interpPointsField;
        
        /// Required
        /// </remarks>
        public SpotCurveID spotCurve {
            get {
                return this.spotCurveField;
            }
            set {
                this.spotCurveField = value;
            }
        }
        
        /// Required
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("calcType")]
        public CalculationTypeSideType[] calcType {
            get {
                return this.calcTypeField;
            }
            set {
                this.calcTypeField = value;
            }
        }
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// Required
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("interpPoints")]
        public InterpolationPointType[] interpPoints {
            get {
                return this.interpPointsField;
            }
            set {
                this.interpPointsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetProfileListType {
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private CurveKeyType curveKeyField;
        
        private bool onlyProfileIdNeededField;
        
        private bool onlyProfileIdNeededFieldSpecified;
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// Optional
        /// </remarks>
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
        
        /// <remarks/>
        public bool onlyProfileIdNeeded {
            get {
                return this.onlyProfileIdNeededField;
            }
            set {
                this.onlyProfileIdNeededField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool onlyProfileIdNeededSpecified {
            get {
                return this.onlyProfileIdNeededFieldSpecified;
            }
            set {
                this.onlyProfileIdNeededFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetCurveNumListType {
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private CurveKeyType curveKeyField;
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurveIDOrKeyType {
        
        private object itemField;
        
        /// Optional spot curve override to just projection curve(s) of contract-based curve.
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("curveKey", typeof(CurveKeyType))]
        [System.Xml.Serialization.XmlElementAttribute("spotCurveID", typeof(SpotCurveID))]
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
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetSpotCurveType {
        
        private int uuidDebugField;
        
        private bool uuidDebugFieldSpecified;
        
        private InstrumentType[] instrumentArrayField;
        
        private int curveDateField;
        
        private bool curveDateFieldSpecified;
        
        private ProfileOverridesType profileOverrideField;
        
        private CurveKeyType curveKeyField;
        
        private CurveIDOrKeyType discountCurveField;
        
        private CurveIDOrKeyType forwardCurveField;
        
        private CurveIDOrKeyType referencediscountCurveField;
        
        private CurveIDOrKeyType referenceforwardCurveField;
        
        private SpotCurveID spotCurveIDField;
        
        /// for debug only
        /// </remarks>
        public int uuidDebug {
            get {
                return this.uuidDebugField;
            }
            set {
                this.uuidDebugField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uuidDebugSpecified {
            get {
                return this.uuidDebugFieldSpecified;
            }
            set {
                this.uuidDebugFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("instrumentArray")]
        public InstrumentType[] instrumentArray {
            get {
                return this.instrumentArrayField;
            }
            set {
                this.instrumentArrayField = value;
            }
        }
        
        /// <remarks/>
        public int curveDate {
            get {
                return this.curveDateField;
            }
            set {
                this.curveDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool curveDateSpecified {
            get {
                return this.curveDateFieldSpecified;
            }
            set {
                this.curveDateFieldSpecified = value;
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
        public CurveKeyType curveKey {
            get {
                return this.curveKeyField;
            }
            set {
                this.curveKeyField = value;
            }
        }
        
        /// <remarks/>
        public CurveIDOrKeyType discountCurve {
            get {
                return this.discountCurveField;
            }
            set {
                this.discountCurveField = value;
            }
        }
        
        /// <remarks/>
        public CurveIDOrKeyType forwardCurve {
            get {
                return this.forwardCurveField;
            }
            set {
                this.forwardCurveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reference.discountCurve")]
        public CurveIDOrKeyType referencediscountCurve {
            get {
                return this.referencediscountCurveField;
            }
            set {
                this.referencediscountCurveField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reference.forwardCurve")]
        public CurveIDOrKeyType referenceforwardCurve {
            get {
                return this.referenceforwardCurveField;
            }
            set {
                this.referenceforwardCurveField = value;
            }
        }
        
        /// Optional spot curve ID that can be passed in to get the output for the same curve; otherwise output will create a new curve.
        /// </remarks>
        public SpotCurveID spotCurveID {
            get {
                return this.spotCurveIDField;
            }
            set {
                this.spotCurveIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfileOverridesType {
        
        private CurveConvexityType convexityAdjField;
        
        private InterpolationEnum interpolationField;
        
        private bool enableOISDiscountingField;
        
        private bool enableOISDiscountingFieldSpecified;
        
        private InstTypeType[] instTypeOverrideArrayField;
        
        private string curveNameField;
        
        private CurveShiftingType curveShiftField;
        
        private CurveFixingType curveFixingField;
        
        private BasisPayRcvEnum basisPayRcvField;
        
        public ProfileOverridesType() {
            this.interpolationField = InterpolationEnum.DEFAULT;
            this.basisPayRcvField = BasisPayRcvEnum.DEFAULT;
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
        
        /// DF, YIELD, LINEAR, LOGARITHMIC
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(InterpolationEnum.DEFAULT)]
        public InterpolationEnum interpolation {
            get {
                return this.interpolationField;
            }
            set {
                this.interpolationField = value;
            }
        }
        
        /// <remarks/>
        public bool enableOISDiscounting {
            get {
                return this.enableOISDiscountingField;
            }
            set {
                this.enableOISDiscountingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enableOISDiscountingSpecified {
            get {
                return this.enableOISDiscountingFieldSpecified;
            }
            set {
                this.enableOISDiscountingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("instTypeOverrideArray")]
        public InstTypeType[] instTypeOverrideArray {
            get {
                return this.instTypeOverrideArrayField;
            }
            set {
                this.instTypeOverrideArrayField = value;
            }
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
        
        /// PAY, RECEIVE
        /// </remarks>
        [System.ComponentModel.DefaultValueAttribute(BasisPayRcvEnum.DEFAULT)]
        public BasisPayRcvEnum basisPayRcv {
            get {
                return this.basisPayRcvField;
            }
            set {
                this.basisPayRcvField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurveConvexityType {
        
        private double meanReversionField;
        
        private bool meanReversionFieldSpecified;
        
        private double volatilityField;
        
        private bool volatilityFieldSpecified;
        
        private bool applyConvexityAdjField;
        
        /// Required only for enableConvexityAdj=true; default is '0'
        /// </remarks>
        public double meanReversion {
            get {
                return this.meanReversionField;
            }
            set {
                this.meanReversionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool meanReversionSpecified {
            get {
                return this.meanReversionFieldSpecified;
            }
            set {
                this.meanReversionFieldSpecified = value;
            }
        }
        
        /// Required only for enableConvexityAdj=true; default is '0'
        /// </remarks>
        public double volatility {
            get {
                return this.volatilityField;
            }
            set {
                this.volatilityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool volatilitySpecified {
            get {
                return this.volatilityFieldSpecified;
            }
            set {
                this.volatilityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool applyConvexityAdj {
            get {
                return this.applyConvexityAdjField;
            }
            set {
                this.applyConvexityAdjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurveShiftingType {
        
        private bool applyCurveShiftField;
        
        private double shiftInBpsField;
        
        private bool shiftInBpsFieldSpecified;
        
        /// <remarks/>
        public bool applyCurveShift {
            get {
                return this.applyCurveShiftField;
            }
            set {
                this.applyCurveShiftField = value;
            }
        }
        
        /// <remarks/>
        public double shiftInBps {
            get {
                return this.shiftInBpsField;
            }
            set {
                this.shiftInBpsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shiftInBpsSpecified {
            get {
                return this.shiftInBpsFieldSpecified;
            }
            set {
                this.shiftInBpsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlType(Namespace="urn:x-talrotro-com:BAS.services.irdctk")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CurveFixingType {
        
        private bool applyCurveFixingField;
        
        private string fixingSourceField;
        
        /// Required for enableCurveFixing
        /// </remarks>
        public bool applyCurveFixing {
            get {
                return this.applyCurveFixingField;
            }
            set {
                this.applyCurveFixingField = value;
            }
        }
        
        /// Required for enableCurveFixing
        /// </remarks>
        public string fixingSource {
            get {
                return this.fixingSourceField;
            }
            set {
                this.fixingSourceField = value;
            }
        }
    }
}
