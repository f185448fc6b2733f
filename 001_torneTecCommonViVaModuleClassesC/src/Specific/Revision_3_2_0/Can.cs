/*
 * Models the top-level module of a CAN driver configuration; it derives from Module rather than
 * ContainerBase, unlike the nested containers. The constructor needs a ModuleManager and records
 * the schema namespaces, the refined standard definition path, its own definition path and the
 * parameter definition version. It then creates one single-item Container wrapper for each of its
 * two child containers. The properties hand out each wrapper's Item through the child's interface,
 * and GetPropertyInformation lists both children as PreConfig entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [  System.CodeDom.Compiler.GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]  [ Category( "Can" ) ]
    [ Description( "This container holds the configuration of a single CAN Driver." ) ]
    [ UUIDAttribute( "DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37" ) ]
    [ ShortName( "Can" ) ]
    [ LowerMultiplicityAttribute( "0" ) ]
    [ UpperMultiplicityAttribute( "" ) ]
    [ DefinitionRefAttribute( "/torneTec_Sim/Can" ) ]
    [ SupportedConfigVariant("VARIANT-POST-BUILD")]
    [ SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Can : Module, ICan
    {
		private Container<CanConfigSet> _CanConfigSet;
		private Container<CanGeneral> _CanGeneral;

        /// <summary>
        /// There is no parameterless constructor, so a Can is only built with a ModuleManager;
        /// every value set here is the same for all instances.
        /// </summary>
        public Can( ModuleManager moduleManager ) : base( moduleManager )
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
            DefinitionReference = "/torneTec_Sim/Can";

            // Records the definition version, the same 3.2.0 that names the namespace and folder
            // of these classes.
            parameterDefinitionVersion = "3.2.0";

            // Each wrapper takes this module as its owner. Both are created here, so the
            // CanConfigSet and CanGeneral getters never read a null field.
            _CanConfigSet	= new Container< CanConfigSet>( this );
            _CanGeneral	= new Container< CanGeneral>( this );
        }

        /// <summary>
        /// Returns typeof(ICan), the interface this class declares, letting callers map the module
        /// to its interface.
        /// </summary>
        public override Type ImplementedInterface 
        {
            get { 
            	return typeof(ICan);
            }
        }

		/// <summary>
		/// Exposes the wrapper's Item as ICanConfigSet; the attributes declare exactly one such
		/// child, and this getter adds no check of its own.
		/// </summary>
		[ Description( "This container contains the configuration parameters and sub containers of the AUTOSAR Can module." ) ] 		[ Category( "CanConfigSet" ) ] 		[ UUIDAttribute( "DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3" ) ]		[ ShortNameAttribute( "CanConfigSet" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Can/CanConfigSet" ) ] 		[ PropertyType( EnumPropertyType.PreConfig ) ] 		[Browsable(false)]
		public ICanConfigSet CanConfigSet
		{ 			get 			{ 				return _CanConfigSet.Item; 			} 		}
		/// <summary>
		/// Same pattern as CanConfigSet: hands out the single wrapped CanGeneral through
		/// ICanGeneral without any check.
		/// </summary>
		[ Description( "This container contains the parameters related each CAN Driver Unit." ) ] 		[ Category( "CanGeneral" ) ] 		[ UUIDAttribute( "DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1" ) ]		[ ShortNameAttribute( "CanGeneral" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "1" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Can/CanGeneral" ) ] 		[ PropertyType( EnumPropertyType.PreConfig ) ] 		[Browsable(false)]
		public ICanGeneral CanGeneral
		{ 			get 			{ 				return _CanGeneral.Item; 			} 		}

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return Can.propertyInformation;
        }

        /// <summary>
        /// Both entries are PreConfig, the same kind given by the PropertyType attributes on the
        /// two child properties.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation( "CanConfigSet", EnumPropertyType.PreConfig, new[] { "/torneTec_Sim/Can/CanConfigSet" } ),
			new ContainerPropertyInformation( "CanGeneral", EnumPropertyType.PreConfig, new[] { "/torneTec_Sim/Can/CanGeneral" } ),
		};
    }
}
