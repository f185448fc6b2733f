using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    /// <summary>
    /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
    /// </summary>
    [Category( "WdgDemEventParameterRefs" )]
    [Description( "Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references." )]
    [GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" )]
    [UUIDAttribute( "DSECUC:50f5e6c8-d780-44a8-829a-cf3ba81eb3cb" )]
    [ShortNameAttribute( "WdgDemEventParameterRefs" )]
    [LowerMultiplicityAttribute( "0" )]
    [UpperMultiplicityAttribute( "1" )]
    [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgDemEventParameterRefs" )]
    [ContainerTypeAttribute( torneTec.CmnEcuConfigBaseServices.EnumContainerType.ParamConf )]
    [Browsable( false )]
    public class WdgDemEventParameterRefs : ContainerBase, IWdgDemEventParameterRefs, IModuleContainer
    {
        private Parameter<string> _WDG_E_DISABLE_REJECTED;
        private Parameter<string> _WDG_E_MODE_FAILED;


        /// <summary>
        /// Default constructor
        /// </summary>
        public WdgDemEventParameterRefs()
            : base()
        {
            _init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        /// <param name="name">Short name of instance.</param>
        public WdgDemEventParameterRefs( IContainerHome parent, string name )
            : base( parent, name )
        {
            _init();
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred.
        /// </summary>
        [Category( "WdgDemEventParameterRefs" )]
        [Description( "Reference to the DemEventParameter which shall be issued when the error Initialization or mode switch failed because it would disable the watchdog has occurred." )]
        [DefaultValue( "" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "0" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED" )]
        [DestinationRefAttribute( "/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF" )]
        [ParameterTypeAttribute( EnumParameterType.Reference )]
        [PropertyTypeAttribute( EnumPropertyType.Parameters )]
        public string WDG_E_DISABLE_REJECTED
        {
            get
            {
                return _WDG_E_DISABLE_REJECTED.GetValue();
            }
            set
            {
                _WDG_E_DISABLE_REJECTED.SetValue( value );
            }
        }

        /// <summary>
        /// Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred.
        /// </summary>
        [Category( "WdgDemEventParameterRefs" )]
        [Description( "Reference to the DemEventParameter which shall be issued when the error Setting a watchdog mode failed (during initialization or mode switch) has occurred." )]
        [DefaultValue( "" )]
        [OriginAttribute( "AUTOSAR_ECUC" )]
        [LowerMultiplicityAttribute( "0" )]
        [UpperMultiplicityAttribute( "1" )]
        [DefinitionRefAttribute( "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED" )]
        [DestinationRefAttribute( "/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF" )]
        [ParameterTypeAttribute( EnumParameterType.Reference )]
        [PropertyTypeAttribute( EnumPropertyType.Parameters )]
        public string WDG_E_MODE_FAILED
        {
            get
            {
                return _WDG_E_MODE_FAILED.GetValue();
            }
            set
            {
                _WDG_E_MODE_FAILED.SetValue( value );
            }
        }
        private void _init()
        {
            _WDG_E_DISABLE_REJECTED = new Parameter<string>( this, "WDG_E_DISABLE_REJECTED" );
            _WDG_E_MODE_FAILED = new Parameter<string>( this, "WDG_E_MODE_FAILED" );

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
            new ContainerPropertyInformation( "WDG_E_DISABLE_REJECTED", EnumPropertyType.Parameters, new[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_DISABLE_REJECTED" } ),
            new ContainerPropertyInformation( "WDG_E_MODE_FAILED", EnumPropertyType.Parameters, new[] { "/torneTec_Sim/Wdg/WdgDemEventParameterRefs/WDG_E_MODE_FAILED" } )
        };

        void IModuleContainer.SetName( string name )
        {
            SetName( name );
        }

        bool IModuleContainer.CheckSetName( string name )
        {
            return CheckSetName( name );
        }

        string IModuleContainer.DefinitionReference
        {
            get 
            { 
                return DefinitionReference; 
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                return Description;
            }
            set
            {
                Description = value;
            }
        }
    }
}
