namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter")]
    [UUID("DSECUC:15aa8827-1ca7-4d5b-8ff2"+
        "-ae41260b94d7")]
    [ShortName("CanHwFilter")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [System.ComponentModel.Category("CanHwFilter")]
    [System.ComponentModel.Description("This container is only valid for HRHs and contains the configurat"+
        "ion (parameters) of one hardware filter.")]
    [ContainerType(EnumContainerType.STANDARD)]
    [System.ComponentModel.Browsable(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanHwFilter : ContainerBase, ICanHwFilter
    {
        
        private Parameter<long> _CanHwFilterCode;
        private Parameter<long> _CanHwFilterMask;
        
        public CanHwFilter()
        {
            this._init();
        }
        
        public CanHwFilter(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterC"+
            "ode")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.NameReference)]
        [Origin("AUTOSAR_ECUC")]
        [System.ComponentModel.Category("CanHwFilter")]
        [System.ComponentModel.Description("Specifies (together with the filter mask) the identifiers range t"+
            "hat passes the hardware filter.")]
        [System.ComponentModel.DefaultValue("")]
        [ParameterType(EnumParameterType.INTEGER)]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        public long CanHwFilterCode
        {
            get
            {
                return this._CanHwFilterCode.GetValue();
            }
            set
            {
                this._CanHwFilterCode.SetValue(value);
            }
        }
        
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterM"+
            "ask")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [PropertyType(EnumPropertyType.NameReference)]
        [Origin("AUTOSAR_ECUC")]
        [System.ComponentModel.Category("CanHwFilter")]
        [System.ComponentModel.Description("Describes a mask for hardware-based filtering of CAN identifiers. "+
            "The CAN identifiers of incoming messages are masked with the appropriate CanF"+
            "ilterMaskValue. Bits holding a 0 mean don\'t care, i.e. do not compare the me"+
            "ssage\'s identifier in the respective bit position.")]
        [System.ComponentModel.DefaultValue("")]
        [ParameterType(EnumParameterType.INTEGER)]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        public long CanHwFilterMask
        {
            get
            {
                return this._CanHwFilterMask.GetValue();
            }
            set
            {
                this._CanHwFilterMask.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._CanHwFilterCode = new Parameter<long>(this, "CanHwFilterCode");
            this._CanHwFilterMask = new Parameter<long>(this, "CanHwFilterMask");
        }
        
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanHwFilterCode", EnumPropertyType.NameReference, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterCode"}),
                new ContainerPropertyInformation("CanHwFilterMask", EnumPropertyType.NameReference, new string[] {
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter/CanHwFilterMask"})};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
