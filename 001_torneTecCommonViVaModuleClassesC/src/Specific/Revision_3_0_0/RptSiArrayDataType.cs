namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.Collections.Generic;
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("RptSiArrayDataType")]
[Description("Set this container to mark the return type as an array.")]
[UUID("")]
[ShortName("RptSiArrayDataType")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
[Browsable(false)]
[ContainerType(EnumContainerType.Container)]
public class RptSiArrayDataType : ContainerBase, IRptSiArrayDataType
{
    private Parameters<Int64> _RptSiArraySize;
    
    public RptSiArrayDataType()
    {
        _init();
    }
    
    public RptSiArrayDataType(IContainerHome parent, String name) : 
            base(parent, name)
    {
        _init();
    }
    
    [Category("RptSiArrayDataType")]
    [Description("Sets the size of the arrays.")]
    [DefaultValue("")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArray" +
        "DataType/RptSiArraySize")]
    [MinValue("1")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("RptSiArraySize [1...inf]")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.AtpVariationPoint)]
    public IParameters<Int64> RptSiArraySize
    {
        get
        {
            return _RptSiArraySize;
        }
    }
    
    private void _init()
    {
        _RptSiArraySize = new Parameters<Int64>(this, "RptSiArraySize", false);
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation; }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiArraySize", EnumPropertyType.AtpVariationPoint, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtensio" +
                            "n/RptSiArrayDataType/RptSiArraySize"})};
    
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
