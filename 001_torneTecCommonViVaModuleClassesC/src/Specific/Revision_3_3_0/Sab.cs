/*
 * Defines the top-level module object with four child slots: data-type settings, memory-segment
 * settings, state management and deprecated container contents. The constructor takes a
 * ModuleManager and sets the module's XML namespace values, definition reference and parameter
 * definition version. It then creates each slot with this module as owner. Three slots are
 * collections exposed as IContainers<T> of their interface type. State management is a single
 * Container<SabStateManagement> whose Item is returned directly as ISabStateManagement.
 * ImplementedInterface and GetPropertyInformation give callers fixed metadata about the module
 * that does not depend on instance data.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;

    /// <summary>
    /// Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces
    /// between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Sab")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.Category("Sab")]
    [global::System.ComponentModel.Description("Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
    public class Sab : global::torneTec.CmnEcuConfigBaseServices.Module, ISab
    {
        #region Public properties

        /// <summary>
        /// This container defines which standard data types are already defined in the V-ECU implementation code.
        /// In order to avoid double type definitions, such data types must not be defined in the simulation environment.
        /// Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the
        /// simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32,
        /// Float32/64) have to be configured here.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDataTypeConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("SabDataTypeConfiguration")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration
        {
            get
            {
                // Returns the collection object itself, typed by interface. The attributes declare
                // zero or one element, so an empty collection stands for an absent optional
                // configuration.
                return this._SabDataTypeConfiguration;
            }
        }

        /// <summary>
        /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their
        /// mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment
        /// and vice versa.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegmentConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("SabMemorySegmentConfiguration")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
        {
            get
            {
                // Same pattern as SabDataTypeConfiguration: the collection object is handed out,
                // and memory-segment configurations are added or read through it.
                return this._SabMemorySegmentConfiguration;
            }
        }

        /// <summary>
        /// Describes the interaction between the ECU state machine and the simulator backplane.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabStateManagement")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("SabStateManagement")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
        public ISabStateManagement SabStateManagement
        {
            get
            {
                // Unlike the other three properties, this one unwraps the single-instance holder
                // and returns its Item. Callers get the child object rather than the holder, in
                // line with the 1..1 multiplicity declared in the attributes.
                return this._SabStateManagement.Item;
            }
        }

        /// <summary>
        /// [Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration
        /// reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabContainerContents")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.Category("SabContainerContents")]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<ISabContainerContents> SabContainerContents
        {
            get
            {
                // Still created and exposed so existing configurations can carry the data,
                // although its description marks it deprecated and no longer evaluated.
                return this._SabContainerContents;
            }
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Each collection field pairs the concrete child class with the interface type that the
        /// matching public property exposes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;
        private global::torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;
        /// <summary>
        /// Single-instance holder typed by the concrete class. The SabStateManagement property
        /// reaches the child through Item and returns it as the interface.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<SabStateManagement> _SabStateManagement;
        private global::torneTec.CmnEcuConfigBaseServices.Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;

        #endregion

        #region Constructors

        /// <summary>
        /// All four child holders must be created here before any property is read. Otherwise the
        /// collection getters would return null, and SabStateManagement would throw when reading
        /// Item.
        /// </summary>
        public Sab(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            // Sets the XML namespace of the AUTOSAR R4.0 schema, followed by the standard XML
            // Schema-instance namespace.
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            // Must match the DefinitionRefAttribute on the class and be the prefix of every
            // definition reference listed in propertyInformation.
            this.DefinitionReference = "/torneTec_Sim/Sab";
            // Records parameter definition revision 3.3.0, the same revision named by this
            // namespace's Revision_3_3_0 segment.
            this.parameterDefinitionVersion = "3.3.0";
            // The three collection slots are each built with this module as owner and the same
            // false argument. Their element types are the concrete child classes.
            this._SabDataTypeConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration>(this, false);
            this._SabMemorySegmentConfiguration = new global::torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration>(this, false);
            // The state-management slot takes only the owner, because it is a single-instance
            // holder rather than a collection.
            this._SabStateManagement = new global::torneTec.CmnEcuConfigBaseServices.Container<SabStateManagement>(this);
            this._SabContainerContents = new global::torneTec.CmnEcuConfigBaseServices.Containers<SabContainerContents, ISabContainerContents>(this, false);
        }

        #endregion

        #region Module

        public override System.Type ImplementedInterface
        {
            get
            {
                // Reports ISab, the interface this class declares. If the class's interface
                // changes, this value must change with it.
                return typeof(ISab);
            }
        }

        #endregion
        #region IModuleElement

        /// <summary>
        /// Gets an enumerable over parameter or container properties and the corresponding definition refs.
        /// </summary>
        /// <returns>Corresponding enumerable.</returns>
        public override System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the static array shared by every Sab instance. It lists property metadata
            // only, not how many children each slot currently holds.
            return propertyInformation;
        }

        /// <summary>
        /// The order and names must match the four public container properties; each definition ref
        /// extends "/torneTec_Sim/Sab".
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "SabDataTypeConfiguration",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,
                new string[] {
                    "/torneTec_Sim/Sab/SabDataTypeConfiguration"
                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "SabMemorySegmentConfiguration",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,
                new string[] {
                    "/torneTec_Sim/Sab/SabMemorySegmentConfiguration"
                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "SabStateManagement",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,
                new string[] {
                    "/torneTec_Sim/Sab/SabStateManagement"
                }),
            new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                "SabContainerContents",
                global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container,
                new string[] {
                    "/torneTec_Sim/Sab/SabContainerContents"
                })
        };
        #endregion

    }

}
