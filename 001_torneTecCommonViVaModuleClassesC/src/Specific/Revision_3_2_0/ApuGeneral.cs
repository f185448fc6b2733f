/*
 * Models the general settings container of its module, declared as required exactly once, with one
 * boolean switch for development error detection. Both constructors call _init to create the
 * backing Parameter, and the property reads and writes through it. GetPropertyInformation returns
 * a single static entry, and the explicit IModuleContainer members forward to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [  System.CodeDom.Compiler.GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]  [ Category( "ApuGeneral" ) ]
    [ Description( "General Angular processing unit module configuration parameters." ) ]
    [ UUIDAttribute( "DSECUC:240676d5-065e-4377-9387-27805dc3972f" ) ]
    [ ShortNameAttribute( "ApuGeneral" ) ]
    [ LowerMultiplicityAttribute( "1" ) ]
    [ UpperMultiplicityAttribute( "1" ) ]
    [ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuGeneral" ) ]
    [Browsable(false)]
    [ ContainerType( EnumContainerType.Undefined ) ]
    public class ApuGeneral :ContainerBase, IApuGeneral
    {
		/// <summary>
		/// Backing store for ApuDevErrorDetect. _init creates it without an initial value, so a
		/// fresh read depends on what Parameter&lt;bool&gt; yields when unset.
		/// </summary>
		private Parameter<bool> _ApuDevErrorDetect;

        public ApuGeneral() 
        {
            _init();
        }

        public ApuGeneral( IContainerHome parent, string name ) : base( parent, name )
		{
            _init();
		}

		/// <summary>
		/// The lower and upper multiplicity attributes of 1 mark this setting as required exactly
		/// once; the accessors themselves only forward to the Parameter.
		/// </summary>
		[ Category( "ApuGeneral" ) ] 		[ Description( "Switches the Default Error Tracer (Det) detection and notification ON or OFF." ) ] 		[ DefaultValue( "" ) ] [ OriginAttribute( "AUTOSAR_ECUC" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect" ) ]		[ SymbolicNameValueAttribute(false) ]		[ ParameterType(EnumParameterType.Boolean) ]		[ PropertyType(EnumPropertyType.Definition) ]		public Boolean ApuDevErrorDetect 		{			get 			{				return _ApuDevErrorDetect.GetValue();			}			set 			{				_ApuDevErrorDetect.SetValue( value );			}		}

        private void _init() 
        {
			// The name string must match both the property name and the propertyInformation entry.
			_ApuDevErrorDetect	= new Parameter<bool>(this, "ApuDevErrorDetect");		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return ApuGeneral.propertyInformation;
        }

        /// <summary>
        /// One entry, shared by all instances, pairing the property name and Definition kind with
        /// its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation( "ApuDevErrorDetect", EnumPropertyType.Definition, new[] { "/torneTec_Sim/Apu/ApuGeneral/ApuDevErrorDetect" } ),
		};

        /// <summary>
        /// Forwards to the inherited SetName; the explicit members below do the same for
        /// CheckSetName, DefinitionReference and Description.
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
