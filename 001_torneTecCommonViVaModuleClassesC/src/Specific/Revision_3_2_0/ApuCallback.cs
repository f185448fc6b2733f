/*
 * Models an optional configuration container that holds one string setting: the name of a function
 * to call when an event fires. Both constructors run _init, so the backing Parameter exists
 * whether the object is built on its own or under a parent. The public property reads and writes
 * through that Parameter. A static table describes the property to GetPropertyInformation, and the
 * explicit IModuleContainer members forward to the inherited ContainerBase members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [  System.CodeDom.Compiler.GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]  [ Category( "ApuCallback" ) ]
    [ Description( "This container specifies the parameters to call a callback function on event. ( EmptyString = no callback) " ) ]
    [ UUIDAttribute( "DSECUC:820c3659-7e79-4e1a-b8f1-0847c18f2987" ) ]
    [ ShortNameAttribute( "ApuCallback" ) ]
    [ LowerMultiplicityAttribute( "0" ) ]
    [ UpperMultiplicityAttribute( "1" ) ]
    [ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback" ) ]
    [Browsable(false)]
    [ ContainerType( EnumContainerType.Undefined ) ]
    public class ApuCallback :ContainerBase, IApuCallback
    {
		/// <summary>
		/// Backing store for ApuCallbackFcnName. It stays null until _init runs, so every
		/// constructor must call _init before the property is touched.
		/// </summary>
		private Parameter<string> _ApuCallbackFcnName;

        public ApuCallback() 
        {
            _init();
        }

        public ApuCallback( IContainerHome parent, string name ) : base( parent, name )
		{
            _init();
		}

		/// <summary>
		/// Get and set go straight to the Parameter. _init gives it no starting value, unlike
		/// ApuEnableSignalId, so what a fresh read returns rests on Parameter&lt;string&gt; alone.
		/// </summary>
		[ Category( "ApuCallback" ) ] 		[ Description( "Name of the function that is called when the Apu triggers an event." ) ] 		[ DefaultValue( "" ) ] [ OriginAttribute( "AUTOSAR_ECUC" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName" ) ]		[ SymbolicNameValueAttribute(false) ]		[ ParameterType(EnumParameterType.StringLiteralDef) ]		[ PropertyType(EnumPropertyType.Definition) ]		public String ApuCallbackFcnName 		{			get 			{				return _ApuCallbackFcnName.GetValue();			}			set 			{				_ApuCallbackFcnName.SetValue( value );			}		}

        private void _init() 
        {
			// The name passed here matches the property name and the entry in propertyInformation;
			// keep all three equal when renaming.
			_ApuCallbackFcnName	= new Parameter<string>(this, "ApuCallbackFcnName");		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return ApuCallback.propertyInformation;
        }

        /// <summary>
        /// Shared by every instance, with one entry per exposed property that pairs its name and
        /// kind with its definition path.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation( "ApuCallbackFcnName", EnumPropertyType.Definition, new[] { "/torneTec_Sim/Apu/ApuConfigSet/ApuScheduleTable/ApuAction/ApuCallback/ApuCallbackFcnName" } ),
		};

        /// <summary>
        /// These explicit members forward to ContainerBase, so a caller holding only
        /// IModuleContainer reaches the same name, reference and description state.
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
