using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Describes all parameters which are only relevant for a LIN Slave node.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIfSlave")]
    [Description("Describes all parameters which are only relevant for a LIN Slave node.")]
    [UUID("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
    [ShortName("LinIfSlave")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.SubContainer)]
    public class LinIfSlave : ContainerBase, ILinIfSlave, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        private Parameter<EnumLinIfLinProtocolVersion> _LinIfLinProtocolVersion;
        private Parameter<string> _LinIfResponseErrorSignal;
        private Containers<LinIfNodeConfigurationIdentification, ILinIfNodeConfigurationIdentification> _LinIfNodeConfigurationIdentification;

        public LinIfSlave()
        {
            _init();
        }

        public LinIfSlave(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Defines the LIN protocol version of the slave node.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Defines the LIN protocol version of the slave node.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [DefaultValue("")]
        [PropertyType(EnumPropertyType.Attribute)]
        public EnumLinIfLinProtocolVersion LinIfLinProtocolVersion
        {
          get {return _LinIfLinProtocolVersion.GetValue();}
          set {_LinIfLinProtocolVersion.SetValue(value);}
        }

        /// <summary>
        /// Reference to the response_error signal.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Reference to the response_error signal.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [DestinationRef("/AUTOSAR/EcucDefs/Com/ComConfig/ComSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DefaultValue("")]
        [PropertyType(EnumPropertyType.External)]
        public string LinIfResponseErrorSignal
        {
          get {return _LinIfResponseErrorSignal.GetValue();}
          set {_LinIfResponseErrorSignal.SetValue(value);}
        }

        /// <summary>
        /// This container defines the Node Configuration Identification for this node.
        /// </summary>
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
        [UUID("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
        [ShortName("LinIfNodeConfigurationIdentification")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ILinIfNodeConfigurationIdentification> LinIfNodeConfigurationIdentification
        {
            get { return _LinIfNodeConfigurationIdentification; }
        }

        private void _init()
        {
            _LinIfLinProtocolVersion = new Parameter<EnumLinIfLinProtocolVersion>(this, "LinIfLinProtocolVersion");
            _LinIfResponseErrorSignal = new Parameter<string>(this, "LinIfResponseErrorSignal");
            _LinIfNodeConfigurationIdentification = new Containers<LinIfNodeConfigurationIdentification, ILinIfNodeConfigurationIdentification>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfLinProtocolVersion", EnumPropertyType.Attribute, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion" }),
            new ContainerPropertyInformation("LinIfResponseErrorSignal", EnumPropertyType.External, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal" }),
            new ContainerPropertyInformation("LinIfNodeConfigurationIdentification", EnumPropertyType.Container, new string[] { "/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification" })
        };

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
            get { return base.DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
