namespace irdctk3 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:x-bloomberg-com:BAS.services.irdctk")]
    [System.Xml.Serialization.XmlRootAttribute("request", Namespace="urn:x-bloomberg-com:BAS.services.irdctk", IsNullable=false)]
    public class Request {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreateOrModifyProfile", typeof(ProfileType))]
        [System.Xml.Serialization.XmlElementAttribute("DeleteProfile", typeof(DeleteProfileType))]
        [System.Xml.Serialization.XmlElementAttribute("EndSession", typeof(EndSessionType))]
        [System.Xml.Serialization.XmlElementAttribute("GetAllCurrency", typeof(GetAllCurrencyType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveFwdValues", typeof(GetCurveFwdValuesType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveInterpValues", typeof(GetCurveInterpValuesType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveNameAttributes", typeof(GetNamedCurveAttributesType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveNameList", typeof(GetCurveNameListType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveNumList", typeof(GetCurveNumListType))]
        [System.Xml.Serialization.XmlElementAttribute("GetCurveRecurringFwdValues", typeof(GetCurveFwdRecurringType))]
        [System.Xml.Serialization.XmlElementAttribute("GetPCSList", typeof(GetPCSListType))]
        [System.Xml.Serialization.XmlElementAttribute("GetParCurve", typeof(GetParCurveType))]
        [System.Xml.Serialization.XmlElementAttribute("GetProfileList", typeof(GetProfileListType))]
        [System.Xml.Serialization.XmlElementAttribute("GetSpotCurve", typeof(GetSpotCurveType))]
        [System.Xml.Serialization.XmlElementAttribute("GetUserDefault", typeof(GetUserDefaultType))]
        [System.Xml.Serialization.XmlElementAttribute("StartSession", typeof(VoidType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
