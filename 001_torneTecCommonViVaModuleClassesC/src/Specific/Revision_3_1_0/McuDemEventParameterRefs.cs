namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("McuDemEventParameterRefs")]
    [System.ComponentModel.DescriptionAttribute("Container for the references to DemEventParameter elements which shall be i" +
        "nvoked using the API Dem_SetEventStatus in case the corresponding error occurs. " +
        "The EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic" +
        " value. The standardized errors are provided in this container and can be extend" +
        "ed by vendor-specific error references.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("McuDemEventParameterRefs")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Normal)]
    public class McuDemEventParameterRefs : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IMcuDemEventParameterRefs
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _MCU_E_CLOCK_FAILURE;

        #region Constructors
        public McuDemEventParameterRefs()
        {
            _init();
        }

        public McuDemEventParameterRefs(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }
        #endregion

        /// <summary>
		/// Reference to configured DEM event to report Clock source failure.
		/// </summary>
        [System.ComponentModel.CategoryAttribute("McuDemEventParameterRefs")]
        [System.ComponentModel.DescriptionAttribute("Reference to configured DEM event to report Clock source failure.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAI" +
            "LURE")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string MCU_E_CLOCK_FAILURE
        {
            get
            {
                return _MCU_E_CLOCK_FAILURE.GetValue();
            }

            set
            {
                _MCU_E_CLOCK_FAILURE.SetValue(value);
            }
        }

        #region Init
        void _init()
        {
            _MCU_E_CLOCK_FAILURE = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "MCU_E_CLOCK_FAILURE");
        }
        #endregion

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
        {
              new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation( "MCU_E_CLOCK_FAILURE", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAI" +
                    "LURE"})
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
