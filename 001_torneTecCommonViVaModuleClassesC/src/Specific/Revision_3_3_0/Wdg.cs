using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Configuration of the Wdg (Watchdog driver) module.
    /// </summary>
    [Category( "Wdg" )]
    [Description( "Configuration of the Wdg (Watchdog driver) module." )]
    [GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [UUIDAttribute( "DSECUC:12dfd788-c729-4f7a-843c-5240db17f79c" )]
    [ShortNameAttribute( "Wdg" )]
    [LowerMultiplicityAttribute( "0" )]
    [UpperMultiplicityAttribute( "" )]
    [DefinitionRefAttribute( "/torneTec_Sim/Wdg" )]
    [SupportedConfigVariantAttribute( "VARIANT-LINK-TIME" )]
    [SupportedConfigVariantAttribute( "VARIANT-POST-BUILD" )]
    [SupportedConfigVariantAttribute( "VARIANT-PRE-COMPILE" )]
    public class Wdg : Module, IWdg, IWdg_WdgDemEventParameterRefs, IWdg_WdgGeneral, IWdg_WdgPublishedInformation, IWdg_WdgSettingsConfig
    {
        private Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs> _WdgDemEventParameterRefs;
        private Container<WdgGeneral> _WdgGeneral;
        private Container<WdgPublishedInformation> _WdgPublishedInformation;
        private Container<WdgSettingsConfig> _WdgSettingsConfig;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="moduleManager">Module manager reference.</param>
        public Wdg( ModuleManager moduleManager )
            : base( moduleManager )
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Wdg";
            DefinitionReference = "/torneTec_Sim/Wdg";
            parameterDefinitionVersion = "3.3.0";
            _WdgDemEventParameterRefs = new Containers<WdgDemEventParameterRefs, IWdgDemEventParameterRefs>( this, false );
            _WdgGeneral = new Container<WdgGeneral>( this );
            _WdgPublishedInformation = new Container<WdgPublishedInformation>( this );
            _WdgSettingsConfig = new Container<WdgSettingsConfig>( this );

        }

        /// <summary>
        /// Type implemented by this instance.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof( torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IWdg );
            }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [Category( "WdgDemEventParameterRefs" )]
        [Description( "Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references." )]
        [UUIDAttribute( "DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb" )]
        [ShortNameAttribute( "WdgDemEventParameterRefs" )]
        [LowerMultiplicityAttribute( "0" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgDemEventParameterRefs" )]
        [PropertyTypeAttribute( EnumPropertyType.Containers )]
        [Browsable( false )]
        public IContainers<IWdgDemEventParameterRefs> WdgDemEventParameterRefs
        {
            get
            {
                return _WdgDemEventParameterRefs;
            }
        }

        /// <summary>
        /// All general parameters of the watchdog driver are collected here.
        /// </summary>
        [Category( "WdgGeneral" )]
        [Description( "All general parameters of the watchdog driver are collected here." )]
        [UUIDAttribute( "DSECUC:5957b91c-cefc-417e-a51f-665912a59f39" )]
        [ShortNameAttribute( "WdgGeneral" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgGeneral" )]
        [PropertyTypeAttribute( EnumPropertyType.Containers )]
        [Browsable( false )]
        public IWdgGeneral WdgGeneral
        {
            get
            {
                return _WdgGeneral.Item;
            }
        }

        /// <summary>
        /// Container holding all Wdg specific published information parameters
        /// </summary>
        [Category( "WdgPublishedInformation" )]
        [Description( "Container holding all Wdg specific published information parameters" )]
        [UUIDAttribute( "DSECUC:e963fac5-3fa0-470d-8c19-aedf181fbd94" )]
        [ShortNameAttribute( "WdgPublishedInformation" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgPublishedInformation" )]
        [PropertyTypeAttribute( EnumPropertyType.Containers )]
        [Browsable( false )]
        public IWdgPublishedInformation WdgPublishedInformation
        {
            get
            {
                return _WdgPublishedInformation.Item;
            }
        }

        /// <summary>
        /// Configuration items for the different watchdog settings, including those for external watchdog hardware.
        /// </summary>
        [Category( "WdgSettingsConfig" )]
        [Description( "Configuration items for the different watchdog settings, including those for external watchdog hardware." )]
        [UUIDAttribute( "DSECUC:cb640f37-3f26-4485-9342-e5263190620e" )]
        [ShortNameAttribute( "WdgSettingsConfig" )]
        [LowerMultiplicityAttribute( "1" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgSettingsConfig" )]
        [PropertyTypeAttribute( EnumPropertyType.Containers )]
        [Browsable( false )]
        public IWdgSettingsConfig WdgSettingsConfig
        {
            get
            {
                return _WdgSettingsConfig.Item;
            }
        }

        /// <summary>
        /// Returns property information of the container.
        /// </summary>
        /// <seealso cref="torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider.GetPropertyInformation()"/>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation( "WdgDemEventParameterRefs", EnumPropertyType.Containers, new[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs" } ),
            new ContainerPropertyInformation( "WdgGeneral", EnumPropertyType.Containers, new[] { "/torneTec_Sim/Wdg/WdgGeneral" } ),
            new ContainerPropertyInformation( "WdgPublishedInformation", EnumPropertyType.Containers, new[] { "/torneTec_Sim/Wdg/WdgPublishedInformation" } ),
            new ContainerPropertyInformation( "WdgSettingsConfig", EnumPropertyType.Containers, new[] { "/torneTec_Sim/Wdg/WdgSettingsConfig" } )
        };
    }
}
