namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    #pragma warning disable 1591
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;
    #region Container TmcEthernetController

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("TmcEthernetController")]
    [Description("Configuration of the individual ethernet controller")]
    [UUIDAttribute(@"DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [ShortNameAttribute(@"TmcEthernetController")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"")]
    [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Local)]
    public class TmcEthernetController : ContainerBase, Interfaces.ITmcEthernetController
    {
        private Parameter<long> _TmcEthControllerIdx;
        private Parameter<Interfaces.EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        private Parameter<string> _TmcEthPhysicalAddress;

        public TmcEthernetController()
        {
            _init();
        }
        public TmcEthernetController(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        [Category("TmcEthernetController")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("0")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long TmcEthControllerIdx
        {
            get{ return _TmcEthControllerIdx.GetValue(); }
            set{ _TmcEthControllerIdx.SetValue(value); }
        }

        [Category("TmcEthernetController")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        [OriginAttribute(@"DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Interfaces.EnumTmcEthMacLayerType TmcEthMacLayerType
        {
            get{ return _TmcEthMacLayerType.GetValue(); }
            set{ _TmcEthMacLayerType.SetValue(value); }
        }

        [Category("TmcEthernetController")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [DefaultValue("")]
        [OriginAttribute(@"")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string TmcEthPhysicalAddress
        {
            get{ return _TmcEthPhysicalAddress.GetValue(); }
            set{ _TmcEthPhysicalAddress.SetValue(value); }
        }

        private void _init()
        {
            _TmcEthControllerIdx = new Parameter<long>(this, @"TmcEthControllerIdx");
            _TmcEthControllerIdx.SetValue(0L);
            _TmcEthMacLayerType = new Parameter<Interfaces.EnumTmcEthMacLayerType>(this, @"TmcEthMacLayerType");
            _TmcEthPhysicalAddress = new Parameter<string>(this, @"TmcEthPhysicalAddress");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(@"TmcEthControllerIdx", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx" }),
            new ContainerPropertyInformation(@"TmcEthMacLayerType", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType" }),
            new ContainerPropertyInformation(@"TmcEthPhysicalAddress", EnumPropertyType.Parameter, new string[] { @"/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress" }),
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
