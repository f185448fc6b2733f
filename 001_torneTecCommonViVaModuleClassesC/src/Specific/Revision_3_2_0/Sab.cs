namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;

    /// <summary>
    /// <para>Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Sab")]
    [System.ComponentModel.DescriptionAttribute("Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
    [UUIDAttribute("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
    [ShortNameAttribute("Sab")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Sab")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Sab : Module, ISab, ISab_SabDataTypeConfiguration, ISab_SabMemorySegmentConfiguration, ISab_SabStateManagement, ISab_SabContainerContents
    {
        /// <summary>
        /// Initializes an instance of the <see cref="Sab"/> class. This method is used to parse the XML files.
        /// </summary>
        /// <param name="moduleManager">The context of the module. This is used to manage the module.</param>
        public Sab(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) :
            base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/Sab";
            this.parameterDefinitionVersion = "3.2.0";
            this._SabDataTypeConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<SabDataTypeConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDataTypeConfiguration>(this, false);
            this._SabMemorySegmentConfiguration = new torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegmentConfiguration, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabMemorySegmentConfiguration>(this, false);
            this._SabStateManagement = new torneTec.CmnEcuConfigBaseServices.Container<SabStateManagement>(this);
            this._SabContainerContents = new torneTec.CmnEcuConfigBaseServices.Containers<SabContainerContents, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainerContents>(this, false);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISab);
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;

        /// <summary>
        /// <para>This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabDataTypeConfiguration")]
        [System.ComponentModel.DescriptionAttribute("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
        [UUIDAttribute("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
        [ShortNameAttribute("SabDataTypeConfiguration")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationContainerProperty)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabDataTypeConfiguration> SabDataTypeConfiguration
        {
            get { return this._SabDataTypeConfiguration; }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;

        /// <summary>
        /// <para>This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabMemorySegmentConfiguration")]
        [System.ComponentModel.DescriptionAttribute("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
        [UUIDAttribute("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
        [ShortNameAttribute("SabMemorySegmentConfiguration")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationContainerProperty)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
        {
            get { return this._SabMemorySegmentConfiguration; }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<SabStateManagement> _SabStateManagement;

        /// <summary>
        /// <para>Describes the interaction between the ECU state machine and the simulator backplane.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabStateManagement")]
        [System.ComponentModel.DescriptionAttribute("Describes the interaction between the ECU state machine and the simulator backplane.")]
        [UUIDAttribute("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
        [ShortNameAttribute("SabStateManagement")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabStateManagement")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationContainerProperty)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabStateManagement SabStateManagement
        {
            get { return this._SabStateManagement.Item; }           
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;

        /// <summary>
        /// <para>[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.</para>
        /// </summary>
        [System.ComponentModel.CategoryAttribute("SabContainerContents")]
        [System.ComponentModel.DescriptionAttribute("[Deprecated] Describes the contents of the container. This data is kept for backward compatibility and migration reasons. It will be removed in future releases and is no longer evaluated by importing products.")]
        [UUIDAttribute("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
        [ShortNameAttribute("SabContainerContents")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Sab/SabContainerContents")]
        [PropertyTypeAttribute(CmnEcuConfigBaseServices.EnumPropertyType.ModuleConfigurationContainerProperty)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISabContainerContents> SabContainerContents
        {
            get { return this._SabContainerContents; }
        }

        /// <summary>
        /// This method returns a collection of properties defined within this container. Internally used for serialization.
        /// </summary>
        /// <return>Returns the collection of properties.</return>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("SabDataTypeConfiguration", EnumPropertyType.ModuleConfigurationContainerProperty, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
            new ContainerPropertyInformation("SabMemorySegmentConfiguration", EnumPropertyType.ModuleConfigurationContainerProperty, new string[]{"/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}),
            new ContainerPropertyInformation("SabStateManagement", EnumPropertyType.ModuleConfigurationContainerProperty, new string[]{"/torneTec_Sim/Sab/SabStateManagement"}),
            new ContainerPropertyInformation("SabContainerContents", EnumPropertyType.ModuleConfigurationContainerProperty, new string[]{"/torneTec_Sim/Sab/SabContainerContents"})
        };

    }
}
