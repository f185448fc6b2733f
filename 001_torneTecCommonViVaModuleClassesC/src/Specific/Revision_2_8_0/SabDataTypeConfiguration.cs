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
/// The SabDataTypeConfiguration container implementation.
/// </summary>


[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("SabDataTypeConfiguration")]
[Description(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
[UUID(@"DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
[ShortName("SabDataTypeConfiguration")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration")]
[Browsable(false)]
[ContainerType(EnumContainerType.Scalar)]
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
    
    /// <summary>
/// If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
/// </summary>
[Category("SabDataTypeConfiguration")]
[Description(@"If this flag is true, then the V-ECU implementation code contains the definition for Bool, Int8, Int16, Int32, Float32 and Float64 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
[DefaultValue(@"false")]
[Origin(@"DSPACESIM_ECUC")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.Boolean)]
[PropertyType(EnumPropertyType.Normal)]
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

/// <summary>
/// If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.
/// </summary>
[Category("SabDataTypeConfiguration")]
[Description(@"If this flag is true, then the V-ECU implementation code contains the definition for UInt8, UInt16 and UInt32 in a file called 'Rte_Type.h'. Set this value to false, if the typedefs are not contained.")]
[DefaultValue(@"false")]
[Origin(@"DSPACESIM_ECUC")]
[LowerMultiplicity(@"0")]
[UpperMultiplicity(@"1")]
[DefinitionRef(@"/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
[SymbolicNameValue(false)]
[ParameterType(EnumParameterType.Boolean)]
[PropertyType(EnumPropertyType.Normal)]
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

static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.Normal, new string[] {
                        "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
            new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.Normal, new string[] {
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
