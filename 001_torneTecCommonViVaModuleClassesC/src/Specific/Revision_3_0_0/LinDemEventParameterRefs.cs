namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.Undefined)]
    [UUIDAttribute("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
    [ShortNameAttribute("LinDemEventParameterRefs")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
    [CategoryAttribute("LinDemEventParameterRefs")]
    [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [BrowsableAttribute(false)]
    public class LinDemEventParameterRefs : ContainerBase, ILinDemEventParameterRefs
    {
        #region Private field members
        private Parameter<string> _LIN_E_TIMEOUT;

        #endregion

        #region Constructors
        public LinDemEventParameterRefs()
        {
            _init();
        }

        public LinDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Public properties
        [CategoryAttribute("LinDemEventParameterRefs")]
        [DescriptionAttribute("Reference to the DemEventParameter which shall be issued when the error Timeout caused by hardware error has occurred. If the reference is not configured the error shall be reported as DET error.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Calibratable)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string LIN_E_TIMEOUT
        {
            get { return _LIN_E_TIMEOUT.GetValue(); }
            set { _LIN_E_TIMEOUT.SetValue(value); }
        }

        #endregion
        #region Private methods

        private void _init()
        {
            _LIN_E_TIMEOUT = new Parameter<string>(this, "LIN_E_TIMEOUT");
        }
        #endregion
        #region Property information

        private static ContainerPropertyInformation[] propertyInformation = {
             new ContainerPropertyInformation("LIN_E_TIMEOUT", EnumPropertyType.Calibratable, new string[] {
                                "/torneTec_Sim/Lin/LinDemEventParameterRefs/LIN_E_TIMEOUT"})
            };

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        #endregion
        #region Explicit interface implementations

        void IModuleContainer.SetName(string name)
        {
            SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get { return DefinitionReference; }
        }

        string IModuleContainer.Description
        {
            get { return Description; }
            set { Description = value; }
        }

        #endregion
    }
}
