using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [UUID( "DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d" )]
    [ShortName( @"SpiDemEventParameterRefs" )]
    [LowerMultiplicity( @"0" )]
    [UpperMultiplicity( @"1" )]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDemEventParameterRefs")]
    [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
    [Browsable( false )]
    [ContainerType( EnumContainerType.ParamConfContainer )]
    public class SpiDemEventParameterRefs: ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDemEventParameterRefs
    {
        private Parameter<string> _SPI_E_HARDWARE_ERROR;

        public SpiDemEventParameterRefs()
        {
            this._init( );
        }

        public SpiDemEventParameterRefs(IContainerHome parent, string name) : base( parent, name)
        {
            this._init( );
        }

        /// <summary>
        /// Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.
        /// </summary>
        [LowerMultiplicity( @"0" )]
        [UpperMultiplicity( @"1" )]
        [DefaultValue("")]
        [Origin( @"AUTOSAR_ECUC" )]
        [DefinitionRef( "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR" )]
        [ParameterType( EnumParameterType.Reference )]
        [PropertyType( EnumPropertyType.Reference )]
        [DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [Category("SpiDemEventParameterRefs")]
        [Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
        public string SPI_E_HARDWARE_ERROR
        {
            get
            {
                  return this._SPI_E_HARDWARE_ERROR.GetValue( );
            }
            set
            {
                 this._SPI_E_HARDWARE_ERROR.SetValue( value);
            }
        }

        private void _init()
        {
             this._SPI_E_HARDWARE_ERROR = new Parameter<string>( this, "SPI_E_HARDWARE_ERROR");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
             return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation( "SPI_E_HARDWARE_ERROR", EnumPropertyType.Reference, new [] { "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR" } )
        };

        #region IModuleContainer Members

        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            ((ContainerBase)this).SetName(name);
        }

        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
             return ((ContainerBase)this).CheckSetName(name);
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
             get {  return ((ContainerBase)this).DefinitionReference; }
        }

        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
             get {  return ((ContainerBase)this).Description; }
             set {  ((ContainerBase)this).Description = value; }
        }

        #endregion
    }
}
