using System;
using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
  /// <summary>
  /// Represents a graphical client-server interface.
  /// </summary>
  [Serializable]
  public class GraphicalClientServerInterface:GraphicalInterface
  {
    internal GraphicalClientServerInterface(InterfacePart iface, PointF position, GraphicalPort owner) :
      base(iface, position, owner)
    {
      InitializeByConstructor(true);
    }

    internal GraphicalClientServerInterface(GraphicalInterface originalObject, bool makePersistent) :
      base(originalObject)
    {
      InitializeByConstructor(makePersistent);
    }

    internal GraphicalClientServerInterface(GraphicalInterface originalObject, PointF offset, bool makePersistent) :
      base(originalObject, offset)
    {
      InitializeByConstructor(makePersistent);
    }

    #region Copy, Paste

    /// <summary>
    /// Copies the specified entities and adds them to this interface.
    /// </summary>
    /// <param name="paste">Collection of objects that are to be added.</param>
    protected override void CopyAndAddTechnicalEntities(List<IIdentifiable> paste)
    {
      ClientServerInterfaceType iflType = InterfacePartTarget.EntityType as ClientServerInterfaceType;

      foreach (Identifiable identifiable in paste)
      {
        if (identifiable is GraphicalInterfaceElement &&
          ((GraphicalInterfaceElement) identifiable).InterfaceElementPart.CheckGetTarget())
        {
          GraphicalInterfaceElement pasteData = (GraphicalInterfaceElement) identifiable;
          OperationPart operationInterfaceElm = pasteData.InterfaceElementPartTarget.DeepCopy() as OperationPart;

          // Only an operation whose owner is this interface type gets a fresh copy name, so
          // pasting into the interface it came from does not produce two operations with the same
          // name.
          if (iflType != null && iflType == operationInterfaceElm.Owner)
          {
            operationInterfaceElm.Name = Namespace.CreateNewDefaultNameCopyCIdentifier(iflType, pasteData.InterfaceElementPartTarget.Name);
          }

          // When there is an interface type, every pasted operation is added, renamed or not; one
          // that came from a different interface type keeps its name, so
          // CheckPasteSelectionWithoutIdenticalNames is what keeps such names unique.
          if (iflType != null)
          {
            iflType.OperationInterfaceElements.Add(operationInterfaceElm);
          }
        }
        else if (identifiable is GraphicalTextNotice)
        {
          GraphicalTextNotice sourceTextNotice = (GraphicalTextNotice)identifiable;
          // The text notice itself is moved here, not copied: its owner is replaced and it is
          // placed at this interface's position before it is synchronized with its new parent.
          sourceTextNotice.TrySetOwner(this);
          sourceTextNotice.Position = new PointF(this.Position.X, this.Position.Y);
          ((GraphicalNodeElement.TextNoticeCollection)this.TextNotices).AddTextNotice(sourceTextNotice);
          sourceTextNotice.SynchronizeWithParent();
        }
      }
    }

    /// <summary>
    /// Checks that names of paste data doesnt violate a name uniqueness constraint.
    /// </summary>
    /// <param name="selection">Objects that are to be pasted.</param>
    /// <param name="messages">Error messages.</param>
    /// <returns><b>true</b>, if paste data has no errors, otherwise <b>false</b>.</returns>
    public override bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
    {
      bool valid = true;
      ClientServerInterfaceType iflType = InterfacePartTarget.EntityType as ClientServerInterfaceType;

      foreach (Identifiable identifiable in selection)
      {
        if (identifiable is GraphicalInterfaceElement &&
          ((GraphicalInterfaceElement)identifiable).InterfaceElementPart.CheckGetTarget())
        {
          OperationPart opIfe = ((GraphicalInterfaceElement)identifiable).InterfaceElementPartTarget as OperationPart;

          if (SelectionContainsOtherInterfaceElementsWithName(opIfe, selection))
          {
            // The &= keeps the result false once any clash is found, while the loop goes on so
            // each clashing operation gets its own message.
            valid &= EntityBase.DoErrorHandlingMethodCheck(null,
              string.Format(
                SoftwareSystemsResources.ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider,
                this,
                opIfe.Name),
              ErrorHandlingEnum.ReturnFalse,
              messages);
          }

          // Once valid is false the add check is skipped, so a selection reports a name clash but
          // not the add errors that would follow from it.
          if (valid && iflType != null && iflType != opIfe.Owner)
          {
            // Operations owned by this interface type are not run through CheckAdd, because the
            // paste renames them and they cannot clash.
            valid = valid && iflType.OperationInterfaceElements.CheckAdd(opIfe, messages);
          }
        }
      }

      return valid;
    }

    #endregion

    /// <summary>
    /// Instantiates a new instance of type <see cref="GraphicalClientServerInterface"/>.
    /// Object is persistent.
    /// </summary>
    /// <param name="init">ORInitialize object.</param>
    public GraphicalClientServerInterface(ORInitialize init) :
      base(init)
    {
      Initialize();
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="copyKind">Kind of the copy.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    protected GraphicalClientServerInterface(GraphicalClientServerInterface source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          InitializeForDeepCopy(source, copyProtocol);
          break;
        case CopyKind.ShallowCopy:
          InitializeForShallowCopy(source);
          break;
        // Any CopyKind other than deep or shallow is rejected, so a half-made copy is never
        // returned.
        default:
          string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps each source to its copy, so an object reached twice in one deep copy, or
      // through a cycle, yields the same copy and does not recurse without end.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      GraphicalClientServerInterface retVal = new GraphicalClientServerInterface(this, CopyKind.DeepCopy, copyProtocol);

      // The copy constructor does not set up subsetted roles, so the deep copy is completed
      // through the same path as an object loaded by the ORMapper.
      retVal.InitializeByORMapper();

      return retVal;
    }

    #region Initialization

    /// <summary>
    /// Initializes this instance.
    /// </summary>
    private void Initialize()
    {
    }

    /// <summary>
    /// Initializes this instance by constructor.
    /// </summary>
    private void InitializeByConstructor(bool makePersistent)
    {
      Initialize();
      InternalInitialize();

      // The type test makes sure only the most derived class sets up subsetted roles and makes the
      // object persistent, so a subclass constructor does both once, after its own fields are set.
      if (GetType() == typeof(GraphicalClientServerInterface))
      {
        InitializeSubsettedRolls();
      } 
      
      if(makePersistent == true)
      {
        if (GetType() == typeof(GraphicalClientServerInterface))
        {
          // Copies made with makePersistent false are never made persistent by this constructor.
          MakePersistent();
        } 
      }
    }

    /// <summary>
    /// Initializes the instances of all generated entity or part references by the ORMapper.
    /// </summary>
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      InternalInitialize();

      // As in InitializeByConstructor, subsetted roles are set up only when no subclass will do it
      // later.
      if (GetType() == typeof(GraphicalClientServerInterface))
      {
        InitializeSubsettedRolls();
      }        
    }

    /// <summary>
    /// Initializes profile of deep copy objects, if included.
    /// This method is called in the copy constructor .
    /// </summary>
    /// <param name="source">Deep copy source object</param>
    /// <param name="copyProtocol">The copy protocol.</param>
    private void InitializeForDeepCopy(GraphicalClientServerInterface source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Initializes profile of shallow copy objects, if included.
    /// This method is called in the copy constructor.
    /// </summary>
    /// <param name="source">Shallow copy source object</param>
    private void InitializeForShallowCopy(GraphicalClientServerInterface source)
    {
      
    }

    /// <summary>
    /// Initializes the references (subsetted rolls) from the information in the ORMapper.
    /// </summary>
    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }

    /// <summary>
    /// Initializes the one side
    /// </summary>
    private void InternalInitialize()
    {
    }

    #endregion

    public override object ShallowCopy()
    {
      GraphicalClientServerInterface copyObject =  new GraphicalClientServerInterface(this, CopyKind.ShallowCopy, null);
      // The copy constructor is given no protocol here; the remaining shallow-copy state is taken
      // from this object afterwards.
      copyObject.InitializeShallowCopy(this);
      return copyObject;
    }
  }
}
