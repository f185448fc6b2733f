using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
#pragma warning disable 1591

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [UUID("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
    [ShortName("SpiDemEventParameterRefs")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Module)]
    public class SpiDemEventParameterRefs : ContainerBase, ISpiDemEventParameterRefs
    {
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SPI_E_HARDWARE_ERROR", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR"})};
        private Parameter<string> _SPI_E_HARDWARE_ERROR;

        public SpiDemEventParameterRefs()
        {
            this._init();
        }

        public SpiDemEventParameterRefs(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }

        [Category("SpiDemEventParameterRefs")]
        [Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR")]
        [ParameterType(EnumParameterType.Symbolic)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SPI_E_HARDWARE_ERROR
        {
            get
            {
                return this._SPI_E_HARDWARE_ERROR.GetValue();
            }
            set
            {
                this._SPI_E_HARDWARE_ERROR.SetValue(value);
            }
        }

        private void _init()
        {
            this._SPI_E_HARDWARE_ERROR = new Parameter<string>(this, "SPI_E_HARDWARE_ERROR");

        }

        #region IModulePart

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiDemEventParameterRefs.propertyInformation;
        }

        #endregion

        #region IModuleContainer Members

        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        Boolean IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }

        #endregion
    }
#pragma warning restore 1591
}
