namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
    
    
    /// <summary>
    /// There are no comments for /torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType in the schema.
    /// </summary>
    [UUIDAttribute("DSECUC:"), ShortNameAttribute("RptSiPointerDataType"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType"), CategoryAttribute("RptSiPointerDataType"), DescriptionAttribute("Set this container to mark the return type as a pointer.")]
	[BrowsableAttribute(false)]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.AutosarContainer)]
	public class RptSiPointerDataType : ContainerBase, IModuleContainer, IRptSiPointerDataType {
        
        private Parameter<long> _RptSiPointerIndirection;

        public RptSiPointerDataType() : 
                base() {
            this._init();
        }

        public RptSiPointerDataType(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }

        [LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"), OriginAttribute("DSPACESIM_ECUC")]
        [SymbolicNameValueAttribute(false)]
        [CategoryAttribute("RptSiPointerDataType")]
        [DescriptionAttribute("Sets the level of pointer indirection.")]
        [MinValue("1")]
		[DefaultValueAttribute("1")]
        [ParameterTypeAttribute(EnumParameterType.NumericalTextual)]
        [PropertyTypeAttribute(EnumPropertyType.Direct)]
        public long RptSiPointerIndirection {
            get {
                return this._RptSiPointerIndirection.GetValue();
            }
            set {
                this._RptSiPointerIndirection.SetValue(value);
            }
        }
        
        private void _init() {
            this._RptSiPointerIndirection = new Parameter<long>(this, "RptSiPointerIndirection");
            this._RptSiPointerIndirection.SetValue(((long)(1)));
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return RptSiPointerDataType.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.Direct, new string[] {
                            "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"})};

        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
