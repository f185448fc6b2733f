namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Reflection;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// Module Description of the &apos;SimulatorAbstraction&apos; module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Sab")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [Category("Sab")]
    [Description("Module Description of the \'SimulatorAbstraction\' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Sab : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab_SabDataTypeConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab_SabMemorySegmentConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab_SabStateManagement, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab_SabContainerContents
    {
        /// <summary>
        /// The four child fields are filled in the constructor, not by an _init method, because a
        /// module is built only with a module manager.
        /// </summary>
        private Containers<SabDataTypeConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabDataTypeConfiguration> _SabDataTypeConfiguration = null;
        
        private Containers<SabMemorySegmentConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration = null;
        
        private Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0.SabStateManagement> _SabStateManagement = null;
        
        private Containers<SabContainerContents, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabContainerContents> _SabContainerContents = null;
        
        /// <summary>
        /// Initializes a new instance of the Sab class.
        /// </summary>
        /// <param name="moduleManager">
        /// modulemanager to attach to
        /// </param>
        public Sab(ModuleManager moduleManager) : 
            base(moduleManager)
        {
            // The namespace and schema instance URIs go with the module; keep them as written so
            // exported files use the same namespaces.
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // An empty string here means this module refines no other definition.
            base.RefinedModuleDefinition = "";
            // Set on base, so it must equal the DefinitionRefAttribute on the class, which has the
            // same path.
            base.DefinitionReference = "/torneTec_Sim/Sab";
            // Ties the generated model to parameter definition version 3.4.0, the same revision as
            // this namespace.
            this.parameterDefinitionVersion = "3.4.0";
            // The child lists are created with this module as owner; the false argument is passed
            // the same way to every list here.
            this._SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabDataTypeConfiguration>(this, false);
            this._SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegmentConfiguration>(this, false);
            // A single Container rather than a list, matching the multiplicity of exactly one on
            // SabStateManagement.
            this._SabStateManagement = new Container<SabStateManagement>(this);
            this._SabContainerContents = new Containers<SabContainerContents, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabContainerContents>(this, false);
        }
        
        /// <summary>
        /// Reports the ISab interface even though the class implements several others, so code that
        /// looks up the module by interface finds it through this one type.
        /// </summary>
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISab);
            }
        }
        
        /// <summary>
        /// This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabDataTypeConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
        [Category("SabDataTypeConfiguration")]
        [Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Array)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabDataTypeConfiguration> SabDataTypeConfiguration
        {
            get
            {
                return this._SabDataTypeConfiguration;
            }
        }
        
        /// <summary>
        /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabMemorySegmentConfiguration")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
        [Category("SabMemorySegmentConfiguration")]
        [Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Array)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
        {
            get
            {
                return this._SabMemorySegmentConfiguration;
            }
        }
        
        /// <summary>
        /// Describes the interaction between the ECU state machine and the simulator backplane.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabStateManagement")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
        [Category("SabStateManagement")]
        [Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Array)]
        [Browsable(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabStateManagement SabStateManagement
        {
            // Returns the held Item rather than the container wrapper, so callers see the state
            // management data directly.
            get
            {
                // Whether Item can be null before a child is added depends on Container, which is
                // not shown here.
                return this._SabStateManagement.Item;
            }
        }
        
        /// <summary>
        /// [Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.
        /// </summary>
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SabContainerContents")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
        [Category("SabContainerContents")]
        [Description("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(EnumPropertyType.Array)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISabContainerContents> SabContainerContents
        {
            // Still exposed for reading and migration even though the description marks this data
            // as deprecated and no longer evaluated.
            get
            {
                return this._SabContainerContents;
            }
        }
        
        /// <summary>
        /// Lists all four children in declaration order; each name and path must match the property
        /// and its DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation =
        {
                new ContainerPropertyInformation("SabDataTypeConfiguration", EnumPropertyType.Array, new string[] {@"/torneTec_Sim/Sab/SabDataTypeConfiguration"}), 
                new ContainerPropertyInformation("SabMemorySegmentConfiguration", EnumPropertyType.Array, new string[] {@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}), 
                new ContainerPropertyInformation("SabStateManagement", EnumPropertyType.Array, new string[] {@"/torneTec_Sim/Sab/SabStateManagement"}), 
                new ContainerPropertyInformation("SabContainerContents", EnumPropertyType.Array, new string[] {@"/torneTec_Sim/Sab/SabContainerContents"})
        };
        
        /// <summary>
        /// Allows to enumerate all properties of the current implementation of the torneTec.CmnEcuConfigBaseServices.IContainerSource.
        /// </summary>
        /// <returns>An IEnumerable over ContainerPropertyInformation values, each ContainerPropertyInformation representing a property of the torneTec.CmnEcuConfigBaseServices.IContainerSource.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, so its entries are the same for every Sab instance.
            return propertyInformation;
        }
    }
}
