namespace torneTec.SystemDesk.Entities.Diagrams
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;

  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.Properties;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.Common.MessageHandler;

  using torneTec.SystemDesk.Entities.Diagrams;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

  /// <summary>
  /// See <see cref="GraphicalInterface"/>
  /// <seealso cref="GraphicalInterface"/>
  /// </summary>
  [Serializable]
  public class GraphicalModeSwitchInterface : GraphicalInterface
  {
    #region C'tors

    /// <summary>
    /// Internal c'tor.
    /// </summary>
    /// Note that all properties are initialized to their (default) values 
    /// as specified for their init in the standard c'tor.
    /// If this c'tor is invoked for deserialization, additional properties may be reinitialized
    /// (after the invokation of the c'tor).
    /// <br/>
    /// 
    /// <seealso cref="GraphicalModeSwitchInterface(EntityFoundation.ORInitialize)"/>
    /// 
    internal GraphicalModeSwitchInterface(InterfacePart iface, PointF position, GraphicalPort owner)
      : base(iface, position, owner)
    { InitializeByConstructor(true); }

    /// <summary>
    /// Internal c'tor.
    /// </summary>
    /// This c'tor is invoked for deep copying.
    /// <br/>
    /// Note that all properties are initialized to their (default) values 
    /// as specified for their init in the standard c'tor.
    /// If this c'tor is invoked for deserialization, additional properties may be reinitialized
    /// (after the invokation of the c'tor).
    /// <br/>
    /// 
    /// <seealso cref="GraphicalModeSwitchInterface(EntityFoundation.ORInitialize)"/>
    /// 
    internal GraphicalModeSwitchInterface(GraphicalInterface originalObject, bool makePersistent)
      : base(originalObject)
    { InitializeByConstructor(makePersistent); }

    /// <summary>
    /// Internal c'tor.
    /// </summary>
    /// This c'tor is invoked for shallow copying.
    /// <br/>
    /// Note that all properties are initialized to their (default) values 
    /// as specified for their init in the standard c'tor.
    /// If this c'tor is invoked for deserialization, additional properties may be reinitialized
    /// (after the invokation of the c'tor).
    /// <br/>
    /// 
    /// <seealso cref="GraphicalModeSwitchInterface(EntityFoundation.ORInitialize)"/>
    /// 
    internal GraphicalModeSwitchInterface(GraphicalInterface originalObject, PointF offset, bool makePersistent)
      : base(originalObject, offset)
    { InitializeByConstructor(makePersistent); }

    #endregion

    #region CopyAndAddTechnicalEntities
    /// <summary>
    /// Copies the pasted elements into this interface. Graphical interface elements whose target
    /// resolves are deep-copied as mode declaration groups and added to the interface type. Text
    /// notices are moved onto this shape rather than copied. Other pasted entities are ignored.
    /// </summary>
    protected override void CopyAndAddTechnicalEntities(List<IIdentifiable> paste)
    {
      // This is null when the target's entity type is not a mode switch interface type. The add at
      // the end of the element branch dereferences it without a check, so callers must only paste
      // elements here when the type resolves.
      ModeSwitchInterfaceType modeSwitchInterfaceType = InterfacePartTarget.EntityType as ModeSwitchInterfaceType;

      foreach (Identifiable identifiable in paste)
      {
        // Elements whose interface element part does not resolve to a target are skipped, so the
        // element branch never reads a missing target.
        if (identifiable is GraphicalInterfaceElement && ((GraphicalInterfaceElement)identifiable).InterfaceElementPart.CheckGetTarget())
        {
          GraphicalInterfaceElement graphicalIfEl = (GraphicalInterfaceElement)identifiable;

          // The copy is taken from the model element behind the graphical element. The "as" cast
          // yields null if that target is not a mode declaration group part.
          ModeDeclarationGroupPart modeDeclarationGroupPart =
            graphicalIfEl.InterfaceElementPartTarget.DeepCopy() as ModeDeclarationGroupPart;
          if (modeDeclarationGroupPart == null)
          {
            continue;
          }

          // The copy is renamed only when it comes from this same interface type. Adding it under
          // its original name would clash with the group it was copied from.
          if (modeSwitchInterfaceType != null && modeSwitchInterfaceType == modeDeclarationGroupPart.Owner)
          {           
            // Derives a fresh default name from the copied name within the interface type's
            // namespace.
            modeDeclarationGroupPart.Name =
              Namespace.CreateNewDefaultNameCopyCIdentifier(modeSwitchInterfaceType, modeDeclarationGroupPart.Name);            
          }


          // This is reached for copies from other interface types as well as for renamed ones. For
          // other types, name clashes are expected to have been rejected earlier by
          // CheckPasteSelectionWithoutIdenticalNames.
          modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElements.Add(modeDeclarationGroupPart);
        }
        else if (identifiable is GraphicalTextNotice)
        {
          // The pasted notice object itself is re-parented here; no copy of it is made.
          GraphicalTextNotice graphicalTextNotice = (GraphicalTextNotice)identifiable;

          graphicalTextNotice.TrySetOwner(this);
          // The notice is placed at this shape's position as a new PointF. It does not keep its
          // old coordinates.
          graphicalTextNotice.Position = new PointF(this.Position.X, this.Position.Y);

          ((GraphicalNodeElement.TextNoticeCollection)this.TextNotices).AddTextNotice(graphicalTextNotice);
          // Synchronizes the notice only after its owner and position are set and it has been
          // added to the collection, so it syncs with this shape as its parent.
          graphicalTextNotice.SynchronizeWithParent();
        }
      }
    }

    /// <summary>
    /// Validates a paste before CopyAndAddTechnicalEntities runs. It returns false when the
    /// selection holds several interface elements with the same name, or when a group from another
    /// interface type cannot be added to this one. Every element is visited, so a duplicate-name
    /// error for one element does not stop the loop. Once returnValue is false, however, the add
    /// check is skipped for all later elements.
    /// </summary>
    public override bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
    {
      // Starts true and is only ever ANDed, so a single failure makes the whole result false.
      bool returnValue = true;
      ModeSwitchInterfaceType modeSwitchInterfaceType = InterfacePartTarget.EntityType as ModeSwitchInterfaceType;
       
      foreach (Identifiable selectedElement in selection)
      {       
        if ((selectedElement is GraphicalInterfaceElement) && ((GraphicalInterfaceElement)selectedElement).InterfaceElementPart.CheckGetTarget())
        {
          // This is null if the target is not a mode declaration group part. Both the name lookup
          // and the Owner comparison below depend on it being non-null.
          ModeDeclarationGroupPart modeDeclarationGroupPart = 
            ((GraphicalInterfaceElement)selectedElement).InterfaceElementPartTarget as  ModeDeclarationGroupPart;
          if (modeDeclarationGroupPart == null)
          {
            returnValue = false;
            continue;
          }

          // Compares against the rest of the same selection. Clashes with groups already in the
          // interface are left to the add check below.
          if (this.SelectionContainsOtherInterfaceElementsWithName(modeDeclarationGroupPart, selection))
          {              
            // The error-handling mode returns false and records property error messages rather
            // than throwing. The message is formatted with this shape and the clashing name.
            returnValue &= EntityBase.DoErrorHandlingMethodCheck(null, 
              String.Format(SoftwareSystemsProperties.SoftwareSystemsResources.ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider, this, modeDeclarationGroupPart.Name),
              ErrorHandlingEnum.ReturnFalseWithPropertyErrorMessages, 
              messages);
          }

          // Groups owned by this same interface type are skipped here, because the paste renames
          // them instead of rejecting them.
          if (returnValue && modeSwitchInterfaceType != null && modeSwitchInterfaceType != modeDeclarationGroupPart.Owner)
          {
            // Asks the target collection whether the add would be accepted, without adding
            // anything. The result is reported through the supplied message containers.
            returnValue &= modeSwitchInterfaceType.ModeDeclarationGroupInterfaceElements.CheckAdd(modeDeclarationGroupPart, messages);
          }          
        }
      }

      return returnValue;
    }

    #endregion

    #region Persistence

    /// Public c'tor.
    /// Init c'tor for ORM
    /// <seealso cref="GraphicalModeSwitchInterface(EntityFoundation.ORInitialize)" />
    public GraphicalModeSwitchInterface(ORInitialize init)
      : base(init)
    { Initialize(); }

    #endregion

    #region Copy

    /// Protected c'tor
    /// Used by DeepCopy and ShallowCopy
    protected GraphicalModeSwitchInterface(GraphicalModeSwitchInterface source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      // Each copy kind has its own initialization hook. Both hooks are currently empty.
      switch (copyKind)
      {
        case CopyKind.DeepCopy:
          InitializeForDeepCopy(source, copyProtocol);
          break;

        case CopyKind.ShallowCopy:
          InitializeForShallowCopy(source);
          break;

        default:
          // An unknown copy kind is rejected rather than producing a partially initialized copy.
          string message = String.Format("{0} is not a valid enum for CopyKind", copyKind);
          throw new ArgumentException(message);
      }
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps originals to copies already made during this deep copy. Returning the
      // existing copy keeps shared references shared and stops cycles from recursing.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        GraphicalModeSwitchInterface copy = new GraphicalModeSwitchInterface(this, CopyKind.DeepCopy, copyProtocol);
        // A deep copy goes through the same initialization as an object loaded by the OR mapper.
        copy.InitializeByORMapper();
        return copy;
      }
    }

    #endregion

    #region Internal initalization

    private void Initialize()
    { }

    private void InitializeByConstructor(bool makePersistent)
    {
      Initialize();
      InternalInitialize();
      // This runs only when the runtime type is exactly this class. A derived class leaves role
      // setup to its own initialization, so it does not happen twice.
      if (GetType() == typeof(GraphicalModeSwitchInterface))
      {
        InitializeSubsettedRolls();
      }
      // As with role setup, a derived class makes itself persistent after its own initialization
      // is complete.
      if (makePersistent && GetType() == typeof(GraphicalModeSwitchInterface))
      {
        MakePersistent();
      }
    }

    public override void InitializeByORMapper()
    {
      // The base initialization runs first, before this class's additions.
      base.InitializeByORMapper();
      InternalInitialize();
      if (GetType() == typeof(GraphicalModeSwitchInterface))
      {
        InitializeSubsettedRolls();
      }
    }

    private void InitializeForDeepCopy(GraphicalModeSwitchInterface source, ICopyProtocol copyProtocol)
    { }

    private void InitializeForShallowCopy(GraphicalModeSwitchInterface source)
    { }

    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }

    private void InternalInitialize()
    { }

    public override object ShallowCopy()
    {
      GraphicalModeSwitchInterface copy = new GraphicalModeSwitchInterface(this, CopyKind.ShallowCopy, null);
      // The protocol is null here. It is only used on the deep-copy path, so it is never needed
      // for a shallow copy.
      copy.InitializeShallowCopy(this);
      return copy;
    }

    #endregion
  }
}
