using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0 
{
    /// <summary>
    /// Configuration of the individual ethernet controller
    /// </summary>
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController")]
    [BrowsableAttribute(false)]
    [UUID("DSECUC:a20f7b66-5d22-4cf7-9746-5c3e56d3a14f")]
    [ShortName("TmcEthernetController")]
    [Category("TmcEthernetController")]
    [Description("Configuration of the individual ethernet controller")]
    [ContainerType(EnumContainerType.Object)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class TmcEthernetController : ContainerBase, ITmcEthernetController
    {
        [OriginAttribute("DSPACESIM_ECUC")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [ParameterType(EnumParameterType.intParameter)]
        [SymbolicNameValueAttribute(false)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcEthernetController")]
        [Description("Specifies the instance ID of the configured controller.")]
        [DefaultValue("0")]
        public long  TmcEthControllerIdx
        {
            get { return _TmcEthControllerIdx.GetValue(); }
 
            set { _TmcEthControllerIdx.SetValue(value); }
        }
        
        [OriginAttribute("DSPACESIM_ECUC")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("1")]
        [ParameterType(EnumParameterType.enumParameter)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcEthernetController")]
        [Description("Defines the MAC layer type of the ethernet controller.")]
        [DefaultValue("")]
        public EnumTmcEthMacLayerType  TmcEthMacLayerType
        {
            get { return _TmcEthMacLayerType.GetValue(); }
 
            set { _TmcEthMacLayerType.SetValue(value); }
        }
        
        [OriginAttribute("")]
        [UpperMultiplicity("1")]
        [LowerMultiplicity("0")]
        [ParameterType(EnumParameterType.stringParameter)]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress")]
        [PropertyType(EnumPropertyType.Parameter)]
        [Category("TmcEthernetController")]
        [Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        [DefaultValue("")]
        public string  TmcEthPhysicalAddress
        {
            get { return _TmcEthPhysicalAddress.GetValue(); }
 
            set { _TmcEthPhysicalAddress.SetValue(value); }
        }
        
        private Parameter<long> _TmcEthControllerIdx;
        private Parameter<EnumTmcEthMacLayerType> _TmcEthMacLayerType;
        private Parameter<string> _TmcEthPhysicalAddress;

        /// <summary>
        /// Create a TmcEthernetController object.
        /// </summary>
        public TmcEthernetController()
        {
            _init();
        }

        /// <summary>
        /// Create a TmcEthernetController object.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Object name.</param>
        public TmcEthernetController(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _TmcEthControllerIdx = new Parameter<long>(this, "TmcEthControllerIdx");
            _TmcEthControllerIdx.SetValue(0);
            _TmcEthMacLayerType = new Parameter<EnumTmcEthMacLayerType>(this, "TmcEthMacLayerType");
            _TmcEthPhysicalAddress = new Parameter<string>(this, "TmcEthPhysicalAddress");
        }

        /// <summary>
        /// Provides the property Information.
        /// </summary>
        /// <returns>IEnumerable of propertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() 
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("TmcEthControllerIdx", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthControllerIdx" }),
            new ContainerPropertyInformation("TmcEthMacLayerType", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthMacLayerType" }),
            new ContainerPropertyInformation("TmcEthPhysicalAddress", EnumPropertyType.Parameter, new string[] {  "/torneTec_VEOS/Tmc/TmcNetworking/TmcEthernetController/TmcEthPhysicalAddress" }),
        };
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
