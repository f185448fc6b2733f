namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuClockReferencePoint")]
    [System.ComponentModel.DescriptionAttribute("This container defines a reference point in the Mcu Clock tree. It defines " +
        "the frequency which then can be used by other modules as an input value. Lower mu" +
        "ltiplicity is 1, as even in the simplest case (only one frequency is used), ther" +
        "e is one frequency to be defined.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f2bae33a-8184-4f0c-8381-ae25fbf9331f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuClockReferencePoint")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class McuClockReferencePoint : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuClockReferencePoint
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<double> _McuClockReferencePointFrequency;

        #region Constructors
        public McuClockReferencePoint()
        {
            _init();
        }

        public McuClockReferencePoint(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
		/// This is the frequency for the specific instance of the McuClockReferencePoint 
		/// container. It shall be given in Hz.
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuClockReferencePoint")]
        [System.ComponentModel.DescriptionAttribute("This is the frequency for the specific instance of the McuClockReferencePoint" +
            " container. It shall be given in Hz.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePo" +
            "int/McuClockReferencePointFrequency")]
        [torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Float)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
        public double McuClockReferencePointFrequency
        {
            get
            {
                return _McuClockReferencePointFrequency.GetValue();
            }

            set
            {
                _McuClockReferencePointFrequency.SetValue(value);
            }
        }

        #region Init
        void _init()
        {
            _McuClockReferencePointFrequency = new torneTec.CmnEcuConfigBaseServices.Parameter<double>(this, "McuClockReferencePointFrequency");
        }
        #endregion

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "McuClockReferencePointFrequency", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePo" +
                    "int/McuClockReferencePointFrequency"})
        };

        #region Interface: IModuleContainer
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
