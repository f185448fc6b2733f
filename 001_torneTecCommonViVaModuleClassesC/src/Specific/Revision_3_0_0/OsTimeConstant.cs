namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    /// <summary>
    /// Allows the user to define constants which can be e.g. used to compare time values with timer tick values.<br/>
    ///
    ///                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OsTimeConstant")]
    [Description("Allows the user to define constants which can be e.g. used to compare time values with timer tick values.\r\n\r\n                                 A time value will be converted to a timer tick value during generation and can later on accessed via the OsConstName. The conversation is done by rounding time values to the nearest fitting tick value.")]
    [Browsable(false)]
    [UUID("DSECUC:00f1d049-b6ce-40a7-bc55-9a62734f3c5d")]
    [CmnEcuConfigBaseServices.ShortName("OsTimeConstant")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant")]
    [ContainerType(EnumContainerType.None)]
    public class OsTimeConstant : ContainerBase, IOsTimeConstant
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(nameof(OsConstName), EnumPropertyType.DefData, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName" }),
            new ContainerPropertyInformation(nameof(OsTimeValue), EnumPropertyType.DefData, new string[] { "/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue" }),
        };

        private Parameter<string> _OsConstName;
        private Parameter<double> _OsTimeValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="OsTimeConstant"/> class (an OsTimeConstant).
        /// </summary>
        public OsTimeConstant()
            : base()
        {
            this._init();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OsTimeConstant"/> class.
        /// </summary>
        /// <param name="parent">The parent (ContainerHome).</param>
        /// <param name="name">The name (ModuleName).</param>
        public OsTimeConstant(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// The name which is accessed by the application to get the above OsTimeValue.
        /// </summary>
        [Category("OsTimeConstant")]
        [Description("The name which is accessed by the application to get the above OsTimeValue.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsConstName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.String)]
        [PropertyType(EnumPropertyType.DefData)]
        public string OsConstName
        {
            get
            {
                return this._OsConstName.GetValue();
            }

            set
            {
                this._OsConstName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter contains the value of the constant in seconds.
        /// </summary>
        [Category("OsTimeConstant")]
        [Description("This parameter contains the value of the constant in seconds.")]
        [DefaultValue("0")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Os/OsCounter/OsTimeConstant/OsTimeValue")]
        [MinValue("-9223372036854775808")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.DefData)]
        public double OsTimeValue
        {
            get
            {
                return this._OsTimeValue.GetValue();
            }

            set
            {
                this._OsTimeValue.SetValue(value);
            }
        }

        /// <inheritdoc/>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._OsConstName = new Parameter<string>(this, nameof(OsConstName));
            this._OsTimeValue = new Parameter<double>(this, nameof(OsTimeValue));
            this._OsTimeValue.SetValue(0.0);
        }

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
