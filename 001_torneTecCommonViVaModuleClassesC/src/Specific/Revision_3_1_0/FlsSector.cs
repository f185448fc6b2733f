namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Configuration description of a flashable sector
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsSector")]
    [Description("Configuration description of a flashable sector")]
    [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
    [ShortName("FlsSector")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Normal)]
    public class FlsSector : ContainerBase, IFlsSector {

        #region Members for FlsNumberOfSectors

        private Parameter<long> _FlsNumberOfSectors;

        #endregion

        #region Members for FlsPageSize

        private Parameter<long> _FlsPageSize;

        #endregion

        #region Members for FlsSectorSize

        private Parameter<long> _FlsSectorSize;

        #endregion

        #region Members for FlsSectorStartaddress

        private Parameter<long> _FlsSectorStartaddress;

        #endregion

        #region Ctor

        public FlsSector(): base() {
            _init();
        }

        public FlsSector(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        #endregion

        #region Properties

        #region FlsNumberOfSectors

        /// <summary>
        /// Number of continuous sectors with identical values for FlsSectorSize and
        /// </summary>
        [Category("FlsSector")]
        [Description("Number of continuous sectors with identical values for FlsSectorSize and")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Required)]
        public long FlsNumberOfSectors {
            get { return _FlsNumberOfSectors.GetValue();}
            set { _FlsNumberOfSectors.SetValue(value); }
        }

        #endregion

        #region FlsPageSize

        /// <summary>
        /// Size of one page of this sector.
        /// </summary>
        [Category("FlsSector")]
        [Description("Size of one page of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Required)]
        public long FlsPageSize {
            get { return _FlsPageSize.GetValue();}
            set { _FlsPageSize.SetValue(value); }
        }

        #endregion

        #region FlsSectorSize

        /// <summary>
        /// Size of this sector.
        /// </summary>
        [Category("FlsSector")]
        [Description("Size of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Required)]
        public long FlsSectorSize {
            get { return _FlsSectorSize.GetValue();}
            set { _FlsSectorSize.SetValue(value); }
        }

        #endregion

        #region FlsSectorStartaddress

        /// <summary>
        /// Start address of this sector.
        /// </summary>
        [Category("FlsSector")]
        [Description("Start address of this sector.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Required)]
        public long FlsSectorStartaddress {
            get { return _FlsSectorStartaddress.GetValue();}
            set { _FlsSectorStartaddress.SetValue(value); }
        }

        #endregion

        #endregion

        private void _init() {
            _FlsNumberOfSectors = new Parameter<long>(this, "FlsNumberOfSectors");
            _FlsPageSize = new Parameter<long>(this, "FlsPageSize");
            _FlsSectorSize = new Parameter<long>(this, "FlsSectorSize");
            _FlsSectorStartaddress = new Parameter<long>(this, "FlsSectorStartaddress");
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
                new ContainerPropertyInformation("FlsNumberOfSectors", EnumPropertyType.Required, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsNumberOfSectors"
                }),
                new ContainerPropertyInformation("FlsPageSize", EnumPropertyType.Required, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsPageSize"
                }),
                new ContainerPropertyInformation("FlsSectorSize", EnumPropertyType.Required, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorSize"
                }),
                new ContainerPropertyInformation("FlsSectorStartaddress", EnumPropertyType.Required, new string[] {
                    "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector/FlsSectorStartaddress"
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
