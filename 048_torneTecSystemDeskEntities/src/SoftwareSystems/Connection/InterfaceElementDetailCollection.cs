using System;


using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using ComponentModel=System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
  /// <summary>
  /// Defines the details of an connection for a given interface element of 
  /// either the start port or the end port of an connection.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  [Serializable]
  public abstract class InterfaceElementDetailCollection<T> : EntityList<T>
    where T:InterfaceElementDetail
  {
    /// <summary>
    /// These names key the per-property error messages, so they must match the Gui property names
    /// exactly.
    /// </summary>
    private const string FirstPortPartPropertyName = "FirstPortPartGui";
    private const string FirstPortRefPropertyName = "FirstPortRefGui";
    private const string OwnerConnectionPropertyName = "OwnerConnectionGui";
    private const string SecondPortPartPropertyName = "SecondPortPartGui";
    private const string SecondPortRefPropertyName = "SecondPortRefGui";
    private NamedObjectReference firstPortRef;
    private AssemblyConnection ownerConnection;
    private NamedObjectReference secondPortRef;

    #region Constructor

    /// <summary>
    /// This method will initialize a new instance of ConnectorDetailCollection as a member of the collection with links 
    /// in the given project
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created constructor for the project link C# template.</para>
    /// The C# template is visible at @ModelProjectDir.</remarks>

    internal InterfaceElementDetailCollection(AssemblyConnection owner)
    {
      // The owner is stored before initialization because the port properties read the two ends of
      // this connection.
      ownerConnection = owner;
      // Without this call both port references stay null and the setters and copy constructor
      // would dereference null.
      InitializeByConstructor();
    }

    #endregion


    #region Property FirstPortPart

    /// <summary>
    /// This method will get the property 'FirstPortPart'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method for the property 'FirstPortPart' of project link C# template. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add check for validation,tracing and remarks.</para>
    /// <para>Where clause provides functions to check the property.</para>
    /// <para>Return FirstPortPart value as <see cref="PortPart"/>.</para>
    /// </remarks>
    protected PortPart FirstPortPart
    {
      get
      {
        // An unset end is not an error here; the caller gets null and the inclusion check treats
        // that side as not matching.
        if (ownerConnection.FirstEnd.IsEndSet)
        {
          // A set end whose port is no longer alive is a broken model, so this throws instead of
          // returning null.
          if (ownerConnection.FirstEnd.Port.IsAlive)
            return (ownerConnection.FirstEnd.PortTarget);
          else
            throw new ApplicationException("FirstPort not found");
        }
        else
        {
          return null; // Maybe the connection is set temporarily to null, while an existing detail is moved to another connection
        }
      }
    }

    #endregion    

    #region Property SecondPortPart

    /// <summary>
    /// This method will get the property 'SecondPortPart'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method for the property 'SecondPortPart' of project link C# template. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add check for validation,tracing and remarks.</para>
    /// <para>Where clause provides functions to check the property.</para>
    /// <para>Return SecondPortPart value as <see cref="PortPart"/>.</para>
    /// </remarks>
    protected PortPart SecondPortPart
    {
      get
      {
        // Mirrors the first end: unset yields null, a set end with a dead port throws.
        if (ownerConnection.SecondEnd.IsEndSet)
        {
          if (ownerConnection.SecondEnd.Port.IsAlive)
            return ownerConnection.SecondEnd.PortTarget;
          else
            throw new ApplicationException("SecondPort not found");
        }
        else
        {
          return null; // Maybe the connection is set temporarily to null, while an existing detail is moved to another connection
        }
      }
    }

    #endregion

    #region Where

    /// <summary>
    /// This method will add a list item of type <see cref="T"/> to all connectorDetails which are linked with
    /// the hm project. Before the connectorDetail has been added to this list its loops up whether the category has been
    /// already added to the <see cref="AssemblyConnection"/> of this connectorDetail. If it has been already defined a 
    /// an error will occur in the error logger, otherwise 
    /// </summary>
    /// 
    /// <remarks>
    /// <para>This is an automatically created Add method for the project link C# template.
    /// The C# template is visible at @ModelProjectDir.</para>
    /// <para>Add new list item to list of type <see cref="T"/>.</para>  
    /// <para>Raise errors if component with same name and version is already existing in <see cref="ListLogic"/>.</para>
    /// <para>Add list item to all corresponding lists and raise errors if element already exists.</para>  
    /// </remarks>
    /// <param name="item"><see cref="T"/> define list item which shall be added to different lists and checked.</param>
    /// <param name="errorHandling">Defines how errors are handled, use <see cref="T:ErrorHandlingEnum"/>.
    /// The default is <see cref="ErrorHandlingEnum.Throw"/>, which means that an
    /// exception is thrown in case of errors.
    /// </param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    protected override bool CheckAddListItem(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // The checks are chained with && so each runs only if the earlier ones passed; later checks
      // read the item's interface element and rely on it having been found.
      bool valid = true;
      valid = valid && base.CheckAddListItem(item, errorHandling, messages);
      // This must run before the inclusion and uniqueness checks, which use the referenced element
      // directly.
      valid = valid && CheckInterfaceElementFound(item,errorHandling,messages);
      // A detail is valid only for an element of one of the two ports of the owning connection.
      valid = valid && CheckInterfaceElementIsIncluded(item.AssociatedInterfaceElementRefTarget,errorHandling,messages);
      // Each interface element may carry at most one detail of this kind per connection.
      valid = valid && CheckUniqueInterfaceElement(item.AssociatedInterfaceElementRefTarget,errorHandling,messages);

      return valid;
    }

    private bool CheckInterfaceElementFound(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      // A missing reference and a reference to a removed element are treated alike.
      if ((item.AssociatedInterfaceElementRef == null)||(!item.AssociatedInterfaceElementRef.IsAlive))
      {
        valid &= DoErrorHandlingSetter(
          SoftwareSystemsResources.CheckInterfaceElementFoundErrorMessage,
          errorHandling, messages);
      }
      return valid;
    }

    private bool CheckInterfaceElementIsIncluded(InterfaceElementPart interfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // With Throw the assertion raises for null; with any other mode null simply fails the check.
      if (interfaceElement == null)
      {
        if (errorHandling == ErrorHandlingEnum.Throw)
        {
          DoAssert.IfArgumentNull(interfaceElement, "interfaceElement");
        }
        else
        {
          return false;
        }
      }
      // Either port may contain the element; if both ends are unset the result is false.
      bool valid = false;
      valid |= ((FirstPortPart != null) && FirstPortPart.IsInterfaceElementIncluded(interfaceElement));
      valid |= ((SecondPortPart != null) && SecondPortPart.IsInterfaceElementIncluded(interfaceElement));
      // Only the Throw mode raises here; other modes return false without adding a message.
      if (!valid && (errorHandling == ErrorHandlingEnum.Throw))
      {
        throw new InvalidListItemException(interfaceElement,
          "item does not exist in the relevant ports");
      }
      return valid;
    }

    private bool CheckUniqueInterfaceElement(InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      // The indexer matches by element id, so a second detail for the same element is found even
      // if it is a different object.
      if (this[element] != null)
      {
        valid &= DoErrorHandlingMethodCheck(
          SoftwareSystemsResources.ConnectionDetailForInterfaceElementExistsErrorMessage,
          errorHandling, messages);
      }
      return valid;
    }
    #endregion

    #region Access to Index
    /// <summary>
    /// Provides the collection with an indexer to access any list item by its default property. 
    /// </summary>
    /// <value>
    /// Reference to the list item with the default value specified. If there is no item with an appropriate default property then the return value is null (Nothing in Visual Basic). 
    /// </value>
    /// <exception cref="ArgumentException">If the value element is null.</exception>
    public T this[InterfaceElementPart element]
    {
      get
      {
        // A linear search by target id; returns the first match, or null on an empty collection or
        // when none matches.
        foreach (T detail in this)
        {
          // Every stored detail must have a non-null reference, otherwise this comparison throws.
          if (detail.AssociatedInterfaceElementRef.TargetGuid == element.Id)
          {
            return detail;
          }
        }
        return null;
      }
    }
    #endregion

    #region Propert Access
    #region Property OwnerConnection

    /// <summary>
    /// This attribute will get the property 'OwnerConnection'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'OwnerConnection'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return OwnerConnection value as <see cref="AssemblyConnection"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Debug")]
    public AssemblyConnection OwnerConnection	
    {
      get
      {
        AssemblyConnection returnValue;
        // Uses Throw, so a failing check would raise instead of returning a default owner.
        this.TryGetOwnerConnection(out returnValue, ErrorHandlingEnum.Throw);
        return returnValue;
      }
    }

    #endregion
    #region Property FirstPortRef

    #region Attribute

    /// <summary>
    /// This attribute will get the property 'FirstPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'FirstPortRef'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return FirstPortRef value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Debug")]
    private NamedObjectReference FirstPortRef
    {
      get
      {
        return GetFirstPortRef();
      }
      set
      {
        SetFirstPortRef(value);
      }
    }

    #endregion
    #region Gui_Attribute

    /// <summary>
    /// This attribute will get the property 'FirstPortRefGui'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'FirstPortRefGui'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return FirstPortRefGui value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Content")]
    private NamedObjectReference FirstPortRefGui
    {
      get
      {
        return GetFirstPortRef();
      }
      set
      {
        SetFirstPortRef(value);
      }
    }

    #endregion

    #region NamedTargetParent_Attribute

    /// <summary>
    /// This attribute will get the 'NamedTargetParent' of <see cref="NamedObjectReference"/> property 'FirstPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'FirstPortRef'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return FirstPortRef.NamedTargetParent value as <see cref="PortPart"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Debug")]
    private PortPart FirstPortRefTarget
    {
      get
      {
        return this.GetFirstPortRef().NamedTarget as PortPart;
      }
    }

    #endregion

    #region GetValue

    /// <summary>
    /// This method will get the property 'FirstPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method for the property 'FirstPortRef'. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add check for validation,tracing and remarks.</para>
    /// <para>Where clause provides functions to check the property.</para>
    /// <para>Return FirstPortRef value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    private NamedObjectReference GetFirstPortRef()
    { 
      return firstPortRef;
    }

    #endregion
    #region GetOwnerConnection
    /// <summary>
    /// This method will get the property 'OwnerConnection'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method for the property 'OwnerConnection'. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add check for validation,tracing and remarks.</para>
    /// <para>Where clause provides functions to check the property.</para>
    /// <para>Return OwnerConnection value as <see cref="AssemblyConnection"/>.</para>
    /// </remarks>
    private AssemblyConnection GetOwnerConnection()
    {
      return ownerConnection;
    }

    #endregion
    #region CheckGetOwnerConnection
    /// <summary>
    /// This method will check the get operation of the property 'OwnerConnection'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method to check the get-operation of the property 'OwnerConnection'. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add checks of the getter.</para>
    /// <para>Return if check was successful.</para>
    /// </remarks>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    public bool CheckGetOwnerConnection(params EntityMessageContainer[] messages)
    {
      return CheckGetOwnerConnection(ErrorHandlingEnum.DoSilent, messages);
    }

    internal bool CheckGetOwnerConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Only DoNoThrow clears a stored message for this property; the check itself always
      // succeeds.
      if(errorHandling == ErrorHandlingEnum.DoNoThrow)
      {
      PropertyErrorMessages.Remove(OwnerConnectionPropertyName);
      }
      
      return true;
    }
    #endregion

    #region SetValue
    /// <summary>
    /// This method will set the property
    /// </summary>
    /// <remarks>
    /// <para>This method is the setter for the attribute of the property 'FirstPortRef'.</para> 
    /// <para>Use that method to set values and to notify.</para>
    /// </remarks>
    internal void SetFirstPortRef(NamedObjectReference value)
    {
      // Update changes the existing reference object in place rather than replacing it, so
      // anything holding that object sees the new target.
      if (firstPortRef != value)
      {
        this.firstPortRef.Update(value);
      }
    }
   
    #endregion

    #endregion
    #region Property SecondPortRef

    #region Attribute

    /// <summary>
    /// This attribute will get the property 'SecondPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'SecondPortRef'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return SecondPortRef value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Debug")]
    private NamedObjectReference SecondPortRef
    {
      get
      {
        return GetSecondPortRef();
      }
      set
      {
        SetSecondPortRef(value);
      }
    }

    #endregion
    #region Gui_Attribute

    /// <summary>
    /// This attribute will get the property 'SecondPortRefGui'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'SecondPortRefGui'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return SecondPortRefGui value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Content")]
    private NamedObjectReference SecondPortRefGui
    {
      get
      {
        return GetSecondPortRef();
      }
      set
      {
        SetSecondPortRef(value);
      }
    }

    #endregion

    #region NamedTargetParent_Attribute

    /// <summary>
    /// This attribute will get the 'NamedTargetParent' of <see cref="NamedObjectReference"/> property 'SecondPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created accessor method for the property 'SecondPortRef'. The template you can find at C# template is visible at @ModelProjectDir.</para>
    /// <para>Return SecondPortRef.NamedTargetParent value as <see cref="PortPart"/>.</para>
    /// </remarks>
    [ComponentModel.Category("Debug")]
    private PortPart SecondPortRefTarget
    {
      get
      {
        return this.GetSecondPortRef().NamedTarget as PortPart;
      }
    }

    #endregion

    #region GetValue

    /// <summary>
    /// This method will get the property 'SecondPortRef'.
    /// </summary>
    /// <remarks>
    /// <para>This is an automatically created method for the property 'SecondPortRef'. The C# template is visible at @ModelProjectDir.</para>
    /// <para>Implement the body to add check for validation,tracing and remarks.</para>
    /// <para>Where clause provides functions to check the property.</para>
    /// <para>Return SecondPortRef value as <see cref="NamedObjectReference"/>.</para>
    /// </remarks>
    private NamedObjectReference GetSecondPortRef()
    { 
      return secondPortRef ;
    }

    #endregion

    #region SetValue
    /// <summary>
    /// This method will set the property
    /// </summary>
    /// <remarks>
    /// <para>This method is the setter for the attribute of the property 'SecondPortRef'.</para> 
    /// <para>Use that method to set values and to notify.</para>
    /// </remarks>
    internal void SetSecondPortRef(NamedObjectReference value)
    {
      // Same in-place update as the first port reference; the field itself is never reassigned
      // here.
      if(secondPortRef != value)
      {
        this.secondPortRef.Update(value);
      }
    }
   
    #endregion

    #endregion
    #endregion

    #region Initialize

    /// <summary>Initializes all links.</summary>
    /// 
    /// <remarks>
    /// This is an automatically generated method that is used internally. You have 
    /// to initialize all relation properties (concrete or "naked") that 
    /// are not filled by the ORMapper. 
    /// </remarks>
    private void Initialize()
    {
      // Both references start with no target and are restricted to the port part type.
      firstPortRef = new NamedObjectReference(null, typeof(PortPart));
      secondPortRef = new NamedObjectReference(null, typeof(PortPart));
    }

    /// <summary>Initializes all links that will be filled by the constructor.</summary>
    /// 
    /// <remarks>
    /// This is an automatically generated method that is used internally. You have 
    /// to initialize all relation properties (concrete or "naked") that 
    /// will be filled using by the constructor. 
    /// </remarks>
    private void InitializeByConstructor()
    {
      Initialize();
    }


    #endregion

    #region DeepCopy

    /// <summary>
    /// Initializes the created deep copy <see cref="EntityBase.DeepCopy(ICopyProtocol)"/> of this entity.
    /// </summary>
    /// <param name="source">Specifies the entity whose properties are inserted into the clone.</param>
    /// <param name="copyKind">Specifies the kind of the copy operation.</param>
    /// <param name="copyProtocol">Specifies the copy protocol that gathers all deep-copied objects.</param>
    protected InterfaceElementDetailCollection(InterfaceElementDetailCollection<T> source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Deep copies clone the references through the protocol so shared references map to the same
      // clone; shallow copies clone them without a protocol.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          this.firstPortRef = source.firstPortRef.DeepCopy(copyProtocol) as NamedObjectReference;
          this.secondPortRef = source.secondPortRef.DeepCopy(copyProtocol) as NamedObjectReference;

          break;
        case CopyKind.ShallowCopy:
          this.firstPortRef = source.firstPortRef.ShallowCopy() as NamedObjectReference;
          this.secondPortRef = source.secondPortRef.ShallowCopy() as NamedObjectReference;
          break;
        // Any other copy kind is rejected so the references are never left unset.
        default:
          string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }
    #endregion

    #region UpdateOwnerConnectionAfterCopy
    /// <summary>
    /// The copy constructor does not set the owner, so a copied collection keeps no owner until
    /// this is called.
    /// </summary>
    internal void UpdateOwnerConnectionAfterCopy(AssemblyConnection ownerConnection)
    {
      this.ownerConnection = ownerConnection;
    }
    #endregion

    #region TryGetValue

    #region OwnerConnection

    #region GetValue

    #region method

    /// <summary>
    /// Tries to get the value of the property 'OwnerConnection'.
    /// Is invokes a check which is defined by <see cref="T:ErrorHandlingEnum"/>.
    /// </summary>
    /// <param name="value">Value which is get from the property.</param>
    /// <param name="errorHandling">Defines how errors are handled, use <see cref="T:ErrorHandlingEnum"/>.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>
    /// <para>true -  value is successfully get from property.</para>
    /// <para>false - value cannot get from property.</para>
    /// </returns>
    private bool TryGetOwnerConnection(out AssemblyConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      // When the check fails the out value is the default null and false is returned.
      if (this.CheckGetOwnerConnection(errorHandling, messages))
      {
        value = this.GetOwnerConnection();
      }
      else
      {
        valid = false;
        value = default(AssemblyConnection);
      }
      return valid;
    }

    #endregion
    #region overload

    /// <summary>
    /// Tries to get the value of the property.
    /// Is invokes a check which is defined by <see cref="T:ErrorHandlingEnum"/>.
    /// </summary>
    /// <param name="value">Value which is get from the property.</param>
    /// <param name="messages">Error messages can be stored in list of entity messages.</param> 
    /// <returns>
    /// <para>true -  value is successfully get from property.</para>
    /// <para>false - value cannot get from property.</para>
    /// </returns>
    public bool TryGetOwnerConnection(out AssemblyConnection value, params EntityMessageContainer[] messages)
    {
      // DoSilent makes this public overload report failure through the return value instead of
      // throwing.
      return this.TryGetOwnerConnection(out value, ErrorHandlingEnum.DoSilent, messages);
    }

    #endregion

    #endregion

    #endregion

    #endregion

  }
}
