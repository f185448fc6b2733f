namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.Collections.Generic;
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("SabDataTypeConfiguration")]
[Description(@"This container defines which standard data types are already defined in the V-ECU implementation code. In order to avoid double type definitions, such data types must not be defined in the simulation environment. Note, that the AUTOSAR platform types (boolean, uint8/16/32, sint8/16/32, float32/64) are always provided by the simulation environment. Therefore, only the TargetLink standard data types (Boolean, UInt8/16/32, Int8/16/32, Float32/64) have to be configured here.")]
[UUID("DSECUC:ede715b2-7cc4-4cf2-bb4e-66aea80c885d")]
[ShortName("SabDataTypeConfiguration")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration")]
[Browsable(false)]
[ContainerType(EnumContainerType.Container)]
public class SabDataTypeConfiguration : ContainerBase, ISabDataTypeConfiguration
{
    private Parameter<Nullable<Boolean>> _Sab_RteTypeContains_Bool_Intxx_Floatxx;
    
    private Parameter<Nullable<Boolean>> _Sab_RteTypeContains_UIntxx;
    
    public SabDataTypeConfiguration()
    {
        _init();
    }
    
    public SabDataTypeConfiguration(IContainerHome parent, String name) : 
            base(parent, name)
    {
        _init();
    }
    
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for B" +
        "ool, Int8, Int16, Int32, Float32 and Float64 in a file called \'Rte_Type.h\'. Set t" +
        "his value to false, if the typedefs are not contained.")]
    [DefaultValue("false")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.AtpVariationPoint)]
    public System.Nullable<Boolean> Sab_RteTypeContains_Bool_Intxx_Floatxx
    {
        get
        {
            return _Sab_RteTypeContains_Bool_Intxx_Floatxx.GetValue();
        }
        set
        {
            _Sab_RteTypeContains_Bool_Intxx_Floatxx.SetValue(value);
        }
    }
    
    [Category("SabDataTypeConfiguration")]
    [Description("If this flag is true, then the V-ECU implementation code contains the definition for U" +
        "Int8, UInt16 and UInt32 in a file called \'Rte_Type.h\'. Set this value to false, if" +
        " the typedefs are not contained.")]
    [DefaultValue("false")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Boolean)]
    [PropertyType(EnumPropertyType.AtpVariationPoint)]
    public System.Nullable<Boolean> Sab_RteTypeContains_UIntxx
    {
        get
        {
            return _Sab_RteTypeContains_UIntxx.GetValue();
        }
        set
        {
            _Sab_RteTypeContains_UIntxx.SetValue(value);
        }
    }
    
    private void _init()
    {
        _Sab_RteTypeContains_Bool_Intxx_Floatxx = new Parameter<Nullable<Boolean>>(this, "Sab_RteTypeContains_Bool_Intxx_Floatxx");
        _Sab_RteTypeContains_UIntxx = new Parameter<Nullable<Boolean>>(this, "Sab_RteTypeContains_UIntxx");
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation; }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("Sab_RteTypeContains_Bool_Intxx_Floatxx", EnumPropertyType.AtpVariationPoint, new string[] {
                        "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_Bool_Intxx_Floatxx"}),
            new ContainerPropertyInformation("Sab_RteTypeContains_UIntxx", EnumPropertyType.AtpVariationPoint, new string[] {
                        "/torneTec_Sim/Sab/SabDataTypeConfiguration/Sab_RteTypeContains_UIntxx"})};
    
    void IModuleContainer.SetName(String name)
    {
        base.SetName(name);
    }
    
    bool IModuleContainer.CheckSetName(String name)
    {
        return base.CheckSetName(name);
    }
    
    String IModuleContainer.DefinitionReference
    {
        get
        {
            return base.DefinitionReference;
        }
    }
    
    String IModuleContainer.Description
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
