using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    /// <summary>Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"Sab")]
    [Description(@"Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
    [UUID(@"DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
    [ShortName(@"Sab")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Sab")]
    [SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
    public class Sab : Module, ISab, ISab_SabDataTypeConfiguration, ISab_SabMemorySegmentConfiguration, ISab_SabStateManagement, ISab_SabContainerContents
    {
        private Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;
        
        private Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;
        
        private Container<SabStateManagement> _SabStateManagement;
        
        private Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;
        
        public Sab(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = @"http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = @"";
            this.DefinitionReference = @"/torneTec_Sim/Sab";
            this.parameterDefinitionVersion = @"2.9.0";
            this._SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration>(this, false);
            this._SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration>(this, false);
            this._SabStateManagement = new Container<SabStateManagement>(this);
            this._SabContainerContents = new Containers<SabContainerContents, ISabContainerContents>(this, false);
        }

        public override Type ImplementedInterface
        {
            get
            {
                return typeof(ISab);
            }
        }
        
        /// <summary>This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.</summary>
        [Category(@"SabDataTypeConfiguration")]
        [Description(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
        [UUID(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
        [ShortName(@"SabDataTypeConfiguration")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
        [PropertyType(EnumPropertyType.Static)]
        [Browsable(false)]
        public IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration
        {
            get
            {
                return this._SabDataTypeConfiguration;
            }
        }
        
        /// <summary>This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.</summary>
        [Category(@"SabMemorySegmentConfiguration")]
        [Description(@"This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
        [UUID(@"DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
        [ShortName(@"SabMemorySegmentConfiguration")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
        [PropertyType(EnumPropertyType.Static)]
        [Browsable(false)]
        public IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
        {
            get
            {
                return this._SabMemorySegmentConfiguration;
            }
        }
        
        /// <summary>Describes the interaction between the ECU state machine and the simulator backplane.</summary>
        [Category(@"SabStateManagement")]
        [Description(@"Describes the interaction between the ECU state machine and the simulator backplane.")]
        [UUID(@"DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
        [ShortName(@"SabStateManagement")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement")]
        [PropertyType(EnumPropertyType.Static)]
        [Browsable(false)]
        public ISabStateManagement SabStateManagement
        {
            get
            {
                return this._SabStateManagement.Item;
            }
        }
        
        /// <summary>Describes the contents of the container.</summary>
        [Category(@"SabContainerContents")]
        [Description(@"Describes the contents of the container.")]
        [UUID(@"DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
        [ShortName(@"SabContainerContents")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabContainerContents")]
        [PropertyType(EnumPropertyType.Static)]
        [Browsable(false)]
        public IContainers<ISabContainerContents> SabContainerContents
        {
            get
            {
                return this._SabContainerContents;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SabDataTypeConfiguration", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
                new ContainerPropertyInformation("SabMemorySegmentConfiguration", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}),
                new ContainerPropertyInformation("SabStateManagement", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Sab/SabStateManagement"}),
                new ContainerPropertyInformation("SabContainerContents", EnumPropertyType.Static, new string[] {
                            "/torneTec_Sim/Sab/SabContainerContents"})};
    }

    /// <summary>This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category(@"SabDataTypeConfiguration")]
    [Description(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [UUID(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [ShortName(@"SabDataTypeConfiguration")]
    [LowerMultiplicity(@"0")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.ModuleContainer)]
    public class SabDataTypeConfiguration : ContainerBase, ISabDataTypeConfiguration
    {
        private Parameter<System.Nullable<bool>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;

        private Parameter<System.Nullable<bool>> _Sab_RteTypeContains_UIntxx;
        
        public SabDataTypeConfiguration()
        {
            this._init();
        }
        
        public SabDataTypeConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.</summary>
        [Category(@"SabDataTypeConfiguration")]
        [Description(@"If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValue(@"false")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx" +
            @"")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Modifiable)]
        public System.Nullable<bool> Sab_RteTypeContains_Bool_Intxx_Floatxx
        {
            get
            {
                return this._Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
            }
            set
            {
                this._Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
            }
        }
        
        /// <summary>If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.</summary>
        [Category(@"SabDataTypeConfiguration")]
        [Description(@"If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
        [DefaultValue(@"false")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Modifiable)]
        public System.Nullable<bool> Sab_RteTypeContains_UIntxx
        {
            get
            {
                return this._Sab_RteTypeContains_UIntxx.GetValue();
            }
            set
            {
                this._Sab_RteTypeContains_UIntxx.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
            this._Sab_RteTypeContains_UIntxx = new Parameter<System.Nullable<bool>>(this, "Sab_RteTypeContains_UIntxx");
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Modifiable, new string[] {
                            "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
                new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.Modifiable, new string[] {
                            "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"})};
        
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
}
