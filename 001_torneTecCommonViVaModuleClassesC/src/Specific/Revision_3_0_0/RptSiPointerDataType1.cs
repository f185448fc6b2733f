namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.Collections.Generic;
[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("RptSiPointerDataType")]
[Description("Set this container to mark the return type as a pointer.")]
[UUID("")]
[ShortName("RptSiPointerDataType")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
[Browsable(false)]
[ContainerType(EnumContainerType.Container)]
public class RptSiPointerDataType1 : ContainerBase, IRptSiPointerDataType1
{
    private Parameter<Int64> _RptSiPointerIndirection;
    
    public RptSiPointerDataType1()
    {
        _init();
    }
    
    public RptSiPointerDataType1(IContainerHome parent, String name) : 
            base(parent, name)
    {
        _init();
    }
    
    [Category("RptSiPointerDataType1")]
    [Description("Sets the level of pointer indirection.")]
    [DefaultValue("1")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
    [MinValue("1")]
    [SymbolicNameValue(false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.AtpVariationPoint)]
    public Int64 RptSiPointerIndirection
    {
        get
        {
            return _RptSiPointerIndirection.GetValue();
        }
        set
        {
            _RptSiPointerIndirection.SetValue(value);
        }
    }
    
    private void _init()
    {
        _RptSiPointerIndirection = new Parameter<Int64>(this, "RptSiPointerIndirection");
        _RptSiPointerIndirection.SetValue(1);
    }
    
    public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation; }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("RptSiPointerIndirection", EnumPropertyType.AtpVariationPoint, new string[] {
                        "/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/" +
                            "RptSiPointerDataType/RptSiPointerIndirection"})};
    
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
