namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #pragma warning disable 1591
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    #region Container TmcGeneral

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("TmcGeneral")]
    [Description("Specifies the general hardware settings.")]
    [UUIDAttribute(@"DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
    [ShortNameAttribute(@"TmcGeneral")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Local)]
    public class TmcGeneral : ContainerBase, Interfaces.ITmcGeneral
    {
        private Parameter<long> _TmcCoreCount;
        private Parameter<long> _TmcMemorySize;
        private Parameter<double> _TmcTickDuration;

        public TmcGeneral()
        {
            _init();
        }
        public TmcGeneral(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("TmcGeneral")]
        [Description("Specifies the number of CPU cores available.")]
        [DefaultValue("1")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount")]
        [MinValueAttribute(@"1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long TmcCoreCount
        {
            get{ return _TmcCoreCount.GetValue(); }
            set{ _TmcCoreCount.SetValue(value); }
        }

        [Category("TmcGeneral")]
        [Description("Specifies the size of the memory available. Unit: MB")]
        [DefaultValue("1024")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize")]
        [MinValueAttribute(@"64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long TmcMemorySize
        {
            get{ return _TmcMemorySize.GetValue(); }
            set{ _TmcMemorySize.SetValue(value); }
        }

        [Category("TmcGeneral")]
        [Description("Specifies the tick duration for the target machine, i.e. a periodic step size for the model.")]
        [DefaultValue("0.01")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration")]
        [MinValueAttribute(@"0.000001")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public double TmcTickDuration
        {
            get{ return _TmcTickDuration.GetValue(); }
            set{ _TmcTickDuration.SetValue(value); }
        }

        private void _init()
        {
            _TmcCoreCount = new Parameter<long>(this, @"TmcCoreCount");
            _TmcCoreCount.SetValue(1L);
            _TmcMemorySize = new Parameter<long>(this, @"TmcMemorySize");
            _TmcMemorySize.SetValue(1024L);
            _TmcTickDuration = new Parameter<double>(this, @"TmcTickDuration");
            _TmcTickDuration.SetValue(0.01);
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"TmcCoreCount", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcGeneral/TmcCoreCount" }),
            new ContainerPropertyInformation(@"TmcMemorySize", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcGeneral/TmcMemorySize" }),
            new ContainerPropertyInformation(@"TmcTickDuration", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcGeneral/TmcTickDuration" }),
        };

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference { get{ return base.DefinitionReference ;}}
        string IModuleContainer.Description { get{ return base.Description; } set{ base.Description = value;} }

    }
#endregion
#pragma warning restore 1591
}
