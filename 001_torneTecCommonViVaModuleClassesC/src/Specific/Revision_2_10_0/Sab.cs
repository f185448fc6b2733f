/*
 * Defines a configuration module and one of its sub-containers. The module's constructor sets its
 * namespace strings, definition reference and parameter definition version, then creates four
 * child holders: three collections and one single container whose item is exposed directly. Each
 * public property returns a holder created in the constructor. A static table maps each property
 * name to its definition path, and GetPropertyInformation returns it. The data type sub-container
 * follows the same pattern, with two nullable boolean flags that _init creates and the properties
 * read and write through their Parameter objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Resources;
using System.Xml.Serialization;
using torneTec;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
/// <summary>
/// The module implements ISab and four further interfaces, one for each child container, so callers
/// can use it through any of those views. ImplementedInterface reports only ISab.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("Sab")]
[Description("Module Description of the 'SimulatorAbstraction' module (Sab). This module describes some general interfaces between the V-ECU Implementation and the simulator backplane, which are not covered by other modules (Os, Com, Dap).")]
[UUID("DSECUC:d77cc9d3-a12c-47b5-9c61-6f40c63175fc")]
[ShortName("Sab")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Sab")]
[SupportedConfigVariant("VARIANT-PRE-COMPILE")]
public  class Sab : torneTec.CmnEcuConfigBaseServices.Module, ISab, ISab_SabDataTypeConfiguration, ISab_SabMemorySegmentConfiguration, ISab_SabStateManagement, ISab_SabContainerContents
{
    /// <summary>
    /// Three of the four child holders are Containers collections, and their attributes allow zero
    /// or one child each. The constructor passes the same false argument to each of them.
    /// </summary>
    private Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration> _SabDataTypeConfiguration;
    private Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration> _SabMemorySegmentConfiguration;
    /// <summary>
    /// This holder is a single Container rather than a collection, matching the lower and upper
    /// multiplicity of 1 declared on SabStateManagement. The public property returns its Item.
    /// </summary>
    private Container<SabStateManagement> _SabStateManagement;
    private Containers<SabContainerContents, ISabContainerContents> _SabContainerContents;

    /// <summary>
    /// All four child holders are created here, before any caller can reach the properties, so no
    /// getter returns a null holder.
    /// </summary>
    public Sab( ModuleManager moduleManager):base( moduleManager)
    {
        // These lines record the XML namespace and the schema-instance namespace for the module,
        // and leave the refined module definition empty.
        NamespaceURI = "http://autosar.org/schema/r4.0";
        SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
        RefinedModuleDefinition = "";
        DefinitionReference = "/torneTec_Sim/Sab";
        // This version string matches the revision named in the class's namespace, which ties the
        // module to that parameter definition.
        parameterDefinitionVersion = "2.10.0";
        // Each collection receives this module as its owner, so children added later belong to
        // this module instance.
        _SabDataTypeConfiguration = new Containers<SabDataTypeConfiguration, ISabDataTypeConfiguration>( this, false);
        _SabMemorySegmentConfiguration = new Containers<SabMemorySegmentConfiguration, ISabMemorySegmentConfiguration>( this, false);
        _SabStateManagement = new Container<SabStateManagement>( this);
        _SabContainerContents = new Containers<SabContainerContents, ISabContainerContents>( this, false);
    }

    /// <summary>
    /// The revision-specific ISab type is written out in full so that it stays unambiguous, since
    /// two interface namespaces are imported.
    /// </summary>
    public override Type ImplementedInterface 
    {
        get
        {
            return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISab);
        }
    }

    /// <summary>
    /// This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
    [UUID("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
    [ShortName("SabDataTypeConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
    [PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<ISabDataTypeConfiguration> SabDataTypeConfiguration
    {
        get
        {
            return _SabDataTypeConfiguration;
        }
    }

    /// <summary>
    /// This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.
    /// </summary>
    [Category("SabMemorySegmentConfiguration")]
    [Description("This container defines which memory segments to use wihtin the A2L file of the V-ECU and their mappings to Linker sections. Please note, that only 1 linker section can be mapped to 1 memory segment and vice versa.")]
    [UUID("DSECUC:6a5b8cc1-0c38-41f0-bea0-5777a2c01831")]
    [ShortName("SabMemorySegmentConfiguration")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabMemorySegmentConfiguration")]
    [PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<ISabMemorySegmentConfiguration> SabMemorySegmentConfiguration
    {
        get
        {
            return _SabMemorySegmentConfiguration;
        }
    }

    /// <summary>
    /// Describes the interaction between the ECU state machine and the simulator backplane.
    /// </summary>
    [Category("SabStateManagement")]
    [Description("Describes the interaction between the ECU state machine and the simulator backplane.")]
    [UUID("DSECUC:694ac679-9a08-430a-a9a9-58e4068d8b46")]
    [ShortName("SabStateManagement")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabStateManagement")]
    [PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISabStateManagement SabStateManagement
    {
        get
        {
            // This property returns the contained item rather than its holder, so callers get the
            // ISabStateManagement object itself. The other three properties return their whole
            // collection.
            return _SabStateManagement.Item;
        }
    }

    /// <summary>
    /// Describes the contents of the container.
    /// </summary>
    [Category("SabContainerContents")]
    [Description("Describes the contents of the container.")]
    [UUID("DSECUC:99F740F8-A70B-4B15-BE50-862C4B355A53")]
    [ShortName("SabContainerContents")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabContainerContents")]
    [PropertyType(EnumPropertyType.Container)]
    [System.ComponentModel.Browsable(false)]
    public IContainers<ISabContainerContents> SabContainerContents
    {
        get
        {
            return _SabContainerContents;
        }
    }

    /// <summary>
    /// Provides the container propery information.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()    
    {
       // Every call returns the same static array. Its four entries list the child containers by
       // name and definition path, in the order the properties are declared.
       return propertyInformation;
    }

    /// <summary>
    /// Container property information array.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
        new ContainerPropertyInformation( "SabDataTypeConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration"}),
        new ContainerPropertyInformation( "SabMemorySegmentConfiguration", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Sab/SabMemorySegmentConfiguration"}),
        new ContainerPropertyInformation( "SabStateManagement", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Sab/SabStateManagement"}),
        new ContainerPropertyInformation( "SabContainerContents", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Sab/SabContainerContents"}),
    };
}



/// <summary>
/// A sub-container holding two optional flags. Unlike the module, it builds its parameter objects
/// in _init, and both constructors call _init, so instances made with or without a parent get the
/// same fields.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("SabDataTypeConfiguration")]
[Description("This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
[UUID("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
[ShortName("SabDataTypeConfiguration")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
[System.ComponentModel.Browsable(false)]
[ContainerType(EnumContainerType.Element)]
public  class SabDataTypeConfiguration : ContainerBase, ISabDataTypeConfiguration, IModuleContainer
{
    /// <summary>
    /// Each flag is a nullable boolean, so it can hold true, false or no value. The attributes
    /// allow zero or one occurrence of each.
    /// </summary>
    private Parameter<Nullable<bool>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
    private Parameter<Nullable<bool>> _Sab_RteTypeContains_UIntxx;

    public SabDataTypeConfiguration()
    {
        _init();
    }

    public SabDataTypeConfiguration( IContainerHome parent, string name): base( parent, name)
    {
        _init();
    }

    /// <summary>
    /// If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
    [DefaultValue("false")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
    [SymbolicNameValue( false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.Presentation)]
    public Nullable<Boolean> Sab_RteTypeContains_Bool_Intxx_Floatxx
    {
        get
        {
            // The getter and setter pass straight through to the Parameter object, and a null
            // value is passed along unchanged.
            return _Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
        }
        set
        {
            _Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue( value);
        }
    }

    /// <summary>
    /// If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
    /// </summary>
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
    [DefaultValue("false")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
    [SymbolicNameValue( false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.Presentation)]
    public Nullable<Boolean> Sab_RteTypeContains_UIntxx
    {
        get
        {
            return _Sab_RteTypeContains_UIntxx.GetValue();
        }
        set
        {
            _Sab_RteTypeContains_UIntxx.SetValue( value);
        }
    }

    /// <summary>
    /// _init only creates the two parameter objects and writes no value into them. The "false" in
    /// each DefaultValue attribute is therefore not placed into the parameter here, unlike a
    /// parameter whose default is written when it is created.
    /// </summary>
    private void _init()
    {
        // Each name string is the same text used in the property table below, which links the
        // stored flag to its table entry and definition path.
        _Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<Nullable<bool>>( this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
        _Sab_RteTypeContains_UIntxx = new Parameter<Nullable<bool>>( this, "Sab_RteTypeContains_UIntxx");
    }

    /// <summary>
    /// Returns the shared two-entry table. Its names are the strings passed to the Parameter
    /// constructors in _init.
    /// </summary>
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
    {
       return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation =
    {
        new ContainerPropertyInformation( "Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Presentation, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
        new ContainerPropertyInformation( "Sab_RteTypeContains_UIntxx", EnumPropertyType.Presentation, new string[]{"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"}),
    };
    /// <summary>
    /// The explicit IModuleContainer members forward to the container's own name setter, name
    /// check, definition reference and description.
    /// </summary>
    void IModuleContainer.SetName( string name)
    {
        SetName( name);
    }

    bool IModuleContainer.CheckSetName( string name)
    {
        return CheckSetName( name);
    }

    string IModuleContainer.DefinitionReference
    {
        get
        {
            return DefinitionReference;
        }
    }

    /// <summary>
    /// The description can be both read and written through the interface, and both go to the
    /// container's own Description.
    /// </summary>
    string IModuleContainer.Description
    {
        get
        {
            return Description;
        }
        set
        {
            Description = value;
        }
    }

}

}
