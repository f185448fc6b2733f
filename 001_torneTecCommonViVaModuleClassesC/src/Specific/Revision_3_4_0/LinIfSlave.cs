using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
	/// <summary>
    /// Describes all parameters which are only relevant for a LIN Slave node.
    /// </summary>
    [Category("LinIfSlave")]
    [Description("Describes all parameters which are only relevant for a LIN Slave node.")]
    [UUID("DSECUC:1e6257e7-529a-43c6-8152-b0715abd84dc")]
    [ShortName("LinIfSlave")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave")]
    [ContainerTypeAttribute(EnumContainerType.ParameterConfigurationContainer)]
    [Browsable(false)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class LinIfSlave : ContainerBase, ILinIfSlave
    {
		/// <summary>
        /// Default constructor.
        /// </summary>
        public LinIfSlave() 
        {
            _init();
        }
        
        /// <summary>
        /// Constructor to create a container with parent.
        /// </summary>
        /// <param name="parent">Parent container.</param>
        /// <param name="name">Container name.</param>
        public LinIfSlave(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfLinProtocolVersion> _LinIfLinProtocolVersion;
        /// <summary>
        /// Defines the LIN protocol version of the slave node.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Defines the LIN protocol version of the slave node.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion")]
        [DefaultValue("")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EnumerationParameterDef)]
        [PropertyType(EnumPropertyType.ModuleParameter)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfLinProtocolVersion LinIfLinProtocolVersion { get { return _LinIfLinProtocolVersion.GetValue(); } set { _LinIfLinProtocolVersion.SetValue(value); } }
        
        private Parameter<string> _LinIfResponseErrorSignal;
        /// <summary>
        /// Reference to the response_error signal.
        /// </summary>
        [Category("LinIfSlave")]
        [Description("Reference to the response_error signal.")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal")]
        [DefaultValue("")]
        [ParameterType(EnumParameterType.ReferenceParameterDef)]
        [PropertyType(EnumPropertyType.Property)]
        [DestinationRef("/AUTOSAR/EcucDefs/Com/ComConfig/ComSignal","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LinIfResponseErrorSignal { get { return _LinIfResponseErrorSignal.GetValue(); } set { _LinIfResponseErrorSignal.SetValue(value); } }
        private IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfNodeConfigurationIdentification> _LinIfNodeConfigurationIdentification;
        /// <summary>
        /// This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,
        /// </summary>
        [Category("LinIfNodeConfigurationIdentification")]
        [Description("This container is mandatory for all LIN 2.x and ISO17987 LIN slave nodes, and ignored for LIN 1.3 slave nodes and all master nodes,")]
        [UUID("DSECUC:395a7564-c5be-40db-be56-774cee6344e2")]
        [ShortName("LinIfNodeConfigurationIdentification")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification")]
		[PropertyType(EnumPropertyType.AtpSplittableContainer)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ILinIfNodeConfigurationIdentification> LinIfNodeConfigurationIdentification
        {
            get { return _LinIfNodeConfigurationIdentification; }
        }   
         
        
        void _init()
        {
            _LinIfLinProtocolVersion = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumLinIfLinProtocolVersion>(this, "LinIfLinProtocolVersion");
            _LinIfResponseErrorSignal = new Parameter<string>(this, "LinIfResponseErrorSignal");
            _LinIfNodeConfigurationIdentification = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.LinIfNodeConfigurationIdentification, ILinIfNodeConfigurationIdentification>(this, false);
        }                
        
        /// <summary>
        /// Gets property informations.
        /// </summary>
        /// <returns>Property informations.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        { new ContainerPropertyInformation("LinIfLinProtocolVersion", EnumPropertyType.ModuleParameter, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfLinProtocolVersion"}),
          new ContainerPropertyInformation("LinIfResponseErrorSignal", EnumPropertyType.Property, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfResponseErrorSignal"}),
          new ContainerPropertyInformation("LinIfNodeConfigurationIdentification", EnumPropertyType.AtpSplittableContainer, new string[]{"/torneTec_Sim/LinIf/LinIfGlobalConfig/LinIfChannel/LinIfNodeType/LinIfSlave/LinIfNodeConfigurationIdentification"})
        };

        #region IModuleContainer implementation
        void IModuleContainer.SetName(string name) { base.SetName(name); }
        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
