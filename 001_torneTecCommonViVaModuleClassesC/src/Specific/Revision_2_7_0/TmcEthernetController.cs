namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Configuration of the individual ethernet controller
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [ShortNameAttribute("TmcEthernetController")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [ContainerType(EnumContainerType.Unknown)]
    [DescriptionAttribute("Configuration of the individual ethernet controller")]
    [CategoryAttribute("TmcEthernetController")]
    [BrowsableAttribute(false)]
    public class TmcEthernetController : ContainerBase, ITmcEthernetController
    {
        
        private Parameter<long> _TmcEthControllerIdx;
        
        private Parameter<EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        
        private Parameter<string> _TmcEthPhysicalAddress;
        
        public TmcEthernetController()
        {
            _init();
        }
        
        public TmcEthernetController(IContainerHome parent, String name) : 
                base(parent, name)
        {
            _init();
        }
        
        [UUIDAttribute("DSECUC:ab0c05ea-b61b-4224-88b6-0f2873b9adaa")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [ShortNameAttribute("TmcEthControllerIdx")]
        [ParameterType(EnumParameterType.INTEGER)]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [SymbolicNameValue(false)]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("1")]
        [DescriptionAttribute("Specifies the instance ID of the configured controller.")]
        [CategoryAttribute("TmcEthernetController")]
        public Int64 TmcEthControllerIdx
        {
            get
            {
                return _TmcEthControllerIdx.GetValue();
            }
            set
            {
                _TmcEthControllerIdx.SetValue(value);
            }
        }
        
        [UUIDAttribute("DSECUC:5fdb7297-a231-4308-be64-173699dba13e")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [ShortNameAttribute("TmcEthMacLayerType")]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("")]
        [DescriptionAttribute("Defines the MAC layer type of the ethernet controller.")]
        [CategoryAttribute("TmcEthernetController")]
        public EnumTmcEthMacLayerType TmcEthMacLayerType
        {
            get
            {
                return _TmcEthMacLayerType.GetValue();
            }
            set
            {
                _TmcEthMacLayerType.SetValue(value);
            }
        }
        
        [UUIDAttribute("DSECUC:f5b93fcc-b1c2-446d-bcc1-e1849762322b")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [ShortNameAttribute("TmcEthPhysicalAddress")]
        [ParameterType(EnumParameterType.STRING)]
        [Origin("")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyType(EnumPropertyType.Parameter)]
        [DefaultValueAttribute("")]
        [DescriptionAttribute("Specifies the unique 48-bit physical address (MAC address) of the controller in n" +
            "etwork byte order.")]
        [CategoryAttribute("TmcEthernetController")]
        public String TmcEthPhysicalAddress
        {
            get
            {
                return _TmcEthPhysicalAddress.GetValue();
            }
            set
            {
                _TmcEthPhysicalAddress.SetValue(value);
            }
        }
        
        private void _init()
        {
            _TmcEthControllerIdx = new Parameter<long>(this, "TmcEthControllerIdx");
            _TmcEthControllerIdx.SetValue(((long)(1L)));
            _TmcEthMacLayerType = new Parameter<EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            _TmcEthPhysicalAddress = new Parameter<string>(this, "TmcEthPhysicalAddress");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("TmcEthControllerIdx", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx"}),
                new ContainerPropertyInformation("TmcEthMacLayerType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType"}),
                new ContainerPropertyInformation("TmcEthPhysicalAddress", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress"})};
        #region IModuleContainer Members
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
        #endregion
    }
}
