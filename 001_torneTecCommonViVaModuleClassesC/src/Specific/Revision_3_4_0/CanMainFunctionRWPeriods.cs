namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0 {
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanMainFunctionRWPeriods")]
    [DescriptionAttribute("This container contains the parameter for configuring the period for cyclic call to" +
        " Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item" +
        ".")]
    [UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
    [ShortNameAttribute("CanMainFunctionRWPeriods")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Multiplicity)]
    public class CanMainFunctionRWPeriods : ContainerBase, ICanMainFunctionRWPeriods, IModuleContainer {
        
        private Parameter<double> _CanMainFunctionPeriod;
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanMainFunctionPeriod", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod"})};
        
        public CanMainFunctionRWPeriods() {
            _init();
        }
        
        public CanMainFunctionRWPeriods(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        [CategoryAttribute("CanMainFunctionRWPeriods")]
        [DescriptionAttribute(@"This parameter describes the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item. Unit is seconds. Different poll-cycles will be configurable if more than one CanMainFunctionPeriod is configured. In this case multiple Can_MainFunction_Read() or Can_MainFunction_Write() will be provided by the CAN Driver module.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods/CanMainFunctionPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double CanMainFunctionPeriod {
            get {
                return _CanMainFunctionPeriod.GetValue();
            }
            set {
                _CanMainFunctionPeriod.SetValue(value);
            }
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
        
        private void _init() {
            this._CanMainFunctionPeriod = new Parameter<double>(this, "CanMainFunctionPeriod");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
    }
}
