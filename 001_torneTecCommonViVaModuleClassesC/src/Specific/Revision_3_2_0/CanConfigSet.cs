/*
 * Models the configuration set of the CAN module, holding two lists of child containers:
 * controllers and hardware objects. Both constructors call _init, which builds one Containers
 * collection per child kind, owned by this object. The properties return those collections
 * themselves, typed as IContainers of the child interface, rather than a single Item as Can does.
 * GetPropertyInformation returns a static table listing both as PreConfig, and the explicit
 * IModuleContainer members forward to ContainerBase.
 */
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    [  System.CodeDom.Compiler.GeneratedCode( "torneTec.CmnEcuConfigBaseServices", "25.2.0.523" ) ]  [ Category( "CanConfigSet" ) ]
    [ Description( "This container contains the configuration parameters and sub containers of the AUTOSAR Can module." ) ]
    [ UUIDAttribute( "DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3" ) ]
    [ ShortNameAttribute( "CanConfigSet" ) ]
    [ LowerMultiplicityAttribute( "1" ) ]
    [ UpperMultiplicityAttribute( "1" ) ]
    [ DefinitionRefAttribute( "/torneTec_Sim/Can/CanConfigSet" ) ]
    [Browsable(false)]
    [ ContainerType( EnumContainerType.Undefined ) ]
    public class CanConfigSet :ContainerBase, ICanConfigSet
    {
		/// <summary>
		/// Each Containers field pairs the concrete class it stores with the interface it hands
		/// out, and the same object serves as the public IContainers view.
		/// </summary>
		private Containers<CanController,  ICanController> _CanController;
		private Containers<CanHardwareObject,  ICanHardwareObject> _CanHardwareObject;

        public CanConfigSet() 
        {
            _init();
        }

        public CanConfigSet( IContainerHome parent, string name ) : base( parent, name )
		{
            _init();
		}

		/// <summary>
		/// Returns the collection field, not an item. Its attributes ask for at least one
		/// controller, but nothing here enforces that count.
		/// </summary>
		[ Description( "This container contains the configuration parameters of the CAN controller(s)." ) ] 		[ Category( "CanController" ) ] 		[ UUIDAttribute( "DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d" ) ]		[ ShortNameAttribute( "CanController" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Can/CanConfigSet/CanController" ) ] 		[ PropertyType( EnumPropertyType.PreConfig ) ] 		[Browsable(false)]
		public IContainers<ICanController> CanController
		{ 			get 			{ 				return _CanController; 			} 		}
		/// <summary>
		/// Same as CanController: the whole hardware-object collection is exposed, and its declared
		/// lower bound of 1 is not checked here.
		/// </summary>
		[ Description( "This container contains the configuration (parameters) of CAN Hardware Objects." ) ] 		[ Category( "CanHardwareObject" ) ] 		[ UUIDAttribute( "DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65" ) ]		[ ShortNameAttribute( "CanHardwareObject" ) ] 		[ LowerMultiplicityAttribute( "1" ) ]		[ UpperMultiplicityAttribute( "" ) ]		[ DefinitionRefAttribute( "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject" ) ] 		[ PropertyType( EnumPropertyType.PreConfig ) ] 		[Browsable(false)]
		public IContainers<ICanHardwareObject> CanHardwareObject
		{ 			get 			{ 				return _CanHardwareObject; 			} 		}

        private void _init() 
        {
			// Both collections take this container as owner and the same false flag. They exist
			// from construction on, so the getters never return null.
			_CanController			= new Containers< CanController, ICanController> ( this, false);
			_CanHardwareObject			= new Containers< CanHardwareObject, ICanHardwareObject> ( this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return CanConfigSet.propertyInformation;
        }

        /// <summary>
        /// Shared by all instances; the names match the two collection properties and their
        /// definition paths.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation( "CanController", EnumPropertyType.PreConfig, new[] { "/torneTec_Sim/Can/CanConfigSet/CanController" } ),
			new ContainerPropertyInformation( "CanHardwareObject", EnumPropertyType.PreConfig, new[] { "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject" } ),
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
