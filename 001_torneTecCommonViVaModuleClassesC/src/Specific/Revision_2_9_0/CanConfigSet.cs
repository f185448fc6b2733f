/*
 * Configuration set of the CAN module, holding two repeatable lists of child containers:
 * controllers and hardware objects. _init builds one Containers collection for each, with this set
 * as owner. The properties hand out those same collections typed only by their interfaces, so
 * callers work with children through IContainers without seeing the concrete classes. A static
 * table names both lists and their definition paths for generic traversal. The IModuleContainer
 * members forward naming and description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    [Category("CanConfigSet")]
    [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
    [DefinitionRef("/torneTec_Sim/Can/CanConfigSet")]
    [UpperMultiplicity("1")]
    [LowerMultiplicity("1")]
    [ShortName("CanConfigSet")]
    [UUID("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Common)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanConfigSet : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanConfigSet
    {
        
        /// <summary>
        /// Both entries are container lists. Their names match the properties and the collections
        /// built in _init, controllers first.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanController", EnumPropertyType.Container, new []{
                            "/torneTec_Sim/Can/CanConfigSet/CanController"}),
                new ContainerPropertyInformation("CanHardwareObject", EnumPropertyType.Container, new []{
                            "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"})};
        
        /// <summary>
        /// Typed with both the concrete CanController class and its interface. Only the interface
        /// form leaves this class, through the CanController property.
        /// </summary>
        private Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanController> _CanController;
        
        /// <summary>
        /// Built the same way as _CanController, for hardware objects.
        /// </summary>
        private Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanHardwareObject> _CanHardwareObject;
        
        /// <summary>
        /// Creates an unparented set. _init still runs, so both list properties return a collection
        /// rather than null.
        /// </summary>
        public CanConfigSet()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor receives the parent and name before the two collections are created
        /// with this set as owner.
        /// </summary>
        public CanConfigSet(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        [Category("CanController")]
        [Description("This container contains the configuration parameters of the CAN controller(s).")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanController")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [UUID("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
        [ShortName("CanController")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanController> CanController
        {
            get
            {
                // Returns the live collection, not a copy, so changes made through it alter this
                // set. The declared lower bound of one controller is not checked in this getter.
                return this._CanController;
            }
        }
        
        [Category("CanHardwareObject")]
        [Description("This container contains the configuration (parameters) of CAN Hardware Objects.")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [UUID("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65")]
        [ShortName("CanHardwareObject")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanHardwareObject> CanHardwareObject
        {
            get
            {
                // Also the live collection. Each call returns the same object as long as _init is
                // not run again.
                return this._CanHardwareObject;
            }
        }
        
        /// <summary>
        /// Both lists get this set as owner and the same false flag. Running it again would replace
        /// them with empty collections and detach existing children from the properties.
        /// </summary>
        private void _init()
        {
            this._CanController = new Containers<CanController, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanController>(this, false);
            this._CanHardwareObject = new Containers<CanHardwareObject, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanHardwareObject>(this, false);
        }
        
        /// <summary>
        /// Returns the static array itself, so all instances share the two entries.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Forwards to ContainerBase, so renaming through the interface matches the base behaviour.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// The base result passes through unchanged; no extra naming rule is added here.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
    
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Get and set both go to ContainerBase, so text set through the interface is what the base
        /// class returns.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
