namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("OcuHWSpecificSettings")]
    [Description("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
    [UUID("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
    [ShortName("OcuHWSpecificSettings")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Container)]
    public class OcuHWSpecificSettings : ContainerBase, IOcuHWSpecificSettings
    {
        #region Fields

        private Parameter<double> _OcuClockReferencePointFrequency;
        #endregion
        #region Constructors

        public OcuHWSpecificSettings()
        {
            _init();
        }

        public OcuHWSpecificSettings(IContainerHome parent, string name)
          : base(parent, name)
        {
            _init();
        }

        #endregion
        #region AutomatedProperties

        [Category("OcuHWSpecificSettings")]
        [Description("This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
        [MinValue("1")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Floating)]
        [PropertyType(EnumPropertyType.FrameCreator)]
        public double OcuClockReferencePointFrequency { get { return _OcuClockReferencePointFrequency.GetValue(); } set { _OcuClockReferencePointFrequency.SetValue(value); } }
        #endregion
        #region Methods

        private void _init()
        {
            _OcuClockReferencePointFrequency = new Parameter<double>(this, "OcuClockReferencePointFrequency");
        }

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
        new ContainerPropertyInformation(
            /* Name */          nameof(OcuClockReferencePointFrequency),
            /* Type */          EnumPropertyType.FrameCreator,
            /* DefinitionRef */ new[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency" }
        )
      };

        void IModuleContainer.SetName(string name) { base.SetName(name); }

        bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

        string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

        string IModuleContainer.Description { get => base.Description; set => base.Description = value; }
        #endregion


    }

}
