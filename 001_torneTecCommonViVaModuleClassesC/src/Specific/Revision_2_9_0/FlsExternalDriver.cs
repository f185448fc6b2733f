namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using torneTec.CmnEcuConfigBaseServices;


    /// <summary>
    /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("FlsExternalDriver")]
    [System.ComponentModel.Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUIDAttribute("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [ShortNameAttribute("FlsExternalDriver")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.ecuc)]
    public class FlsExternalDriver : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IFlsExternalDriver
    {
        /// <summary>
        /// Constructor to create a new instance.
        /// </summary>
        public FlsExternalDriver()
        {
            _init();
        }
        /// <summary>
        /// Constructor to create a new instance with given parent and name.
        /// </summary>
        public FlsExternalDriver(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// Reference to SPI sequence (required for external Flash drivers).
        /// </summary>
        [System.ComponentModel.Category("FlsExternalDriver")]
        [System.ComponentModel.Description("Reference to SPI sequence (required for external Flash drivers).")]
        [System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
        [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName("FlsSpiReference [1...inf]")]
        [ParameterType(EnumParameterType.reference)]
        [PropertyType(EnumPropertyType.list)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> FlsSpiReference {
            get { return _FlsSpiReference; }
        }
        torneTec.CmnEcuConfigBaseServices.Parameters<string> _FlsSpiReference;
        void _init()
        {
            _FlsSpiReference = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "FlsSpiReference", false);
        }

        #region IPropertyInformation implementation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.list, new[] { "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference" }),
        };
        #endregion

        #region Wrapping explicit interface implementations
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion
    }
}
