namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("LinDemEventParameterRefs")]
    [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
    [ShortNameAttribute("LinDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.Occurrence)]
    public class LinDemEventParameterRefs : ContainerBase, ILinDemEventParameterRefs
    {
        private Parameter<string> _LIN_E_TIMEOUT;

        public LinDemEventParameterRefs() : 
                base()
        {
            this._init();
        }

        public LinDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.
        /// </summary>
        [CategoryAttribute("LinDemEventParameterRefs")]
        [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        public string LIN_E_TIMEOUT
        {
            get
            {
                return this._LIN_E_TIMEOUT.GetValue();
            }

            set
            {
                this._LIN_E_TIMEOUT.SetValue(value);
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.Reference, new[] {"/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private void _init()
        {
            this._LIN_E_TIMEOUT = new Parameter<string>(this, "LIN_E_TIMEOUT");
        }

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
            get
            {
                return base.DefinitionReference;
            }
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
    }
}
