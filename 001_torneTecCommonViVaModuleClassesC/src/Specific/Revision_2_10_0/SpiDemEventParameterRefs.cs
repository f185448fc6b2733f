#pragma warning disable
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleClasses;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    #region Class Definition "SpiDemEventParameterRefs" in scope "/torneTec_Sim/Spi"

    ///<summary>Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUIDAttribute("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
    [ShortNameAttribute("SpiDemEventParameterRefs")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Regular)]
    public class SpiDemEventParameterRefs : ContainerBase, Interfaces.Specific.Revision_2_10_0.ISpiDemEventParameterRefs
    {
        #region Member Variables...

        private Parameter<string> _SPI_E_HARDWARE_ERROR;

        #endregion

        #region Constructors...

        public SpiDemEventParameterRefs() : base()
        {
            _init();
        }

        public SpiDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        #endregion

        #region Public Properties...

        ///<summary>Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.</summary>
        [Category("SpiDemEventParameterRefs")]
        [Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR")]
        [ParameterType(EnumParameterType.ReferenceParameterDef)]
        [PropertyType(EnumPropertyType.ConfigParameter)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SPI_E_HARDWARE_ERROR
        {
            get { return _SPI_E_HARDWARE_ERROR.GetValue(); }
            set { _SPI_E_HARDWARE_ERROR.SetValue(value); }
        }

        #endregion

        #region Private Methods...

        private void _init()
        {
            _SPI_E_HARDWARE_ERROR = new Parameter<string>(this, "SPI_E_HARDWARE_ERROR");
        }

        #endregion
        #region IExtendedContainerBase...
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("SPI_E_HARDWARE_ERROR", EnumPropertyType.ConfigParameter, new string[] { "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR" }),
        };
        #endregion

        #region Explicit IModuleContainer Implementations...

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
        #endregion

    }

    #endregion

}
#pragma warning disable
