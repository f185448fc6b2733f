namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Reflection;
  using System.Resources;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

  /// <summary>
  /// Class to encapsulate meta information about a domain class
  /// </summary>
  public class DomainClassInfo
  {
    /// <summary>
    /// Key under which the aggregate "all properties" event args are stored; listing every
    /// announced property name as a delegation target lets one notification stand for all of them.
    /// </summary>
    internal const string allPropertyIdentifier = "%AllProperties%";

    private readonly Type domainClassType;

    /// <summary>
    /// Root node whose children are the top-level union lists; nodes registered later are looked up
    /// from here, so a parent must be added before its children.
    /// </summary>
    private readonly UnionListTreeNode rootUnionList = new UnionListTreeNode(null);

    private readonly Dictionary<string, KeyValuePair<Delegate, Delegate>> primitiveScalars = new Dictionary<string, KeyValuePair<Delegate, Delegate>>();

    private readonly Dictionary<string, ElementScalarInfo> elementScalars = new Dictionary<string, ElementScalarInfo>();

    private readonly Dictionary<string, ElementListInfo> elementLists = new Dictionary<string, ElementListInfo>();

    private readonly Dictionary<string, EntityPropertyChangedEventArgs> propertyChangedEventArgs = new Dictionary<string, EntityPropertyChangedEventArgs>();

    /// <summary>
    /// -1 means no help context; HelpContext only builds one when all three values are zero or
    /// more.
    /// </summary>
    private int mainModul = -1;
    private int subModul = -1;
    private int contextId = -1;

    /// <summary>
    /// Help, icon and type-name data are read lazily on first access to any of the getters below,
    /// not in the constructor.
    /// </summary>
    private bool initDone;
    private Image defaultIcon;
    private Dictionary<string, Image> allIcons;
    private string elementTypeName;

    /// <summary>
    /// Stays null unless the class derives from SynchronizableValueElement;
    /// IsPropertyUnSynchronized then treats every property as unsynchronised.
    /// </summary>
    private HashSet<string> unSynchronizedProperties;
    /// <summary>
    /// Created only when the first excluded field is found, so null simply means no excluded
    /// fields.
    /// </summary>
    private HashSet<string> noAutosarImportedFields;

    public DomainClassInfo(Type domainClassType)
    {
      this.domainClassType = domainClassType;

      // Runs eagerly in the constructor, so a duplicate event name fails here with the
      // Dictionary.Add exception.
      AddPropertyChangedEventInformations(domainClassType);
      AddFieldInformations(domainClassType);
    }

    internal void InitClassInformation(Type domainClass)
    {
      IHelpContext helpContext = GetHelpContext(domainClass);
      if (helpContext != null)
      {
        mainModul = helpContext.MainModul;
        subModul = helpContext.SubModul;
        contextId = helpContext.ContextId;
      }

      defaultIcon = GetDefaultIcon(domainClass);
      elementTypeName = GetElementTypeName(domainClass);
      allIcons = GetAllIcons(domainClass);

      // Set only after every lookup succeeded; if one throws, the next getter call retries the
      // whole initialisation.
      this.initDone = true;
    }

    private void AddPropertyChangedEventInformations(Type domainClass)
    {
      // Added first so the per-property loops below can register each announced name as a
      // delegation of this aggregate entry.
      propertyChangedEventArgs.Add(allPropertyIdentifier, new EntityPropertyChangedEventArgs(allPropertyIdentifier));

      EntityPropertyChangedEventArgs allPropertiesEventArgs = propertyChangedEventArgs[allPropertyIdentifier];

      // Get all members of the class.
      PropertyInfo[] propInfos = domainClass.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic);

      if (domainClass.IsSubclassOf(typeof(SynchronizableValueElement)))
      {
        unSynchronizedProperties = new HashSet<string>();
      }

      foreach (var propertyInfo in propInfos)
      {
        // PropertyChagnedEventAttribute
        object[] attributes = propertyInfo.GetCustomAttributes(typeof(PropertyChangedEventAttribute), true);
        // Every announced name must be unique across inherited properties and class attributes,
        // since Add throws on a repeated key.
        foreach (PropertyChangedEventAttribute attribute in attributes)
        {
          string attributePropertyName = attribute.GetPropertyName(propertyInfo);
          propertyChangedEventArgs.Add(attributePropertyName, new EntityPropertyChangedEventArgs(attributePropertyName));
          allPropertiesEventArgs.AddDelegationPropertyName(attributePropertyName);
        }

        if (unSynchronizedProperties != null)
        {
          attributes = propertyInfo.GetCustomAttributes(typeof(NonSynchronizedAttribute), true);
          if (attributes.Length > 0)
          {
            unSynchronizedProperties.Add(propertyInfo.Name);
          }
        }
      }

      // NamedPropertyChagnedEventAttribute
      Attribute[] namedPropertyChagnedEventAttributes = Attribute
        .GetCustomAttributes(domainClass, typeof(NamedPropertyChangedEventAttribute), true);
      foreach (NamedPropertyChangedEventAttribute namedAttribute in namedPropertyChagnedEventAttributes)
      {
        propertyChangedEventArgs.Add(namedAttribute.PropertyName, new EntityPropertyChangedEventArgs(namedAttribute.PropertyName));
        allPropertiesEventArgs.AddDelegationPropertyName(namedAttribute.PropertyName);
      }

      // Check for PropertyChangedDelegates
      // We have to check this afterwards because the delegation could be defined
      // before the defintion of the evennts themselves
      // (they are in the order they are returned by reflection which is defined by the metadata token)
      Dictionary<string, IList<string>> delegaionPropertyDescrs = new Dictionary<string, IList<string>>();
      foreach (var propertyInfo in propInfos)
      {
        object[] attributes = propertyInfo.GetCustomAttributes(typeof(PropertyChangedDelegationAttribute), true);
        foreach (PropertyChangedDelegationAttribute attribute in attributes)
        {
          var destination = attribute.GetDestination(propertyInfo);
          // Delegations whose source is already registered are attached at once; the rest are held
          // until every event is known.
          if (propertyChangedEventArgs.ContainsKey(attribute.Source))
          {
            propertyChangedEventArgs[attribute.Source].AddDelegationPropertyName(destination);
          }
          else
          {
            if (delegaionPropertyDescrs.ContainsKey(attribute.Source))
            {
              delegaionPropertyDescrs[attribute.Source].Add(destination);
            }
            else
            {
              delegaionPropertyDescrs.Add(attribute.Source, new List<string> { destination });
            }
          }
        }
      }

      // Check afterwards for NamedPropertyChangedDelegates since the events
      // have to be initialized
      if (delegaionPropertyDescrs.Count > 0)
      {
        var eventArgs = propertyChangedEventArgs.Values;
        var eventSourceNames = delegaionPropertyDescrs.Keys;

        foreach (string sourceName in eventSourceNames)
        {
          foreach (var args in eventArgs)
          {
            // Equals(string) matches the source against the args' own name and every delegation
            // name already added, so a source may also be reached through a delegation name.
            if (args.Equals(sourceName))
            {
              var destinationProperties = delegaionPropertyDescrs[sourceName];
              foreach (var destination in destinationProperties)
              {
                args.AddDelegationPropertyName(destination);
              }

              // Only the first matching args receives the destinations; a source matching nothing
              // is dropped without error.
              break;
            }
          }
        }
      }

      Attribute[] namedPropertyChagnedDelegatesAttributes = Attribute
        .GetCustomAttributes(domainClass, typeof(NamedPropertyChangedDelegationAttribute), true);
      foreach (NamedPropertyChangedDelegationAttribute attribute in namedPropertyChagnedDelegatesAttributes)
      {
        // Indexes directly, so a class-level delegation whose source was never announced throws
        // KeyNotFoundException.
        propertyChangedEventArgs[attribute.Source].AddDelegationPropertyName(attribute.Destination);
      }
    }

    private void AddFieldInformations(Type domainClass)
    {
      if (domainClass != null)
      {
        // Only non-public instance fields declared on this exact type; base types are covered by
        // the recursion below.
        FieldInfo[] fieldInfos = domainClass.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);

        foreach (var fieldInfo in fieldInfos)
        {
          var attributes = fieldInfo.GetCustomAttributes(typeof(NoAutosarImportAttribute), true);
          if (attributes.Length > 0)
          {
            if (noAutosarImportedFields == null)
            {
              noAutosarImportedFields = new HashSet<string>();
            }

            noAutosarImportedFields.Add(fieldInfo.Name);
          }
        }

        // Walks up the hierarchy and stops after NamedEntity or BaseElement, so fields of their
        // bases are not scanned. A type deriving from neither recurses until BaseType is null.
        if (domainClass != typeof(NamedEntity) && domainClass != typeof(BaseElement))
        {
          AddFieldInformations(domainClass.BaseType);
        }
      }
    }

    /// <summary>
    /// Add a union list definition.
    /// </summary>
    /// <param name="unionList">Union list attribute.</param>
    /// <param name="parent">Parent union list, or null if there is no parent.</param>
    public void AddUnionList(UnionListAttribute unionList, UnionListAttribute parent)
    {
      if (parent == null)
      {
        rootUnionList.AddUnionListChild(unionList);
      }
      else
      {
        // The parent must already be in the tree; this relies on the lookup returning a node for
        // it.
        UnionListTreeNode parentNode = rootUnionList.GetUnionListTreeNode(parent);
        parentNode.AddUnionListChild(unionList);
      }
    }

    /// <summary>
    /// Adds the meta information about an GetElementScalar Method, will be called by generated code.
    /// </summary>
    /// <param name="fieldName">Name of the field.</param>
    /// <param name="getter">Getter delegate.</param>
    /// <param name="setter">Setter delegate.</param>
    /// <param name="unionList">The union list to which the element scalare should be added</param>
    /// <remarks>This method is called by the generated by the weaver code, it should not be called explicitly.</remarks>
    public void AddElementScalarFieldInfo<T>(string fieldName, ElementScalarFieldGetter<T> getter, ElementScalarFieldSetter<T> setter, UnionListAttribute unionList)
        where T : IBaseElement
    {
      UnionListTreeNode unionListNode = rootUnionList.GetUnionListTreeNode(unionList);
      unionListNode.AddUnionElementScalar<T>(getter, fieldName);

      // One entry per field name; registering the same field twice throws.
      elementScalars.Add(fieldName, new ElementScalarInfo(fieldName, getter, setter, unionListNode));
    }

    /// <summary>
    /// Adds the meta information about an GetPrimitiveScalar Method, will be called by generated code.
    /// </summary>
    /// <param name="fieldName">Name of the field.</param>
    /// <param name="getter">Getter delegate.</param>
    /// <param name="setter">Setter delegate.</param>
    /// <remarks>This method is called by the generated by the weaver code, it should not be called explicitly.</remarks>
    public void AddPrimitiveScalarFieldInfo<T>(string fieldName, PrimitiveScalarFieldGetter<T> getter, PrimitiveScalarFieldSetter<T> setter)
    {
      // Key holds the getter and Value the setter; the getter/setter methods below rely on this
      // order.
      primitiveScalars.Add(fieldName, new KeyValuePair<Delegate, Delegate>(getter, setter));
    }

    /// <summary>
    /// Adds the meta information about an GetElementList Method, will be called by generated code.
    /// </summary>
    /// <param name="fieldName">Name of the field.</param>
    /// <param name="getter">Getter delegate.</param>
    /// <param name="unionList">The union list to which the element list should be added</param>
    /// <remarks>This method is called by the generated by the weaver code, it should not be called explicitly.</remarks>
    public void AddListFieldInfo<T>(string fieldName, ElementListFieldGetter<T> getter, UnionListAttribute unionList) where T : IBaseElement
    {
      UnionListTreeNode unionListNode = rootUnionList.GetUnionListTreeNode(unionList);
      unionListNode.AddUnionElementList<T>(getter);

      elementLists.Add(fieldName, new ElementListInfo(fieldName, getter, unionListNode));
    }

    /// <summary>
    /// Gets the main module for this domain class
    /// </summary>
    public int MainModul
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.mainModul;
      }
    }

    /// <summary>
    /// Gets the submodul for this domain class.
    /// </summary>
    public int SubModul
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.subModul;
      }
    }

    /// <summary>
    /// Gets the context id for this domain class.
    /// </summary>
    public int ContextID
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.contextId;
      }
    }

    /// <summary>
    /// Return the help context for the domain class.
    /// </summary>
    public IHelpContext HelpContext
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        // Any negative value, including the -1 default, means no help context, so null is
        // returned.
        if (this.mainModul >= 0 && this.subModul >= 0 && this.contextId >= 0)
        {
          return HelpManager.CreateHelpContext(this.mainModul, this.subModul, this.contextId);
        }

        return null;
      }
    }

    internal static IHelpContext GetHelpContext(Type domainClass)
    {
      ContextIDAttribute idContextAttribute = (ContextIDAttribute)Attribute.GetCustomAttribute(domainClass, typeof(ContextIDAttribute));
      if (idContextAttribute != null &&
        idContextAttribute.MainModul >= 0 &&
        idContextAttribute.SubModul >= 0 &&
        idContextAttribute.ContextId >= 0)
      {
        return HelpManager.CreateHelpContext(idContextAttribute.MainModul, idContextAttribute.SubModul, idContextAttribute.ContextId);
      }

      return null;
    }

    /// <summary>
    /// Gets the string representation for the type.
    /// </summary>
    public string ElementTypeName
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.elementTypeName;
      }
    }

    internal static string GetElementTypeName(Type domainClass)
    {
      ElementTypeNameAttribute elemTypeAttr = (ElementTypeNameAttribute)Attribute.GetCustomAttribute(domainClass, typeof(ElementTypeNameAttribute));
      if (elemTypeAttr != null)
      {
        return elemTypeAttr.ElementTypeName;
      }
      else
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// Gets the standard icon for an element (if available).
    /// </summary>
    public Image DefaultIcon
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.defaultIcon;
      }
    }

    /// <summary>
    /// Gets drabeza icons for an element.
    /// </summary>
    public Dictionary<string, Image> AllIcons
    {
      get
      {
        if (!this.initDone)
        {
          this.InitClassInformation(domainClassType);
        }

        return this.allIcons;
      }
    }

    internal static Image GetDefaultIcon(Type domainClass)
    {
      // Inherited icons are ignored (inherit = false); only icons declared on this class count.
      StandardIconAttribute[] icons = (StandardIconAttribute[])Attribute.GetCustomAttributes(domainClass, typeof(StandardIconAttribute), false);
      if (icons.Length > 0)
      {
        // With several icons marked default, the first one reflection returns is used; none marked
        // gives null.
        StandardIconAttribute defaultIcon = icons.Where<StandardIconAttribute>(icon => icon.IsDefaultIcon).FirstOrDefault();
        if (defaultIcon != null)
        {
          return GetImageFromStandardIconAttribute(defaultIcon);
        }
      }

      return null;
    }

    internal static Image GetDefaultIcon(Type domainClass, string iconName)
    {
      StandardIconAttribute[] icons = (StandardIconAttribute[])Attribute.GetCustomAttributes(domainClass, typeof(StandardIconAttribute), false);
      foreach (var icon in icons)
      {
        if (icon.IconName.Equals(iconName))
        {
          return GetImageFromStandardIconAttribute(icon);
        }
      }

      return null;
    }

    internal static Dictionary<string, Image> GetAllIcons(Type domainClass)
    {
      StandardIconAttribute[] icons = (StandardIconAttribute[])Attribute.GetCustomAttributes(domainClass, typeof(StandardIconAttribute), false);
      // A single icon gives null, not a one-entry map, so callers see a map only for two or more
      // icons; duplicate icon names throw in Add.
      if (icons.Length > 1)
      {
        Dictionary<string, Image> allIcons = new Dictionary<string, Image>();
        foreach (StandardIconAttribute iconAttribute in icons)
        {
          allIcons.Add(iconAttribute.IconName, GetImageFromStandardIconAttribute(iconAttribute));
        }

        return allIcons;
      }

      return null;
    }

    private static Image GetImageFromStandardIconAttribute(StandardIconAttribute iconAttribute)
    {
      Type resourceType = iconAttribute.ResourceManagerType;
      string iconName = iconAttribute.IconName;

      // Creates an instance of the resource type, including non-public constructors, and reads its
      // non-public static ResourceManager property; a type without that property makes the
      // GetValue call fail.
      object generatedResourceClass = Activator.CreateInstance(resourceType, true);
      PropertyInfo resourceManagerProperty = resourceType.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.NonPublic);
      ResourceManager resourceManager = (ResourceManager)resourceManagerProperty.GetValue(generatedResourceClass, null);

      return (Image)resourceManager.GetObject(iconName);
    }

    public EntityPropertyChangedEventArgs GetPropertyChangedEventArgs(string propertyName)
    {
      return propertyChangedEventArgs[propertyName];
    }

    public EntityPropertyChangedEventArgs GetAllPropertyChangedEventArgs()
    {
      return propertyChangedEventArgs[allPropertyIdentifier];
    }

    internal bool IsPropertyUnSynchronized(string propertyName)
    {
      // Returns true both for listed properties and for every property of a class that is not a
      // SynchronizableValueElement.
      return unSynchronizedProperties == null || unSynchronizedProperties.Contains(propertyName);
    }

    internal bool IsFieldFromAutosarImportExcluded(string fieldName)
    {
      return (noAutosarImportedFields != null && noAutosarImportedFields.Contains(fieldName));
    }

    internal IEntityList GetListForElement(IBaseElement element, IBaseElement owner)
    {
      foreach (ElementListInfo listInfo in elementLists.Values)
      {
        Delegate listGetter = listInfo.ListGetter;
        try
        {
          // Invokes every list getter on the owner until one whose list holds this exact instance
          // (reference equality) is found; with no match, null is returned.
          IEntityList entityList = (IEntityList)listGetter.DynamicInvoke(owner);
          if (entityList is Collections.IInternalEntityList && ((Collections.IInternalEntityList)entityList).IsCorrectListForItem(element))
          {
            foreach (object o in entityList)
            {
              if (o == element)
              {
                return entityList;
              }
            }
          }
        }
        catch (TargetInvocationException ex)
        {
          // Rethrows the getter's own exception instead of the reflection wrapper; this resets its
          // stack trace, and the same pattern recurs below.
          throw ex.InnerException;
        }
      }

      return null;
    }

    /// <summary>
    /// Gets an element list for an element.
    /// </summary>
    /// <typeparam name="T">Element list type.</typeparam>
    /// <param name="owner">The owning element of the element list.</param>
    /// <param name="fieldName">The field name of the element list.</param>
    /// <returns>The element list, or null if not found.</returns>
    public T GetElementList<T>(IBaseElement owner, string fieldName) where T : IEntityList
    {
      // Unknown field names throw KeyNotFoundException rather than returning null.
      var listGetter = this.elementLists[fieldName].ListGetter;
      try
      {
        return (T)listGetter.DynamicInvoke(owner);
      }
      catch (TargetInvocationException ex)
      {
        throw ex.InnerException;
      }
    }

    /// <summary>
    /// Returns all fieldnames which hold ElementLists.
    /// </summary>
    /// <returns>An enumeration of Fieldnames holding ElementLists.</returns>
    public IEnumerable<string> GetAllElementListFieldnames()
    {
      return elementLists.Keys;
    }

    /// <summary>
    /// Set an element scalar.
    /// </summary>
    /// <typeparam name="T">Element scalar type.</typeparam>
    /// <param name="owner">The owning element of the element scalar.</param>
    /// <param name="fieldName">The field name of the element scalar.</param>
    /// <param name="value">The value of the element scalar.</param>
    public void SetElementScalar<T>(IBaseElement owner, string fieldName, T value) where T : IBaseElement
    {
      var setter = this.elementScalars[fieldName].Setter;
      try
      {
        setter.DynamicInvoke(owner, value);
      }
      catch (TargetInvocationException ex)
      {
        throw ex.InnerException;
      }
    }

    /// <summary>
    /// Gets an element scalar for an element.
    /// </summary>
    /// <typeparam name="T">Element scalar type.</typeparam>
    /// <param name="owner">The owning element of the element scalar.</param>
    /// <param name="fieldName">The field name of the element scalar.</param>
    /// <returns>The element scalar, or null if not found.</returns>
    public T GetElementScalar<T>(IBaseElement owner, string fieldName) where T : IBaseElement
    {
      var getter = this.elementScalars[fieldName].Getter;
      try
      {
        return (T)getter.DynamicInvoke(owner);
      }
      catch (TargetInvocationException ex)
      {
        throw ex.InnerException;
      }
    }

    /// <summary>
    /// Returns all fieldnames whicht hold ElementScalars.
    /// </summary>
    /// <returns>An enumeration of Fieldnames holding ElementScalars</returns>
    public IEnumerable<string> GetAllElementScalarFieldnames()
    {
      return elementScalars.Keys;
    }

    /// <summary>
    /// Set an primitive scalar.
    /// </summary>
    /// <typeparam name="T">Primitive scalar type.</typeparam>
    /// <param name="owner">The owning element of the primitive scalar.</param>
    /// <param name="fieldName">The field name of the element scalar.</param>
    /// <param name="value">The value of the primitive scalar.</param>
    public void SetPrimitiveScalar<T>(IBaseElement owner, string fieldName, T value)
    {
      var setter = primitiveScalars[fieldName].Value;
      try
      {
        setter.DynamicInvoke(owner, value);
      }
      catch (TargetInvocationException ex)
      {
        throw ex.InnerException;
      }
    }

    /// <summary>
    /// Gets the value of a primitive scalar for an element.
    /// </summary>
    /// <typeparam name="T">Primitive scalar type.</typeparam>
    /// <param name="owner">The owning element of the primitive scalar.</param>
    /// <param name="fieldName">The field name of the element scalar.</param>
    /// <returns>The primitive scalar.</returns>
    public T GetPrimitiveScalar<T>(IBaseElement owner, string fieldName)
    {
      var getter = primitiveScalars[fieldName].Key;
      try
      {
        return (T)getter.DynamicInvoke(owner);
      }
      catch (TargetInvocationException ex)
      {
        throw ex.InnerException;
      }
    }

    /// <summary>
    /// Returns all fieldnames wich hold PrimitiveScalars.
    /// </summary>
    /// <returns>An enumeration of Fieldnames holding PrimitveScalars.</returns>
    public IEnumerable<string> GetAllPrimitveScalarFieldnames()
    {
      return primitiveScalars.Keys;
    }

    /// <summary>
    /// Get an union list for an element.
    /// </summary>
    /// <typeparam name="T">Element type.</typeparam>
    /// <param name="unionList">The type to get.</param>
    /// <param name="owner">The owner.</param>
    /// <returns>The IEntityList enumeration matching 't'.</returns>
    public IEnumerable<T> GetUnionList<T>(UnionListAttribute unionList, IBaseElement owner) where T : IBaseElement
    {
      // The union list must already have been registered through AddUnionList or one of the
      // field-info methods.
      return UnionListEnumerable<T>.Create(rootUnionList.GetUnionListTreeNode(unionList), owner);
    }

    /// <summary>
    /// Returns the UnionList for a given FieldName.
    /// </summary>
    /// <param name="fieldName">The FiedlName for which to return the UnionList.</param>
    /// <returns>The UnionList belonging to the given fieldName.</returns>
    internal UnionListAttribute GetUnionListForFieldName(string fieldName)
    {
      if (this.elementScalars.ContainsKey(fieldName))
      {
        // Element scalars are checked before element lists, so if a name is in both, the scalar's
        // union list is returned.
        return this.elementScalars[fieldName].UnionList.UnionList;
      }
      else if (this.elementLists.ContainsKey(fieldName))
      {
        return this.elementLists[fieldName].UnionList.UnionList;
      }

      return null;
    }

    internal UnionListAttribute GetUnionListForElementList(IEnumerable elementList, IBaseElement owner)
    {
      foreach (ElementListInfo listInfo in elementLists.Values)
      {
        Delegate listGetter = listInfo.ListGetter;
        try
        {
          IEnumerable entityList = (IEnumerable)listGetter.DynamicInvoke(owner);
          // Reference comparison: only the very list instance the getter returns matches, not an
          // equal copy.
          if (entityList == elementList)
          {
            return listInfo.UnionList.UnionList;
          }
        }
        catch (TargetInvocationException ex)
        {
          throw ex.InnerException;
        }
      }

      return null;
    }

    internal UnionListAttribute GetUnionListForElement(IBaseElement element, IBaseElement owner)
    {
      foreach (ElementScalarInfo scalarInfo in elementScalars.Values)
      {
        Delegate getter = scalarInfo.Getter;
        try
        {
          IBaseElement e = (IBaseElement)getter.DynamicInvoke(owner);
          if (e == element)
          {
            return scalarInfo.UnionList.UnionList;
          }
        }
        catch (TargetInvocationException ex)
        {
          throw ex.InnerException;
        }
      }

      return null;
    }

    /// <summary>
    /// Stored by value in the dictionaries; every field is readonly, so the copies cannot drift
    /// apart.
    /// </summary>
    private struct ElementListInfo
    {
      public ElementListInfo(
        string fieldName,
        Delegate listGetter,
        UnionListTreeNode unionList)
      {
        this.fieldName = fieldName;
        this.listGetter = listGetter;
        this.unionList = unionList;
      }

      private readonly string fieldName;
      private readonly Delegate listGetter;
      private readonly UnionListTreeNode unionList;

      public string FieldName
      {
        get { return this.fieldName; }
      }

      public Delegate ListGetter
      {
        get { return this.listGetter; }
      }

      public UnionListTreeNode UnionList
      {
        get { return this.unionList; }
      }
    }

    private struct ElementScalarInfo
    {
      public ElementScalarInfo(
        string fieldName,
        Delegate getter,
        Delegate setter,
        UnionListTreeNode unionList)
      {
        this.fieldName = fieldName;
        this.getter = getter;
        this.setter = setter;
        this.unionList = unionList;
      }

      private readonly string fieldName;
      private readonly Delegate getter;
      private readonly Delegate setter;
      private readonly UnionListTreeNode unionList;

      public string FieldName
      {
        get { return this.fieldName; }
      }

      public Delegate Getter
      {
        get { return this.getter; }
      }

      public Delegate Setter
      {
        get { return this.setter; }
      }

      public UnionListTreeNode UnionList
      {
        get { return this.unionList; }
      }
    }
  }
}
