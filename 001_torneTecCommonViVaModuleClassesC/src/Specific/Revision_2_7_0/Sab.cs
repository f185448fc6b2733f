namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0 {
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    /// <summary>
    /// Module 'Sab'. Description: Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).
    /// </summary>
    [GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute(@"Sab")]
    [DescriptionAttribute(@"Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
    [UUIDAttribute(@"DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
    [ShortNameAttribute(@"Sab")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Sab")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Sab : Module, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISab, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISab_SabDataTypeConfiguration, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISab_SabStateManagement, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISab_SabContainerContents {

        private Containers<SabDataTypeConfiguration, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabDataTypeConfiguration> _SabDataTypeConfiguration;
        private Container<SabStateManagement> _SabStateManagement;
        private Containers<SabContainerContents, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabContainerContents> _SabContainerContents;

        public Sab(ModuleManager moduleManager) : base(moduleManager) {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"";
            this.DefinitionReference = @"/torneTec_Sim/Sab";
            this.parameterDefinitionVersion = @"2.7.0";
            this._SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabDataTypeConfiguration>(this, false);
            this._SabStateManagement = new Container<SabStateManagement>(this);
            this._SabContainerContents = new Containers<SabContainerContents, ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabContainerContents>(this, false);
        }
        public override Type ImplementedInterface {
            get {
                return typeof(ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISab);
            }
        }

        /// <summary>
        /// Container 'SabDataTypeConfiguration'. Description: This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
        /// </summary>
        [CategoryAttribute(@"SabDataTypeConfiguration")]
        [DescriptionAttribute(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
        [UUIDAttribute(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
        [ShortNameAttribute(@"SabDataTypeConfiguration")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Template)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabDataTypeConfiguration> SabDataTypeConfiguration {
            get {
                return this._SabDataTypeConfiguration;
            }
        }

        /// <summary>
        /// Container 'SabStateManagement'. Description: Describes the interaction between the ECU state machine and the simulator backplane.
        /// </summary>
        [CategoryAttribute(@"SabStateManagement")]
        [DescriptionAttribute(@"Describes the interaction between the ECU state machine and the simulator backplane.")]
        [UUIDAttribute(@"DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
        [ShortNameAttribute(@"SabStateManagement")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabStateManagement")]
        [PropertyTypeAttribute(EnumPropertyType.Template)]
        [Browsable(false)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabStateManagement SabStateManagement
        {
            get {
                return this._SabStateManagement.Item;
            }
        }

        /// <summary>
        /// Container 'SabContainerContents'. Description: Describes the contents of the container.
        /// </summary>
        [CategoryAttribute(@"SabContainerContents")]
        [DescriptionAttribute(@"Describes the contents of the container.")]
        [UUIDAttribute(@"DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
        [ShortNameAttribute(@"SabContainerContents")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Sab/SabContainerContents")]
        [PropertyTypeAttribute(EnumPropertyType.Template)]
        [Browsable(false)]
        public IContainers<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ISabContainerContents> SabContainerContents {
            get {
                return this._SabContainerContents;
            }
        }

        /// <summary>
        /// Returns the Containers and Parameters of this Module
        /// </summary>
        /// <returns>Containers and parameters </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return Sab.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation(@"SabDataTypeConfiguration", EnumPropertyType.Template, new string[1] {"/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
            new ContainerPropertyInformation(@"SabStateManagement", EnumPropertyType.Template, new string[1] {"/torneTec_Sim/Sab/SabStateManagement"}),
            new ContainerPropertyInformation(@"SabContainerContents", EnumPropertyType.Template, new string[1] {"/torneTec_Sim/Sab/SabContainerContents"}),
        };
    }
}
