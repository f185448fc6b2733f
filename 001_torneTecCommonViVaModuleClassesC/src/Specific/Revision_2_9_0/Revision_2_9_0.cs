/*
 * Four container classes describe a callable function as a nested configuration tree: a prototype
 * with a name, one result and a list of arguments; a result with an enum return type and one
 * type-extension choice; a choice container that holds primitive or pointer subcontainers; and an
 * empty primitive marker. Each class derives from ContainerBase, and both of its constructors call
 * _init, which builds the Parameter and Container wrappers with the instance as owner. Typed
 * properties read and write through those wrappers. GetPropertyInformation returns a static
 * per-class table whose names, property kinds and definition paths mirror the attributes on the
 * properties. The IModuleContainer members are explicit implementations that forward to the base
 * class.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  #region Class RptSIFunctionPrototype
  /// <summary>
  /// Top container of the tree, with a lower multiplicity of "0" on the type. Browsable(false)
  /// hides the class from component-model property grids, and the same attribute is used on its
  /// child-container properties.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [global::System.ComponentModel.Category("RptSIFunctionPrototype")]
  [global::System.ComponentModel.Description(@"Definition of functions which can be called from the Bypassing Service.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4fe6c126-95df-450f-bef3-29516cfede54")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSIFunctionPrototype")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype")]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Common)]
  [global::System.ComponentModel.Browsable(false)]
  public class RptSIFunctionPrototype : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSIFunctionPrototype
  {
    /// <summary>
    /// Both constructors run the base constructor first and then _init. Without _init every wrapper
    /// field stays null, and the first property access would throw a NullReferenceException.
    /// </summary>
    public RptSIFunctionPrototype() : base()
    {
      _init();
    }

    /// <summary>
    /// Passes the parent home and the container name to ContainerBase, then builds the wrappers as
    /// the parameterless constructor does.
    /// </summary>
    public RptSIFunctionPrototype(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #region Property RptSIFunctionPrototype.RptSiFunctionName

    /// <summary>
    /// The wrapper is created in _init with the key "RptSiFunctionName". That key is also the
    /// property name and the name in the first propertyInformation entry.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _RptSiFunctionName;

    /// <summary>
    /// _init never calls SetValue on this parameter. DefaultValue("") is therefore only metadata
    /// for component-model consumers, and the value a new instance returns is whatever
    /// Parameter&lt;string&gt; yields before any SetValue.
    /// </summary>
    [global::System.ComponentModel.Category("RptSIFunctionPrototype")]
    [global::System.ComponentModel.Description(@"Name of the function to call.")]
    [global::System.ComponentModel.DefaultValue(@"")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.VALUE)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element)]
    public string RptSiFunctionName
    {
      // The getter does no caching or conversion; each read goes through Parameter.GetValue.
      get {
        return _RptSiFunctionName.GetValue();
      }
      // The value is passed straight to Parameter.SetValue. Any checking of the string happens
      // inside the wrapper, not here.
      set {
        _RptSiFunctionName.SetValue(value);
      }
    }
    #endregion
    #region Property RptSIFunctionPrototype.RptSiFunctionResult

    /// <summary>
    /// Holds exactly one child. The field is typed with the concrete RptSiFunctionResult class, but
    /// the public property hands it out only as IRptSiFunctionResult.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiFunctionResult> _RptSiFunctionResult;

    /// <summary>
    /// The property is read-only, and the multiplicity on it is 1..1. Callers change the result's
    /// contents through the returned object rather than by replacing it.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiFunctionResult")]
    [global::System.ComponentModel.Description(@"Defines the result of the function.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResult")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TypedReference)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiFunctionResult RptSiFunctionResult
    {
      // Returns the wrapper's Item. Nothing in this class assigns the child, so what Item holds is
      // decided by Container<T>.
      get {
        return _RptSiFunctionResult.Item;
      }
    }
    #endregion
    #region Property RptSIFunctionPrototype.RptSiArgument

    /// <summary>
    /// Collection wrapper with two type arguments: the concrete RptSiArgument class it manages, and
    /// the IRptSiArgument interface it exposes.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiArgument> _RptSiArgument;

    /// <summary>
    /// Lower multiplicity "0", so a prototype with no arguments is a valid state and callers must
    /// handle an empty collection.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiArgument")]
    [global::System.ComponentModel.Description(@"Defines an argument of the function.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0af72739-bcd4-4adc-a26e-ead3a0cfe84b")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiArgument")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TypedReference)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiArgument> RptSiArgument
    {
      // Returns the field itself, not a copy. Adding to or removing from the returned IContainers
      // therefore changes this container's own argument list.
      get {
        return _RptSiArgument;
      }
    }
    #endregion

    /// <summary>
    /// Builds the three wrappers in declaration order, each bound to this instance. C# runs this
    /// after the base constructor, so any base-constructor code that reached these fields would
    /// find them null.
    /// </summary>
    private void _init()
    {
      // The string key ties the parameter to this container under the same name used in the
      // attributes and the property table.
      _RptSiFunctionName = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "RptSiFunctionName");
      // The result wrapper is created here, while the argument collection follows on the next
      // line.
      _RptSiFunctionResult = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiFunctionResult>(this);
      // Same construction pattern as the other collection wrappers in this document, with the same
      // false flag.
      _RptSiArgument = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiArgument, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiArgument>(this, false);
    }

    #region IModelProperties

    /// <summary>
    /// Returns the same static array for every instance. Writing into that array would change the
    /// table for all prototypes.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// One entry per public property, in declaration order. Each entry carries a name, a property
    /// kind and a sequence of definition paths. Enumerable.Repeat(path, 1) produces a one-element
    /// sequence. The paths must match the DefinitionRef attributes on the properties, or the table
    /// and the attributes disagree.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiFunctionName", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionName", 1)),
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiFunctionResult", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TypedReference, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult", 1)),
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiArgument", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.TypedReference, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiArgument", 1))
};
    #endregion

    #region IModuleContainer

    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IModuleContainer
    /// reference. It calls base.SetName unchanged.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// Returns the base class's verdict on the name without adding any check of its own.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Read-only through the interface. The value comes from ContainerBase, not from the
    /// DefinitionRef attribute on this class.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Both accessors pass straight through to ContainerBase.Description.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
  }
  #endregion
  #region Class RptSiFunctionResult
  /// <summary>
  /// One result per prototype: the multiplicity is 1..1 both here and on the parent's property. It
  /// combines an enum return type with one type-extension choice container.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiFunctionResult")]
  [global::System.ComponentModel.Description(@"Defines the result of the function.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:86b9da58-b8ad-49f2-a493-2433f78d7ada")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResult")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult")]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Common)]
  [global::System.ComponentModel.Browsable(false)]
  public class RptSiFunctionResult : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiFunctionResult
  {
    /// <summary>
    /// Same constructor pattern as the parent class: base constructor first, then _init, so both
    /// wrappers exist before any property is read.
    /// </summary>
    public RptSiFunctionResult() : base()
    {
      _init();
    }

    /// <summary>
    /// Parent and name go to ContainerBase, and _init runs afterwards.
    /// </summary>
    public RptSiFunctionResult(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #region Property RptSiFunctionResult.RptSiFunctionReturnType

    /// <summary>
    /// Typed Parameter wrapper that stores an EnumRptSiFunctionReturnType instead of a string.
    /// ParameterType on the property marks it as an enumeration reference.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionReturnType> _RptSiFunctionReturnType;

    /// <summary>
    /// DefaultValue("Void") matches the value _init writes explicitly. A new result therefore
    /// reports Void from its first read, unlike the prototype's name parameter.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiFunctionResult")]
    [global::System.ComponentModel.Description(@"")]
    [global::System.ComponentModel.DefaultValue(@"Void")]
    [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("DSPACESIM_ECUC")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType")]
    [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION_REFERENCE)]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionReturnType RptSiFunctionReturnType
    {
      // Reads the enum value from the wrapper on each call.
      get {
        return _RptSiFunctionReturnType.GetValue();
      }
      // Forwards to SetValue. Any value of the enum type compiles here, and any range check is up
      // to the wrapper.
      set {
        _RptSiFunctionReturnType.SetValue(value);
      }
    }
    #endregion
    #region Property RptSiFunctionResult.RptSiFunctionResultTypeExtension

    /// <summary>
    /// Single-child wrapper around the concrete choice class, exposed through the
    /// IRptSiFunctionResultTypeExtension interface.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiFunctionResultTypeExtension> _RptSiFunctionResultTypeExtension;

    /// <summary>
    /// Three DefinitionRef attributes: the choice container itself and its two alternatives.
    /// PropertyType is Choice rather than TypedReference, unlike the prototype's child properties.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiFunctionResultTypeExtension")]
    [global::System.ComponentModel.Description(@"Sets a further description of the return type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResultTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiFunctionResultTypeExtension RptSiFunctionResultTypeExtension
    {
      // Returns the wrapped choice container from the wrapper's Item. There is no setter on the
      // property.
      get {
        return _RptSiFunctionResultTypeExtension.Item;
      }
    }
    #endregion

    /// <summary>
    /// The order matters: the parameter must be constructed before SetValue(Void) is called on it,
    /// or that call would hit a null field.
    /// </summary>
    private void _init()
    {
      _RptSiFunctionReturnType = new global::torneTec.CmnEcuConfigBaseServices.Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionReturnType>(this, "RptSiFunctionReturnType");
      // Writes the initial Void so it matches the DefaultValue attribute. Removing this line would
      // leave the start value up to Parameter<T>.
      _RptSiFunctionReturnType.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionReturnType.Void);
      // Created last. It does not depend on the return type having been set.
      _RptSiFunctionResultTypeExtension = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiFunctionResultTypeExtension>(this);
    }

    #region IModelProperties

    /// <summary>
    /// Returns this class's own static table, which is shared by all results.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// The second entry concatenates the choice path with its two alternative paths. That gives
    /// three paths in this order: the extension container, RptSiPrimitiveDataType,
    /// RptSiPointerDataType. The first entry has a single path from Repeat.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiFunctionReturnType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Element, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionReturnType", 1)),
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiFunctionResultTypeExtension", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, global::System.Linq.Enumerable.Concat(global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension", 1), new[] {
@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType","/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType",}))
};
    #endregion

    #region IModuleContainer

    /// <summary>
    /// The four IModuleContainer members below repeat the prototype's forwarding. This class adds
    /// no behaviour to them.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// The result of ContainerBase.CheckSetName is passed back as is.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Comes from ContainerBase for this instance.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Get and set both go to ContainerBase.Description.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
  }
  #endregion
  #region Class RptSiFunctionResultTypeExtension
  /// <summary>
  /// Choice container: ContainerType is Choices, and ChoiceEnumerationName names the choice
  /// property declared below. It holds one collection per alternative, primitive or pointer.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiFunctionResultTypeExtension")]
  [global::System.ComponentModel.Description(@"Sets a further description of the return type.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:ba1316c6-5374-4dde-9539-6bb30f84fcab")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiFunctionResultTypeExtension")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension")]
  [global::torneTec.CmnEcuConfigBaseServices.ChoiceEnumerationNameAttribute("ChoiceRptSiFunctionResultTypeExtension")]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Choices)]
  [global::System.ComponentModel.Browsable(false)]
  public class RptSiFunctionResultTypeExtension : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiFunctionResultTypeExtension
  {
    /// <summary>
    /// Runs _init so both alternative collections exist even before any choice is made.
    /// </summary>
    public RptSiFunctionResultTypeExtension() : base()
    {
      _init();
    }

    /// <summary>
    /// Parented constructor. It follows the same base-then-_init order.
    /// </summary>
    public RptSiFunctionResultTypeExtension(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }
    #region Choice RptSiFunctionResultTypeExtension.ChoiceRptSiFunctionResultTypeExtension

    /// <summary>
    /// Plain enum field, not a Parameter wrapper. It is written by both choice properties below.
    /// </summary>
    private global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension _EnumRptSiFunctionResultTypeExtension;

    /// <summary>
    /// Get and set touch only the backing field. Setting this property neither creates nor deletes
    /// a choice subcontainer in the base class.
    /// </summary>
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChoiceEnum)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension ChoiceRptSiFunctionResultTypeExtension
    {
      get {
        return _EnumRptSiFunctionResultTypeExtension;
      }
      set {
        _EnumRptSiFunctionResultTypeExtension = value;
      }
    }

    /// <summary>
    /// Nullable view of the choice, tied to the base class's choice state instead of the plain
    /// field.
    /// </summary>
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension? NullableChoiceRptSiFunctionResultTypeExtension
    {
      // Reads through GetChoices<T> and casts the result to the nullable enum. A value written
      // only through the plain Choice property is not seen here.
      get {
        return (global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension?)GetChoices<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension>();
      }
      set {
        // A non-null value stores the enum in the field and then creates the matching
        // subcontainer. A null value removes it.
        if(value != null)
        {
          // Stores the chosen value so the plain Choice property reports it as well.
          _EnumRptSiFunctionResultTypeExtension = (global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.EnumRptSiFunctionResultTypeExtension)value;
          // The enum's ToString supplies the name passed to the base class. For a defined member
          // that is the member's name; for an undefined numeric value it is the number as text.
          CreateChoicesContainer(value.ToString());
        }
        else
        {
          // Only the subcontainer is deleted. The backing field keeps its last value, so the plain
          // Choice property still returns it after this call.
          DeleteChoicesContainer();
        }
      }
    }
    #endregion
    #region Property RptSiFunctionResultTypeExtension.RptSiPrimitiveDataType

    /// <summary>
    /// Collection wrapper for the primitive alternative.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiPrimitiveDataType, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPrimitiveDataType> _RptSiPrimitiveDataType;

    /// <summary>
    /// Multiplicity 0..1, and PropertyType Choice. This collection holds at most one primitive
    /// marker.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiPrimitiveDataType")]
    [global::System.ComponentModel.Description(@"Set this container to mark the return type as a primitive type.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPrimitiveDataType> RptSiPrimitiveDataType
    {
      // Returns the wrapper itself, so changes made through it apply to this container.
      get {
        return _RptSiPrimitiveDataType;
      }
    }
    #endregion
    #region Property RptSiFunctionResultTypeExtension.RptSiPointerDataType

    /// <summary>
    /// Pointer alternative, built the same way as the primitive collection above.
    /// </summary>
    private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiPointerDataType, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPointerDataType> _RptSiPointerDataType;

    /// <summary>
    /// Also 0..1 and of kind Choice.
    /// </summary>
    [global::System.ComponentModel.Category("RptSiPointerDataType")]
    [global::System.ComponentModel.Description(@"Set this container to mark the return type as a pointer.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType")]
    [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice)]
    [global::System.ComponentModel.Browsable(false)]
    public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPointerDataType> RptSiPointerDataType
    {
      // Exposes the live wrapper, not a snapshot.
      get {
        return _RptSiPointerDataType;
      }
    }
    #endregion

    /// <summary>
    /// Only the two collections are created. The choice field is not set here and keeps the enum
    /// type's default value.
    /// </summary>
    private void _init()
    {
      // Owner is this instance. The flag is the same false used for the other collections in this
      // document.
      _RptSiPrimitiveDataType = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiPrimitiveDataType, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPrimitiveDataType>(this, false);
      // Built right after the primitive collection, with the same pattern.
      _RptSiPointerDataType = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.RptSiPointerDataType, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPointerDataType>(this, false);
    }

    #region IModelProperties

    /// <summary>
    /// Returns the shared two-entry table.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// One entry per alternative. Each entry carries its single definition path, in the same order
    /// as the properties.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiPrimitiveDataType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType", 1)),
new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(@"RptSiPointerDataType", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Choice, global::System.Linq.Enumerable.Repeat(@"/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPointerDataType", 1))
};
    #endregion

    #region IModuleContainer

    /// <summary>
    /// Forwards naming to ContainerBase through the explicit interface member.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// Forwards the name check to ContainerBase without adding logic.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Definition reference from ContainerBase.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Description read and write both pass through to ContainerBase.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
  }
  #endregion
  #region Class RptSiPrimitiveDataType
  /// <summary>
  /// Marker container with no parameters and no child containers. Beyond the name and description
  /// handled by ContainerBase, it carries only its presence under the choice container's primitive
  /// collection.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices","25.2.0.523")]
  [global::System.ComponentModel.Category("RptSiPrimitiveDataType")]
  [global::System.ComponentModel.Description(@"Set this container to mark the return type as a primitive type.")]
  [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("")]
  [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("RptSiPrimitiveDataType")]
  [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
  [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/RptSi/RptSIFunctionPrototype/RptSiFunctionResult/RptSiFunctionResultTypeExtension/RptSiPrimitiveDataType")]
  [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Common)]
  [global::System.ComponentModel.Browsable(false)]
  public class RptSiPrimitiveDataType : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.IRptSiPrimitiveDataType
  {
    /// <summary>
    /// Calls _init only to match the constructor pattern of the other classes. _init does nothing
    /// here.
    /// </summary>
    public RptSiPrimitiveDataType() : base()
    {
      _init();
    }

    /// <summary>
    /// Passes parent and name to ContainerBase. _init adds nothing afterwards.
    /// </summary>
    public RptSiPrimitiveDataType(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
    {
      _init();
    }

    /// <summary>
    /// Empty: this class has no wrappers to build.
    /// </summary>
    private void _init()
    {
    }

    #region IModelProperties

    /// <summary>
    /// Returns an empty sequence rather than null, so callers can enumerate it without a null
    /// check.
    /// </summary>
    public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    /// <summary>
    /// Zero entries, matching the absence of any data property.
    /// </summary>
    private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
};
    #endregion

    #region IModuleContainer

    /// <summary>
    /// Naming goes through the base class, as in the other containers.
    /// </summary>
    void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }

    /// <summary>
    /// Returns ContainerBase's name check as is.
    /// </summary>
    bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }

    /// <summary>
    /// Read-only reference from the base class.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get {
        return base.DefinitionReference;
      }
    }

    /// <summary>
    /// Description is stored and read by ContainerBase.
    /// </summary>
    string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
    {
      get {
        return base.Description;
      }
      set {
        base.Description = value;
      }
    }
    #endregion
  }
  #endregion
}
