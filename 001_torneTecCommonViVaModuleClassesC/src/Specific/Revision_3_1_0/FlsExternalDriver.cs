namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsExternalDriver")]
    [Description("This container is present for external Flash drivers only. Internal Flash drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
    [UUID("DSECUC:dd8a0eac-86f5-4d41-8d69-2db8561f7d42")]
    [ShortName("FlsExternalDriver")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class FlsExternalDriver : ContainerBase, IFlsExternalDriver {

        #region Members for FlsSpiReference

        private Parameters<string> _FlsSpiReference;

        #endregion

        #region Ctor

        public FlsExternalDriver(): base() {
            _init();
        }

        public FlsExternalDriver(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        #endregion

        #region Properties

        #region FlsSpiReference

        /// <summary>
        /// Reference to SPI sequence (required for external Flash drivers).
        /// </summary>
        [Category("FlsExternalDriver")]
        [Description("Reference to SPI sequence (required for external Flash drivers).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("FlsSpiReference [1...inf]")]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Required_multiple)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> FlsSpiReference {
            get { return _FlsSpiReference; }
        }

        #endregion

        #endregion

        private void _init() {
            _FlsSpiReference = new Parameters<string>(this, "FlsSpiReference", false);
        }

        #region IPropertyTypeHost-Implementation

        /// <inheritdoc/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        /// <summary>
        /// Property information for every member of type parameter or reference as <see cref="IEnumerable{ContainerPropertyInformation}"/>.
        /// </summary>
        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("FlsSpiReference", EnumPropertyType.Required_multiple, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsExternalDriver/FlsSpiReference"
                })
        };

        #endregion

        void IModuleContainer.SetName(string name) => base.SetName(name);

        bool IModuleContainer.CheckSetName(string name) => base.CheckSetName(name);

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description {
            get => base.Description;
            set => base.Description = value;
        }
    }
}
