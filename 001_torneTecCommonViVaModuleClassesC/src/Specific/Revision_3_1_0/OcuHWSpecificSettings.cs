namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;


    /// <summary>
    /// This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.
    /// </summary>
    [GeneratedCodeAttribute( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [UUIDAttribute("DSECUC:e160de65-d0cb-4187-a23f-2fdcd8049d7a")]
    [ShortNameAttribute("OcuHWSpecificSettings")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings")]
    [CategoryAttribute("OcuHWSpecificSettings")]
    [DescriptionAttribute("This container contains Ocu-specific parameters for selecting the clock source and setting optional prescalers if supported by hardware.")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Normal)]
    public class OcuHWSpecificSettings : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IOcuHWSpecificSettings
    {
        private Parameter<double> _OcuClockReferencePointFrequency;


        public OcuHWSpecificSettings() 
        {
            this._init();
        }


        public OcuHWSpecificSettings(IContainerHome parent, string name) :
            base(parent, name)
        {
            this._init();
        }


        /// <summary>
        /// This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.
        /// </summary>
        [CategoryAttribute("OcuHWSpecificSettings")]
        [DescriptionAttribute("This is the frequency for the specific instance of the OcuClockReferencePoint container. It shall be given in Hz. It is a replacement of the Mcu Clock.")]
        [DefaultValueAttribute("")]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency")]
        [MinValueAttribute("1")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Basic)]
        public double OcuClockReferencePointFrequency
        {
            get { return _OcuClockReferencePointFrequency.GetValue(); }
            set { _OcuClockReferencePointFrequency.SetValue(value); }
        }


        private void _init()
        {
            _OcuClockReferencePointFrequency = new Parameter<double>(this, "OcuClockReferencePointFrequency");
        }


        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
        new ContainerPropertyInformation("OcuClockReferencePointFrequency", EnumPropertyType.Basic
        , new string[] { "/torneTec_Sim/Ocu/OcuConfigSet/OcuHWSpecificSettings/OcuClockReferencePointFrequency" })};


        /// <summary>
        /// <see cref="IContainerBase"/>
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }


        #region Privat-Explicit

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

        #endregion // Privat-Explicit
    }
}
