using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
  /// <summary>
  /// Implementation for the entity <em>SelectorSoftwareComponentType</em>.
  /// </summary>
  [Serializable]
  //PRQA S 1715 PropNoSetter
  public class SelectorSoftwareComponentType : SoftwareComponentType, ISelectorSoftwareComponentType
  {
    #region DefaultIcon
    /// <summary>
    /// The default icon.
    /// </summary>
    public static readonly KeyValuePair<string, System.Drawing.Image> DefaultIcon = new KeyValuePair<string, System.Drawing.Image>("Entities.SoftwareSystems.SelectorSoftwareComponentIcon", SoftwareSystemsResources.SelectorSoftwareComponentIcon);

    public static System.Drawing.Image DefaultEntityIcon
    {
      [System.Diagnostics.DebuggerHidden]
      [System.Diagnostics.DebuggerNonUserCode]
      [System.Diagnostics.DebuggerStepThrough]
      get
      {
        return DefaultIcon.Value;
      }
    }

    #endregion

    #region AllIcons
    /// <summary>
    /// All icons.
    /// </summary>
    public static readonly KeyValuePair<string, System.Drawing.Image>[] AllIcons = new KeyValuePair<string, System.Drawing.Image>[] 
    { 
      DefaultIcon
    };

    #endregion

    #region Properties

    /// <summary>
    /// The property name of the mandatory (0,n) role InterfaceDelegations.
    /// <para>This property contains all interface delegations. Interface delegation connections can only exist 
    ///between AssemblySelectorSoftwareComponentType and its AssemblyPortParts and their internal 
    ///delegated PortParts and/or internal parallel PortParts,
    ///or between AssemblySelectorSoftwareComponentType and its AssemblyPortParts and their internal 
    ///delegated PortParts and/or an internal instantiated Software Component and its PortParts, 
    ///or between AssemblySelectorSoftwareComponentType and its AssemblyPortParts and an internal 
    ///delegated PortPart and its Interfaces of an inner Assembly Software Component, 
    ///or between AssemblySelectorSoftwareComponentType and its AssemblyPortParts and an internal 
    ///parallel PortPart and its Interfaces of an external Software Component.</para>
    /// <para> Min-Occurrences = 0 </para>
    /// <para> Max-Occurrences = *</para>
    /// </summary>
    private const string InterfaceDelegationsPropertyName = "InterfaceDelegationsGui";

    private InterfaceDelegationConnectionList interfaceDelegations;

    #endregion

    #region Methods

    /// <summary>
    /// Shallow the entity update.
    /// </summary>
    /// <param name="sourceEntity">The source entity.</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The delegation list is updated before the base update so that
      // SetInterfaceDelegationObjectReferences, run last, sees both the new connections and the
      // assembly ports refreshed by the base call.
      interfaceDelegations.ShallowUpdate(((SelectorSoftwareComponentType)sourceEntity).interfaceDelegations);
      base.ShallowEntityUpdate(sourceEntity);
      // Rebinding must come after the base update, otherwise the connection ends would still point
      // at the ports and interfaces of the source entity.
      SetInterfaceDelegationObjectReferences();
    }

    /// <summary>
    /// Sets the interface delegation object references.
    /// </summary>
    public void SetInterfaceDelegationObjectReferences()
    {
      // Maps the ids of every assembly port and every interface of those ports to the entity owned
      // by this component. Dictionary.Add throws ArgumentException if two of them share an id, so
      // ports and interfaces are expected to have distinct ids.
      Dictionary<Guid, IIdentifiable> guidEntityDict = new Dictionary<Guid, IIdentifiable>();
      foreach (AssemblyPortPart assemblyPort in AssemblyPorts)
      {
        guidEntityDict.Add(assemblyPort.Id, assemblyPort);
        foreach (IIdentifiable identifiable in assemblyPort.Interfaces)
        {
          guidEntityDict.Add(identifiable.Id, identifiable);
        }
      }
      // Broken connections are collected first and removed after the loop, because removing from
      // InterfaceDelegations while enumerating it would invalidate the enumerator.
      List<InterfaceDelegationConnection> wrongInterfaceDelegationConnectionsToRemove = new List<InterfaceDelegationConnection>();
      foreach (InterfaceDelegationConnection item in InterfaceDelegations)
      {
        // A connection is kept only if both ends have a port and an interface part whose targets
        // resolve to non-null entities. If any one of these checks fails, the whole connection is
        // dropped rather than partly rebound.
        if (item.CheckGetFirstEnd() && item.FirstEnd != null && item.FirstEnd.CheckGetPort() && item.FirstEnd.Port != null &&
          item.FirstEnd.Port.CheckGetTarget() && item.FirstEnd.Port.Target != null &&
          item.FirstEnd.CheckGetInterfacePart() && item.FirstEnd.InterfacePart != null &&
          item.FirstEnd.InterfacePart.CheckGetTarget() && item.FirstEnd.InterfacePart.Target != null &&
          item.CheckGetSecondEnd() && item.SecondEnd != null &&
          item.SecondEnd.CheckGetPort() && item.SecondEnd.Port != null &&
          item.SecondEnd.Port.CheckGetTarget() && item.SecondEnd.Port.Target != null &&
          item.SecondEnd.CheckGetInterfacePart() && item.SecondEnd.InterfacePart != null &&
          item.SecondEnd.InterfacePart.CheckGetTarget() && item.SecondEnd.InterfacePart.Target != null)
        {
          // The ids of the current targets serve as the lookup key. After a copy these targets can
          // still be the source component's entities, whose ids match this component's copies.
          Guid firstPortGuid = item.FirstEnd.Port.Target.Id;
          Guid firstInterfaceGuid = item.FirstEnd.InterfacePart.Target.Id;
          Guid secondPortGuid = item.SecondEnd.Port.Target.Id;
          Guid secondInterfaceGuid = item.SecondEnd.InterfacePart.Target.Id;
          //set target to resolve internal entity association
          //after a copy operation of the selector component, 
          //that the new internal compononent keeps connected
          // -> each reference is only set if its target is contained in the dictionary
          if (guidEntityDict.ContainsKey(firstPortGuid))
          {
            SetObjectReferenceToShallowCopy(item.FirstEnd.Port, guidEntityDict[firstPortGuid]);
          }
          if (guidEntityDict.ContainsKey(firstInterfaceGuid))
          {
            SetObjectReferenceToShallowCopy(item.FirstEnd.InterfacePart, guidEntityDict[firstInterfaceGuid]);
          }
          if (guidEntityDict.ContainsKey(secondPortGuid))
          {
            SetObjectReferenceToShallowCopy(item.SecondEnd.Port, guidEntityDict[secondPortGuid]);
          }
          if (guidEntityDict.ContainsKey(secondInterfaceGuid))
          {
            SetObjectReferenceToShallowCopy(item.SecondEnd.InterfacePart, guidEntityDict[secondInterfaceGuid]);
          }
        }
        else
        {
          // The Contains check prevents the same connection from being queued twice if it appears
          // more than once in the list.
          if (!wrongInterfaceDelegationConnectionsToRemove.Contains(item))
          {
            wrongInterfaceDelegationConnectionsToRemove.Add(item);
          }
        }
      }
      foreach (InterfaceDelegationConnection wrongBroken in wrongInterfaceDelegationConnectionsToRemove)
      {
        // This removes connections that are broken or only partly resolved, so after this method
        // every remaining connection has all four ends resolved.
        this.InterfaceDelegations.Remove(wrongBroken);
      }
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Initialize the properties, list and roles for constructor call.
    /// </summary>
    private void Initialize()
    {
      // Creates the list with this entity as owner. Both the name constructor and the OR mapper
      // constructor call this, so the field is never null after construction.
      interfaceDelegations = new InterfaceDelegationConnectionList(this);
    }

    /// <summary>
    /// We need special constructor for proper NewObject handling. 
    /// <para>
    /// This constructor has to be the same for all classes. 
    /// Even if the class has no properties which have to be initialized
    /// </para>
    /// <para>Public constructor</para>
    /// </summary>
    /// <param name="name">Name.</param>
    public SelectorSoftwareComponentType(String name) : base(name, null)

    {
      InitializeByConstructor();
    }

    /// <summary>
    /// Initializes the entity when it is created by a constructor call.
    /// </summary>
    private void InitializeByConstructor()
    {
      Initialize();
      // The type checks let a derived class run subsetted role registration and persistence
      // itself, after its own fields exist, instead of having them run here while the derived part
      // is still uninitialized.
      if (GetType() == typeof(SelectorSoftwareComponentType))
        InitializeSubsettedRolls();
      if (GetType() == typeof(SelectorSoftwareComponentType))
        MakePersistent();
    }

    /// <summary>
    /// Initializes the entity when it is created by the OR mapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      if (GetType() == typeof(SelectorSoftwareComponentType))
        InitializeSubsettedRolls();
    }

    #endregion

    #region EntityImages
    /// <summary>
    /// Gets the entity images.
    /// </summary>
    /// <value>The entity images.</value>
    public override EntityImageDictionary EntityImages
    {
      get
      {
        // Adds this type's icons to the ones inherited from the base class, so the base icon keys
        // stay available.
        return base.EntityImages.AddRange(AllIcons);
      }
    }

    /// <summary>
    /// Gets the default image information.
    /// </summary>
    /// <value>
    /// The default image information.
    /// </value>
    public override KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
    {
      get
      {
        return DefaultIcon;
      }
    }
    #endregion

    #region ISoftwareComponentType Members

    /// <summary>
    /// Determines whether the specified interface part contains interface.
    /// </summary>
    /// <param name="interfacePart">The interface part.</param>
    /// <returns>
    /// 	<c>true</c> if the specified interface part contains interface; otherwise, <c>false</c>.
    /// </returns>
    public bool ContainsInterface(InterfacePart interfacePart)
    {
      // An interface counts as contained when any assembly port holds it. With no assembly ports,
      // the result is false.
      foreach (AssemblyPortPart assPort in this.AssemblyPorts)
        if (assPort.Interfaces.ContainsValue(interfacePart))
          return true;
      return false;
    }

    /// <summary>
    /// Determines whether [contains interface] [the specified interface ref].
    /// </summary>
    /// <param name="interfaceRef">The interface ref.</param>
    /// <returns>
    /// 	<c>true</c> if [contains interface] [the specified interface ref]; otherwise, <c>false</c>.
    /// </returns>
    /// <exception cref="System.ArgumentNullException">Throws if interfaceRef is null.</exception>
    public bool ContainsInterface(ObjectReference interfaceRef)
    {
      // Throws ArgumentNullException for a null reference before any port is examined.
      DoAssert.IfArgumentNull(interfaceRef, "interfaceRef");
      foreach (AssemblyPortPart assPort in this.AssemblyPorts)
        if (assPort.Interfaces.ContainsInterface(interfaceRef))
          return true;
      return false;
    }

    /// <summary>
    /// Returns the Assembly PortPart of this Software Component, which is delegated by the given port (delegating port) and interface part (delegating interface part).
    /// </summary>
    /// <param name="port">The port.</param>
    /// <param name="interfacePart">The interface part.</param>
    /// <returns>a list of Assembly PortParts (PortPartAssembly objects). This list will be empty or have one entry</returns>
    public List<AssemblyPortPart> GetInternalDelegatedPorts(ObjectReference port, ObjectReference interfacePart)
    {
      List<AssemblyPortPart> delegatedPortParts = new List<AssemblyPortPart>();
      foreach (InterfaceDelegationConnection item in this.InterfaceDelegations)
      {
        // A non-null result means this connection has the given port and interface part on one
        // end; the other end's port is the delegated port.
        InterfaceDelegationConnection.ConnectionEnd connEnd = item.GetOppositeConnectionEnd(port, interfacePart);
        // The Contains check removes duplicates, so the same assembly port is returned once even
        // if several connections lead to it.
        if ((connEnd != null) && (!delegatedPortParts.Contains(connEnd.PortTarget)))
          delegatedPortParts.Add(connEnd.PortTarget);
      }
      // Returns an empty list, never null, when no delegation matches.
      return delegatedPortParts;
    }

    #endregion

    #region SoftwareComponentImplementationInformation Members

    #region InterfaceDelegations
    /// <summary>
    /// Interface delegations list.
    /// </summary>
    [Serializable]
    public class InterfaceDelegationConnectionList : InterfaceDelegationCollection
    {
      /// <summary>
      /// Initializes a new instance of the <see cref="InterfaceDelegationConnectionList"/> class.
      /// <para>
      /// Creates a new list and assigns the owner object. Should be used only from generated code
      /// (entities or list).
      /// </para> 
      /// <para>Public initializing Constructor</para>
      /// </summary>
      /// <param name="owner">The owner.</param>
      public InterfaceDelegationConnectionList(SelectorSoftwareComponentType owner) : base(owner) { }

      /// <summary>
      /// Standard copy constructor of the list.
      /// </summary>
      /// <param name="source">The source for the copy process.</param>
      /// <param name="copyKind">The kind of copy (deep or shallow).</param>
      /// <param name="copyProtocol">The copy protocol.</param>
      protected InterfaceDelegationConnectionList(InterfaceDelegationConnectionList source,
                        CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
      {
        // The base constructor does the actual copying. This switch only rejects undefined
        // CopyKind values by throwing ArgumentException.
        switch (copyKind)
        {
          case CopyKind.DeepCopy:
          case CopyKind.ShallowCopy:
            break;//PRQA S 2002
          default:
            string error = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
            throw new System.ArgumentException(error);
        }
      }

      #region Methods
      ///<summary>
      ///Clones this property connection list.
      ///</summary>
      public override void ShallowCopyOfChilds()
      {
        base.ShallowCopyOfChilds();
        // After the children are shallow copied, the connection ends are rebound to the owner's
        // own ports and interfaces, and any connection that cannot be resolved is removed.
        this.SelectorOwner.SetInterfaceDelegationObjectReferences();
      }

      /// <summary>
      /// Deep copy of the list. Should only be called by clone protocols.
      /// </summary>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // The copy protocol returns an already made copy, so a list reached twice in one deep copy
        // is copied only once and shared references stay shared.
        if (copyProtocol.Contains(this))
          return copyProtocol[this];
        // The protocol is passed on so the copied connections are registered in and resolved
        // through the same protocol.
        InterfaceDelegationConnectionList theCopy = new InterfaceDelegationConnectionList(this, CopyKind.DeepCopy, copyProtocol);
        theCopy.InitializeByORMapper();
        return theCopy;
      }

      /// <summary>
      /// Initializes the list when it is created by a constructor call.
      /// </summary>
      private void InitializeByConstructor()
      {
        if (GetType() == typeof(InterfaceDelegationConnectionList))
          InitializeSubsettedRolls();
      }

      /// <summary>
      /// ShallowCopy of the list
      /// </summary>
      public override object ShallowCopy()
      {
        InterfaceDelegationConnectionList list = new InterfaceDelegationConnectionList(this, CopyKind.ShallowCopy, null);
        list.InitializeByORMapper();
        return list;
      }
      #endregion
    }

    #region DeepCopy
    /// <summary>
    /// Deep copy constructor. Should only be called by clone protocols through calls of ICloneableEntity
    /// methods
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returns the existing copy when this entity was already copied in the same protocol, which
      // also stops endless recursion on cyclic references.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];
      SelectorSoftwareComponentType theCopy = new SelectorSoftwareComponentType(this, CopyKind.DeepCopy, copyProtocol);
      theCopy.InitializeByORMapper();
      return theCopy;
    }
    #endregion DeepCopy

    /// <summary>
    /// Project library element - Interface delegations
    /// </summary>
    /// <value>
    /// In this property instances of several classes can be stored. Permitted
    /// classes are: <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.InterfaceDelegationConnection"/>.
    /// </value>
    [System.ComponentModel.Category("Debug")]
    public InterfaceDelegationConnectionList InterfaceDelegations
    {
      get
      {
        InterfaceDelegationConnectionList value;
        // Errors are ignored here. Because CheckGetInterfaceDelegations always returns true, the
        // getter returns the backing field.
        TryGetInterfaceDelegations(out value, ErrorHandlingEnum.Ignore);
        return value;
      }
    }

    #region Methods to check and get
    /// <summary>
    /// Check if InterfaceDelegations is correct initialized.
    /// </summary>
    /// <param name="messages">Message container to store messages.
    ///  If null is passed, no collecting will occur.
    ///  The caller has to extract and delete collected messages.</param>
    /// <returns>true - ok, false - contains errors or not initialized.</returns>
    public bool CheckGetInterfaceDelegations(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
      return this.CheckGetInterfaceDelegations(ErrorHandlingEnum.CollectMessages, messages);
    }

    /// <summary>
    /// Check if InterfaceDelegations is correct initialized.
    /// </summary>
    /// <param name="errorHandling">The error handling.</param>
    /// <param name="messages">The messages.</param>
    /// <returns>
    /// <c>true</c> - ok, <c>false</c> - contains errors or not initialized.
    /// </returns>
    internal bool CheckGetInterfaceDelegations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {

      // The method never reports an error for this role, since its minimum occurrence is zero. The
      // only effect is clearing stored property messages when UpdatePropertyMessages is requested.
      bool ok = true;
      // clear property messages of InterfaceDelegations
      if (errorHandling == ErrorHandlingEnum.UpdatePropertyMessages)
        this.PropertyErrorMessages.Remove(InterfaceDelegationsPropertyName);

      return ok;
    }
    #endregion Methods to check and get

    /// <summary>
    /// Gets the interface delegations.
    /// </summary>
    /// <returns></returns>
    private InterfaceDelegationConnectionList GetInterfaceDelegations()
    {
      return this.interfaceDelegations;
    }

    #region SubsettedRolls
    /// <summary>
    /// Initialize 'subsetted' roles.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      // The delegation list is registered as owned, so its connections are handled together with
      // the component's other owned entities.
      OwnedEntities.RegisterEntityList(interfaceDelegations);

      base.InitializeSubsettedRolls();
    }
    #endregion SubsettedRolls

    #region QualifiedName
    /// <summary>
    /// DoNotUse
    /// </summary>
    protected override bool QualifiedNameNeedsLocalType
    {
      get { return false; }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is browsable entity.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.
    /// </value>
    [System.ComponentModel.Category("Debug")]
    public override bool IsBrowsableEntity
    {
      get
      {
        // Selector components are not browsable themselves. Their visible name and entity come
        // from the owner.
        return false;
      }
    }

    /// <summary>
    /// Determines the owner of the SelectorSoftwareComponent and calls the 
    /// <see cref="SoftwareSystemEntityPart.VisibleQualifiedName"/> of the owner.
    /// </summary>
    /// <value></value>
    [System.ComponentModel.Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
      get
      {
        if (CheckGetName())
        {
          // When there is an owner, its path is used instead of this component's own name. The
          // cast uses "as", so an owner that is not a SoftwareSystemEntityPart would give null and
          // throw on the member access.
          if (CheckGetOwner() && Owner != null)
            return (Owner as SoftwareSystemEntityPart).VisibleQualifiedName;
          return new Pathname(Name);
        }
        // Returns an empty path when the name check fails.
        return new Pathname();
      }
    }

    /// <summary>
    /// Gets the visible entity - from the SelectorSoftwareComponent the next entity returns
    /// that have an own instance name. In the case <see cref="Name"/> of the owner is empty
    /// be owner before will be checked.
    /// </summary>
    /// <returns></returns>
    [System.ComponentModel.Category("Debug")]
    public override IBrowsableEntity GetVisibleEntity()
    {
      if (CheckGetOwner() && Owner != null)
        return (Owner as SoftwareSystemEntityPart).GetVisibleEntity();
      // Without an owner, there is no visible entity to hand back.
      return null;
    }
    #endregion QualifiedName
    #endregion SoftwareComponentImplementationInformation Members

    #region Constructors: ORMBase = {"SoftwareComponentType", "SoftwareComponentImplementation"}
    /// <summary>
    /// <para>ORMapper constructor. Should be called only from the generated code.</para>
    /// <para>We need special constructor for object relational database 
    /// mapping. Because of private and protected properties we need to 
    /// call NewProperty explicit or Properties get NULL. This constructor 
    /// has to be the same for all classes. Even if the class has no properties
    /// which have to be initialized</para>
    /// <para>Internal constructor</para>
    /// </summary>
    ///<param name="init">Whether initialization should be performed.</param> 
    public SelectorSoftwareComponentType(ORInitialize init)
      : base(init)
    {
      // The OR mapper path creates an empty list. The loaded contents and the subsetted role
      // registration come later through InitializeByORMapper.
      Initialize();

    }
    #endregion Constructors

    #region CopyConstructor
    /// <summary>
    /// Standard copy constructor containing the generic code to create the
    /// copy of an entity depending on its own type.
    /// </summary>
    /// <param name="source">The source for the copy process.</param>
    /// <param name="copyKind">The kind of copy (deep or shallow).</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected SelectorSoftwareComponentType(SelectorSoftwareComponentType source,
                        CopyKind copyKind, ICopyProtocol copyProtocol)
        : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          // Deep copy makes a new list through the shared protocol. A shallow copy makes a new
          // list object built from the source's entries.
          this.interfaceDelegations = source.interfaceDelegations.DeepCopy(copyProtocol) as InterfaceDelegationConnectionList;
          break;//PRQA S 2002
        case CopyKind.ShallowCopy:
          this.interfaceDelegations = source.interfaceDelegations.ShallowCopy() as InterfaceDelegationConnectionList;
          break;//PRQA S 2002
        default:
          string error = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          // Values other than DeepCopy and ShallowCopy are rejected with ArgumentException, after
          // the base copy has already run.
          throw new System.ArgumentException( error );
      }

      // Whichever way the list was created, its selector owner is switched to this new entity, so
      // later rebinding uses the copy's ports and not the source's.
      this.interfaceDelegations.UpdateSelectorOwnerAfterCopy(this);
    }
    #endregion CopyConstructor

    #region ShallowCopy
    /// <summary>
    /// ShallowCopy of entity
    /// </summary>
    public override object ShallowCopy()
    {
      SelectorSoftwareComponentType entity = new SelectorSoftwareComponentType(this,
                        CopyKind.ShallowCopy, null);
      // A shallow copy is passed null as the copy protocol, so no deduplication of shared
      // references happens on this path.
      entity.InitializeShallowCopy(this);
      return entity;
    }
    #endregion ShallowCopy

    /// <summary>
    /// Tries the get interface delegations.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="errorHandling">The error handling.</param>
    /// <param name="messages">The messages.</param>
    /// <returns></returns>
    private bool TryGetInterfaceDelegations(out InterfaceDelegationConnectionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;

      // When the check fails, value is null and the result is false, so callers must test the
      // return value before using value.
      if (this.CheckGetInterfaceDelegations(errorHandling, messages))
      {
        value = GetInterfaceDelegations();
      }
      else
      {
        //PRQA S 1001, 1338 2
        ok = false;
        value = null;
      }
      return ok;
    }

    /// <summary>
    /// Tries the get interface delegations.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <param name="messages">The messages.</param>
    /// <returns><c>true</c> if the value could be retrieved; otherwise, <c>false</c>.</returns>
    public bool TryGetInterfaceDelegations(out InterfaceDelegationConnectionList value, params EntityMessageContainer[] messages)
    {
      return TryGetInterfaceDelegations(out value, ErrorHandlingEnum.CollectMessages, messages);
    }
    #endregion Methods
  }
}
