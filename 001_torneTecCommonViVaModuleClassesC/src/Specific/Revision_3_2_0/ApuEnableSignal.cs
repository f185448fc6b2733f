/*
 * Models an optional configuration container that ties a numeric identifier to a string reference
 * pointing at a signal container elsewhere in the configuration. Each instance keeps two Parameter
 * objects created in _init, which both constructors call: an Int64 identifier seeded to 0 and a
 * string reference. The properties read and write through those Parameters. GetPropertyInformation
 * returns a static table that marks one entry as a definition and the other as a reference, and
 * the explicit IModuleContainer members forward to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [  System.CodeDom.Compiler.GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]  [ Category( "ApuEnableSignal" ) ]
    [ Description( "An ApuEnable signal links to a schedule table. This boolean enables a schedule table based on an external VPU port (boolean) " ) ]
    [ UUIDAttribute( "DSECUC:49e31021-e779-4188-a756-3fccc145672e" ) ]
    [ ShortNameAttribute( "ApuEnableSignal" ) ]
    [ LowerMultiplicityAttribute( "0" ) ]
    [ UpperMultiplicityAttribute( "" ) ]
    [ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal" ) ]
    [Browsable(false)]
    [ ContainerType( EnumContainerType.Undefined ) ]
    public class ApuEnableSignal :ContainerBase, IApuEnableSignal
    {
		/// <summary>
		/// Backing store for the identifier; the property's attributes declare the range 0 to 65535
		/// and a default of 0.
		/// </summary>
		private Parameter<long> _ApuEnableSignalId;
		/// <summary>
		/// Holds the reference as a string path; the DestinationRef attribute on the property names
		/// the kind of container that path should point to.
		/// </summary>
		private Parameter<string> _ApuEnableSignalDapSignalRef;

        public ApuEnableSignal() 
        {
            _init();
        }

        public ApuEnableSignal( IContainerHome parent, string name ) : base( parent, name )
		{
            _init();
		}

		/// <summary>
		/// Both accessors only forward to their Parameter. The Min/Max attributes declare the
		/// range, but this setter checks nothing, so a value such as 70000 reaches SetValue
		/// unchanged.
		/// </summary>
		[ Category( "ApuEnableSignal" ) ] 		[ Description( "Identifier for the rotational event schedule table. " ) ] 		[ DefaultValue( "0" ) ] [ OriginAttribute( "DSPACESIM_ECUC" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId" ) ]		[ MinValueAttribute( "0" ) ]		[ MaxValueAttribute( "65535" ) ]		[ SymbolicNameValueAttribute(true) ]		[ ParameterType(EnumParameterType.IntegerDef) ]		[ PropertyType(EnumPropertyType.Definition) ]		public Int64 ApuEnableSignalId 		{			get 			{				return _ApuEnableSignalId.GetValue();			}			set 			{				_ApuEnableSignalId.SetValue( value );			}		}		[ Category( "ApuEnableSignal" ) ] 		[ Description( "Reference to the DAP signal" ) ] 		[ DefaultValue( "" ) ] [ OriginAttribute( "AUTOSAR_ECUC" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef" ) ]		[ ParameterType(EnumParameterType.ReferenceDef) ]		[ PropertyType(EnumPropertyType.Reference) ]		[ DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]		public String ApuEnableSignalDapSignalRef 		{			get 			{				return _ApuEnableSignalDapSignalRef.GetValue();			}			set 			{				_ApuEnableSignalDapSignalRef.SetValue( value );			}		}

        private void _init() 
        {
			_ApuEnableSignalId	= new Parameter<long>( this, "ApuEnableSignalId");
			// Seeds the identifier with 0L, so a fresh container reads 0, matching the
			// DefaultValue attribute, before any setter call.
			_ApuEnableSignalId.SetValue( 0L );
			// The reference gets no starting value, so its initial content depends on
			// Parameter<string> alone.
			_ApuEnableSignalDapSignalRef	= new Parameter<string>(this, "ApuEnableSignalDapSignalRef");		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return ApuEnableSignal.propertyInformation;
        }

        /// <summary>
        /// Shared by every instance. The second entry is tagged Reference rather than Definition,
        /// mirroring the PropertyType attribute on ApuEnableSignalDapSignalRef.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation( "ApuEnableSignalId", EnumPropertyType.Definition, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalId" } ),
			new ContainerPropertyInformation( "ApuEnableSignalDapSignalRef", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuEnableSignal/ApuEnableSignalDapSignalRef" } ),
		};

        /// <summary>
        /// This and the following explicit members forward to ContainerBase, exposing its name,
        /// reference and description through IModuleContainer.
        /// </summary>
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
            get {
                return DefinitionReference;
            }
        }

        string IModuleContainer.Description 
        {
            get {
                return Description;
            }

            set {
                Description = value;
            }
        }
	}
}
