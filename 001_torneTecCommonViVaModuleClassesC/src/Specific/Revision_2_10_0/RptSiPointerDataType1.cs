/*
 * Describes an optional container that marks an argument type as a pointer, and stores its
 * indirection level as one 64-bit integer. Both constructors run _init, which creates the
 * parameter and writes 1 into it, so a new container reports a level of 1 before any caller sets a
 * value. The property's getter and setter pass straight through to that parameter. The static
 * property table and the explicit IModuleContainer members link it to its definition path and to
 * the container's name and description.
 */
using System;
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
/// <summary>
/// The class name ends in 1, but the short name and definition path use RptSiPointerDataType.
/// Anything matched by path or short name therefore sees no suffix, and only the property's
/// Category uses the suffixed name.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
[Category("RptSiPointerDataType")]
[Description("Set this container to mark the return type as a pointer.")]
[UUID("")]
[ShortName("RptSiPointerDataType")]
[LowerMultiplicity("0")]
[UpperMultiplicity("1")]
[DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType")]
[System.ComponentModel.Browsable(false)]
[ContainerType(EnumContainerType.Element)]
public  class RptSiPointerDataType1 : ContainerBase, IRptSiPointerDataType1, IModuleContainer
{
    /// <summary>
    /// This is a single parameter, not a collection: the attributes allow exactly one indirection
    /// value, with a minimum of 1.
    /// </summary>
    private Parameter<Int64> _RptSiPointerIndirection;

    public RptSiPointerDataType1()
    {
        _init();
    }

    public RptSiPointerDataType1( IContainerHome parent, string name): base( parent, name)
    {
        _init();
    }

    /// <summary>
    /// Sets the level of pointer indirection.
    /// </summary>
    [Category("RptSiPointerDataType1")]
    [Description("Sets the level of pointer indirection.")]
    [DefaultValue("1")]
    [Origin("DSPACESIM_ECUC")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection")]
    [MinValue( "1")]
    [SymbolicNameValue( false)]
    [ParameterType(EnumParameterType.Integer)]
    [PropertyType(EnumPropertyType.Presentation)]
    public Int64 RptSiPointerIndirection
    {
        get
        {
            // Reads and writes go straight to the parameter object, so this class keeps no copy of
            // the value.
            return _RptSiPointerIndirection.GetValue();
        }
        set
        {
            _RptSiPointerIndirection.SetValue( value);
        }
    }

    private void _init()
    {
        _RptSiPointerIndirection = new Parameter<Int64>( this, "RptSiPointerIndirection");
        // Writing 1 here matches the DefaultValue attribute, so reading RptSiPointerIndirection on
        // a fresh container returns 1 without any caller setting it first.
        _RptSiPointerIndirection.SetValue( (Int64)1);
    }

    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation ()
    {
       return propertyInformation;
    }

    /// <summary>
    /// This one-entry table is shared by every instance. Its path is the same as the property's
    /// DefinitionRef.
    /// </summary>
    private static ContainerPropertyInformation[] propertyInformation =
    {
        new ContainerPropertyInformation( "RptSiPointerIndirection", EnumPropertyType.Presentation, new string[]{"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument/RptSiFunctionArgumentTypeExtension/RptSiPointerDataType/RptSiPointerIndirection"}),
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
