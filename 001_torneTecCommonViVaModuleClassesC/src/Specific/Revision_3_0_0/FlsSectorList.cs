/*
 * Holds the list of flash sector groups: a Containers collection of FlsSector children, created in
 * _init with this list passed to it and exposed only through the IContainers<IFlsSector>
 * interface. Both constructors run _init, GetPropertyInformation returns a single static entry for
 * the child collection, and the IModuleContainer members forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections.Generic;
    using System.Collections;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("FlsSectorList")]
    [Description("List of flashable sectors and pages.")]
    [UUID("DSECUC:d0ba5308-6ecb-4e01-9b3f-7477280b5b4c")]
    [ShortName("FlsSectorList")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.BlueprintContainer)]
    public  class FlsSectorList : ContainerBase, IFlsSectorList
    {
        public FlsSectorList() : base()
        {
            _init();
        }
        
        public FlsSectorList(IContainerHome parent, string name) : base ( parent, name)
        {

            _init();
        }
        
        #region Implementation of IFlsSectorList
		  
        /// <summary>
        /// The property shares its name with the FlsSector class; the getter-only collection is
        /// built once in _init, so callers add or remove sectors through it instead of replacing
        /// it.
        /// </summary>
        [Category("FlsSector")]
        [Description("Configuration description of a flashable sector")]
        [UUID("DSECUC:4f9f206d-6c60-4902-8230-c0c5fad29fd9")]
        [ShortName("FlsSector")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector")]
        [PropertyType(EnumPropertyType.Null)]
        [Browsable(false)]
        public IContainers<IFlsSector> FlsSector { get { return _FlsSector; } }
        /// <summary>
        /// The concrete FlsSector type is kept as a type argument, while the public side sees only
        /// IFlsSector.
        /// </summary>
        private Containers<FlsSector, IFlsSector> _FlsSector;
        #endregion
        
        private void _init()
        {
            _FlsSector = new Containers<FlsSector, IFlsSector>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// nameof(FlsSector) yields "FlsSector" whether it binds to the property or the class, and
        /// the entry uses EnumPropertyType.Null, matching the PropertyType attribute on the
        /// collection.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation(nameof(FlsSector), EnumPropertyType.Null, new List<string> { "/torneTec_Sim/Fls/FlsConfigSet/FlsSectorList/FlsSector" })
        };

        #region IModuleContainer

        /// <summary>
        /// These calls reach the ContainerBase members non-virtually through base.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference => base.DefinitionReference;

        string IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }

        #endregion
    }
}
