using System.Collections.Generic;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("McuDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [Category("McuDemEventParameterRefs")]
    [UUID("DSECUC:7db31364-d0cd-44c6-9334-458d1ebdb89c")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Value)]
    public class McuDemEventParameterRefs : ContainerBase, Interfaces.Specific.Revision_3_0_0.IMcuDemEventParameterRefs
    {
        #region Attributes

        private Parameter<string> _MCU_E_CLOCK_FAILURE;

        #endregion Attributes

        #region Constructors

        public McuDemEventParameterRefs()
        {
            _init();
        }

        public McuDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion Constructors

        #region Properties

        #region MCU_E_CLOCK_FAILURE

        [Description("Reference to configured DEM event to report Clock source failure.")]
        [Category("McuDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [Origin("AUTOSAR_ECUC")]
        [DefaultValue("")]
        [DefinitionRef("/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE")]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [ParameterType(EnumParameterType.REFERENCE)]
        public string MCU_E_CLOCK_FAILURE
        {
            get { return (_MCU_E_CLOCK_FAILURE.GetValue()); }
            set { _MCU_E_CLOCK_FAILURE.SetValue(value); }
        }

        #endregion MCU_E_CLOCK_FAILURE

        #endregion Properties

        #region Methods

        private void _init()
        {
            _MCU_E_CLOCK_FAILURE = new Parameter<string>(this, "MCU_E_CLOCK_FAILURE");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return (propertyInformation);
        }

        #endregion Methods

        #region Attributes

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("MCU_E_CLOCK_FAILURE",EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Mcu/McuModuleConfiguration/McuDemEventParameterRefs/MCU_E_CLOCK_FAILURE" }),
        };

        #endregion Attributes

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return (base.CheckSetName(name));
        }

        string IModuleContainer.DefinitionReference
        {
            get { return (base.DefinitionReference); }
        }

        string IModuleContainer.Description
        {
            get { return (base.Description); }
            set { base.Description = value; }
        }

        #endregion IModuleContainer Members
    }
}
