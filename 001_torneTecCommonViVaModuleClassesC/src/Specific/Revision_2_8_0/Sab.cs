using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
/// <summary>
/// The Sab container implementation.
/// </summary>


[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("Sab")]
[Description(@"Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
[UUID(@"DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
[ShortName("Sab")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab")]
[SupportedConfigVariant(@"VARIANT-PRE-COMPILE")]
public class Sab : Module, ISab
{
    
    private Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;
    
    private Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;
    
    private Container<SabStateManagement> _SabStateManagement;
    
    private Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;
    
    public Sab(ModuleManager moduleManager) : 
            base(moduleManager)
    {
        this.NamespaceURI = "http://autosar.org/schema/r4.0";
        this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        this.RefinedModuleDefinition = "";
        this.DefinitionReference = "/torneTec_Sim/Sab";
        parameterDefinitionVersion = "2.8.0";
        _SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration>(this, false);
        _SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration>(this, false);
        _SabStateManagement = new Container<SabStateManagement>(this);
        _SabContainerContents = new Containers<SabContainerContents, ISabContainerContents>(this, false);
    }
    
    public override Type ImplementedInterface
    {
        get
        {
            return typeof(ISab);
        }
    }
    
    /// <summary>
/// This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
/// </summary>
[Category("SabDataTypeConfiguration")]
[Description(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
[UUID(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
[ShortName("SabDataTypeConfiguration")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
[PropertyType(EnumPropertyType.Collection)]
[Browsable(false)]
public IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration
{
    get
    {
        return this._SabDataTypeConfiguration;
    }
}

/// <summary>
/// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
/// </summary>
[Category("SabMemorySegmentConfiguration")]
[Description(@"This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
[UUID(@"DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
[ShortName("SabMemorySegmentConfiguration")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
[PropertyType(EnumPropertyType.Collection)]
[Browsable(false)]
public IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
{
    get
    {
        return this._SabMemorySegmentConfiguration;
    }
}

/// <summary>
/// Describes the interaction between the ECU state machine and the simulator backplane.
/// </summary>
[Category("SabStateManagement")]
[Description(@"Describes the interaction between the ECU state machine and the simulator backplane.")]
[UUID(@"DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
[ShortName("SabStateManagement")]
[LowerMultiplicity(@"1")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabStateManagement")]
[PropertyType(EnumPropertyType.Collection)]
[Browsable(false)]
public ISabStateManagement SabStateManagement
{
    get
    {
        return this._SabStateManagement.Item;
    }
}

/// <summary>
/// Describes the contents of the container.
/// </summary>
[Category("SabContainerContents")]
[Description(@"Describes the contents of the container.")]
[UUID(@"DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
[ShortName("SabContainerContents")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabContainerContents")]
[PropertyType(EnumPropertyType.Collection)]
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

static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("SabDataTypeConfiguration", EnumPropertyType.Collection, new string[] {
                        "/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
            new ContainerPropertyInformation("SabMemorySegmentConfiguration", EnumPropertyType.Collection, new string[] {
                        "/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}),
            new ContainerPropertyInformation("SabStateManagement", EnumPropertyType.Collection, new string[] {
                        "/torneTec_Sim/Sab/SabStateManagement"}),
            new ContainerPropertyInformation("SabContainerContents", EnumPropertyType.Collection, new string[] {
                        "/torneTec_Sim/Sab/SabContainerContents"})};
}
}
