/*
 * Describes an optional container that marks a function argument's type as an array, and holds the
 * array size as a collection of integer parameter values. Both constructors run _init, so the size
 * collection exists whether the object is built with or without a parent and name. A static
 * property table links the property name to its definition path, and the explicit IModuleContainer
 * members forward to the container's own name, definition reference and description.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Xml.Serialization;
using torneTec;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("RptSiArrayDataType")]
[Description("Set this container to mark the return type as an array.")]
[UUID("")]
[ShortName("RptSiArrayDataType")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType")]
[System.ComponentModel.Browsable(false)]
[ContainerType(EnumContainerType.Element)]
public  class RptSiArrayDataType : ContainerBase, IRptSiArrayDataType, IModuleContainer
{
    /// <summary>
    /// The array size is held as a collection of values rather than as one value. The property
    /// attributes declare a lower multiplicity of 1, no upper bound and a minimum value of 1.
    /// </summary>
    private Parameters<long> _RptSiArraySize;

    public RptSiArrayDataType()
    {
        _init();
    }

    public RptSiArrayDataType( IContainerHome parent, string name): base( parent, name)
    {
        _init();
    }

    /// <summary>
    /// Sets the size of the arrays.
    /// </summary>
    [Category("RptSiArrayDataType")]
    [Description("Sets the size of the arrays.")]
    [DefaultValue("")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize")]
    [MinValue( "1")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("RptSiArraySize [1...inf]")]
    [SymbolicNameValue( false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Presentation)]
    public IParameters<long> RptSiArraySize
    {
        // There is only a getter, so callers change the sizes through the returned collection
        // rather than by replacing it. The same instance created in _init is returned every time.
        get
        {
            return _RptSiArraySize;
        }
    }

    private void _init()
    {
        // The name given here is the same string used in the property table below, which ties the
        // stored values to the RptSiArraySize entry.
        _RptSiArraySize = new Parameters<long>( this, "RptSiArraySize", false);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
    {
       return propertyInformation;
    }

    /// <summary>
    /// One table is shared by every instance. Its name and path repeat the ones in the property's
    /// attributes, so the two must change together.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
        new ContainerPropertyInformation( "RptSiArraySize", EnumPropertyType.Presentation, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiArrayDataType/RptSiArraySize"}),
    };
    /// <summary>
    /// These explicit interface members forward to the container's own members of the same name, so
    /// callers see the same name and description whether or not they use the interface.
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
