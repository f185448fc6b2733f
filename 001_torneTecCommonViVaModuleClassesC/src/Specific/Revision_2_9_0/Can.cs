/*
 * Top-level module object for one CAN driver configuration, built on Module and created through a
 * ModuleManager. The constructor fixes the schema namespaces, the refined and own definition paths
 * and the parameter definition version. It then creates one Container each for CanConfigSet and
 * CanGeneral, owned by this module. The two read-only properties expose each container's Item
 * through its interface, and ImplementedInterface reports ICan.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.CmnEcuConfigBaseServices;
    
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Description("This container holds the configuration of a single CAN Driver.")]
    [Category("Can")]
    [UpperMultiplicity("")]
    [LowerMultiplicity("0")]
    [ShortName("Can")]
    [UUID("DSECUC:a0cdfb22-0016-42f7-bca9-e4439a34ab37")]
    [DefinitionRef("/torneTec_Sim/Can")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Can : Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICan
    {

        /// <summary>
        /// Both entries are marked as containers, not parameters. They give the two child names and
        /// paths in the same order as the properties below.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanConfigSet", EnumPropertyType.Container, new []{
                            "/torneTec_Sim/Can/CanConfigSet"}),
                new ContainerPropertyInformation("CanGeneral", EnumPropertyType.Container, new []{
                            "/torneTec_Sim/Can/CanGeneral"})};

        /// <summary>
        /// Assigned once in the constructor. No setter replaces it, so the same Container serves
        /// for the life of the module.
        /// </summary>
        private Container<CanConfigSet> _CanConfigSet;

        private Container<CanGeneral> _CanGeneral;

        /// <summary>
        /// There is no parameterless constructor, so every Can needs a ModuleManager. The base
        /// constructor runs before the namespaces, paths and version are set, and the two child
        /// containers are created last.
        /// </summary>
        public Can(ModuleManager moduleManager)
                : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Can";
            this.DefinitionReference = "/torneTec_Sim/Can";
            this.parameterDefinitionVersion = "2.9.0";
            this._CanConfigSet = new Container<CanConfigSet>(this);
            this._CanGeneral = new Container<CanGeneral>(this);
        }

        /// <summary>
        /// Reports the ICan interface type rather than the concrete class. The value is fixed, so
        /// every instance returns the same type.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICan);
            }
        }

        [Category("CanConfigSet")]
        [Description("This container contains the configuration parameters and sub containers of the AUTOSAR Can module.")]
        [DefinitionRef("/torneTec_Sim/Can/CanConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [UUID("DSECUC:31828723-6124-4ef8-92bc-dbcbe0e993b3")]
        [ShortName("CanConfigSet")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanConfigSet CanConfigSet
        {
            get
            {
                // Returns Item with no null check here; whether a child exists at first read
                // depends on Container<CanConfigSet>.
                return this._CanConfigSet.Item;
            }
        }

        [Category("CanGeneral")]
        [Description("This container contains the parameters related each CAN Driver Unit.")]
        [DefinitionRef("/torneTec_Sim/Can/CanGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [UUID("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
        [ShortName("CanGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ICanGeneral CanGeneral
        {
            get
            {
                // Read-only, like CanConfigSet: callers reach the child through Item but cannot
                // swap the Container.
                return this._CanGeneral.Item;
            }
        }

        /// <summary>
        /// Returns the shared static table, so every instance reports the same two child entries.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

    }
}
