using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using Wilson.ORMapper;
using System.Collections.Generic;
using System.Drawing;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.Diagrams
{
  /// <summary>
  /// Graphical representation of a <see cref="SoftwareSystems.Interface.InterfacePart">section component of an S/R port or C/S port</see>.
  /// </summary>
  [Serializable]
  [NotificationDelegation("InterfacePart", "TechnicalEntity")]
  [NotificationDelegation("Port", "Owner")]
  public abstract class 
  GraphicalInterface : GraphicalNodeElement, IBoundaryElementInternal
  {
    #region Constructor
    
    #region Default Constructors
   
    /// <summary>
    /// Constructor for automatic instantiation from OR Mapper
    /// </summary>
    /// <param name="init">ORInitialize object provided by OR Mapper</param>
    public GraphicalInterface(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init) : base (init)
    {
      Initialize();
    }

    /// <summary>
    /// Copy constructor creating a copy depending on the given copy kind.
    /// </summary>
    /// <param name="source">The source object</param>
    /// <param name="copyKind">The kind of the desired copy</param>
    protected GraphicalInterface(GraphicalInterface source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : base ((GraphicalNodeElement)source, copyKind, copyProtocol)
    {
      // Fields are assigned directly instead of through the checked properties, so no write
      // checks, undo commands or change notifications run while the copy is only half built.
      switch(copyKind)
      {
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
          // Avoid virtualized properties.
          this.interfaceElements = source.interfaceElements.DeepCopy(copyProtocol) as InterfaceElementCollection;
          this.boundary = source.boundary.DeepCopy(copyProtocol) as ObjectReference;
          this.InitializePrimitivesForCopy(source);
          this.InitializeForDeepCopy(source, copyProtocol);
          break;
        case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
          // Avoid virtualized properties.
          this.interfaceElements = source.interfaceElements.ShallowCopy() as InterfaceElementCollection;
          this.boundary = source.boundary.ShallowCopy() as ObjectReference;
          this.InitializePrimitivesForCopy(source);
          this.InitializeForShallowCopy(source);
          break;
        default:
          string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(message);
      }
      // This runs after the boundary reference is copied, so the owner update sees the copied
      // boundary rather than the source's one.
      this.UpdateOwnerAfterCopy(this.boundary);
    }

    /// <summary>
    /// Creates a graphical interface for the given interface part at the given position of the given port.
    /// </summary>
    /// <param name="iface">The technical interface part to represent</param>
    /// <param name="position">The position of the new graphical interface</param>
    /// <param name="owner">The port owning the new graphical interface</param>
    internal GraphicalInterface(SoftwareSystems.Interface.InterfacePart iface, PointF position, GraphicalPort owner) : base(position, owner)
    {
      DoAssert.IfArgumentNull(iface, "iface");
      // Recording is suspended so that creating the element and binding it to its interface part
      // adds no undo step. Resuming at the end restores normal recording for later edits.
      UndoRedoWrapper.SuspendRecording();
      // The interface part must be bound before InitializeByConstructor, because the list-change
      // subscriptions there depend on the target's concrete interface kind.
      this.InterfacePart.Update(ObjectReference.CreateTemporaryReference(iface));
      this.InitializeByConstructor();
      UndoRedoWrapper.ResumeRecording();
    }

    /// <summary>
    /// Creates a copy of the given graphical interface.
    /// </summary>
    /// <param name="originalObject">The graphical interface to copy</param>
    internal GraphicalInterface(GraphicalInterface originalObject) : base(originalObject)
    {
      this.InitializeByConstructor();
      this.Visible = originalObject.Visible;
      this.Collapsed = originalObject.Collapsed;
      // Only the stored width matters for display. The Size getter always recomputes the height
      // from the element count and the collapsed state.
      this.size = new SizeF(originalObject.Size);
      this.Color = Color.FromArgb(originalObject.Color.ToArgb());
    }

    /// <summary>
    /// Creates a copy of the given graphical interface moved by the given offset.
    /// </summary>
    /// <param name="originalObject">The graphical interface to copy</param>
    /// <param name="offset">The offset of the copy</param>
    internal GraphicalInterface(GraphicalInterface originalObject, PointF offset) : base(originalObject, offset)
    {
      this.InitializeByConstructor();
      this.Visible = originalObject.Visible;
      this.Collapsed = originalObject.Collapsed;
      // The moved copy starts with a single header row of height 22, whatever the source's stored
      // height was.
      this.size = new SizeF(originalObject.Size.Width, 22f);
      this.Color = Color.FromArgb(originalObject.Color.ToArgb());
    }
    #endregion // Default Constructors

    #region IUniqueNameProvider Members

    /// <summary>
    /// Checks whether a selection of <see cref="IIdentifiable"/> objects can be pasted into the graphical interface without any identical names.
    /// </summary>
    /// <param name="selection">Selection to paste</param>
    /// <param name="messages">List of <see cref="EntityMessage">EntityMessages</see> which become the return values of the concrete action
    /// with values of the checked properties.</param>
    /// <returns>
    /// True if check is successful, false if the check failed.
    /// The provider of the messages is responsible to check whether this list contains any faults messages.
    /// </returns>
    public abstract bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages);

    #endregion // IUniqueNameProvider Members
    
    /// <summary>
    /// Copies the given selection of graphical entities. Only <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> 
    /// can be copied.
    /// </summary>
    /// <param name="selectedInterfaceElements">The selection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> to copy.</param>
    /// <returns>The copies of the selected graphical entities.</returns>
    public static List<IIdentifiable> CopySelection(List<IIdentifiable> selectedInterfaceElements)
    {
      // A rejected selection returns null, not an empty list, so callers must test for null.
      if(CheckCopySelection(selectedInterfaceElements))
      {
        List<IIdentifiable> selectionCopy = new List<IIdentifiable>();
        
        // The copies are not persistent. Their technical entities are copied below, each with a
        // fresh copy protocol because null is passed.
        selectionCopy = GraphicalInterface.CopyGraphicalEntities(selectedInterfaceElements, false);
        
        foreach(Identifiable identifiable in selectionCopy)
        {
          // Only interface elements carry a technical entity. Text notices are returned as plain
          // graphical copies.
          if(identifiable is GraphicalInterfaceElement)
          {
            (identifiable as GraphicalInterfaceElement).CopyTechnicalEntity(null);
          }
        }
        
        return selectionCopy;
      }
      else
      {
        return null;
      }
    }
  
    /// <summary>
    /// Checks whether a selection of <see cref="IIdentifiable"/> objects can be copied and pasted.
    /// </summary>
    /// <param name="selection">Selection to copy</param>
    /// <param name="errorHandling">Determines the behavior in case of an invalid check. If error handling is set to "Normal", a fault message is created within the method,
    /// otherwise the <see cref="Action.Call.FaultFromAction"/> messages are created outside the method according to the error handling configuration.</param>
    /// <param name="messages">List of <see cref="EntityMessage">EntityMessages</see> which become the return values of the concrete action
    /// with values of the checked properties.</param>
    /// <returns>
    /// True if check is successful, false if the check failed.
    /// In normal mode, the provider of the messages is responsible to check whether this list contains any faults messages or use the exceptions.
    /// </returns>
    public static bool CheckCopySelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling=ErrorHandlingEnum.Normal, params EntityMessageContainer[] messages)
    {
      // The checks run in a fixed order: null, then empty, then foreign elements, then allowed
      // element kinds, then faulty elements. Each later check runs only if the earlier ones
      // passed, which avoids dereferencing a null or empty selection.
      bool boolResult = true;
      DiagramElementSet selectionSet = new DiagramElementSet();

      if (selection == null)
        boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
      if (boolResult)
      {
        if (selection.Count == 0)
          boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
        if (boolResult)
        {
          foreach (IIdentifiable element in selection)
          {
            selectionSet.Add(element);
          }
          if (selectionSet.ContainsForeignElements())
            boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
          if (boolResult)
          {
            // Only interface elements and text notes may be copied. Any other element kind in the
            // selection rejects the whole selection.
            if (selectionSet.IsEmpty() || !selectionSet.IsSubsetOf(DiagramElementSet.InterfaceElementsSubset + new DiagramElementSet(DiagramElements.TextNote)))
            {
              boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
            }
            if (boolResult && GraphicalInterface.SelectionContainsFaultyInterfaceElements(selection))
            {
              boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
              if (boolResult && GraphicalInterface.SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
              {
                boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
              }
            }
          }
        }
      }
      return boolResult;
    }
    
    /// <summary>
    /// Checks whether a selection of <see cref="IIdentifiable"/> objects can be copied and pasted without any identical names.
    /// </summary>
    /// <param name="selection">Selection to paste</param>
    /// <param name="messages">List of <see cref="EntityMessage">EntityMessages</see> which become the return values of the concrete action
    /// with values of the checked properties.</param>
    /// <returns>
    /// True if check is successful, false if the check failed.
    /// The provider of the messages is responsible to check whether this list contains any faults messages.
    /// </returns>
    public static bool CheckCopySelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      // Every pair of equal names raises its own message. A name that occurs three times raises 1
      // + 2 = 3 messages, because each new occurrence is compared with all earlier ones.
      List<string> names = new List<string>(selection.Count);
      GraphicalInterfaceElement gie = null;
      foreach(IIdentifiable identifiable in selection)
      {
        if(identifiable is GraphicalInterfaceElement)
        {
          gie = identifiable as GraphicalInterfaceElement;
          foreach(string name in names)
          {
            // The comparison is ordinal and case-sensitive, so "Speed" and "speed" do not count as
            // duplicates.
            if(gie.Name.Equals(name))
            {
              boolResult &= DoErrorHandlingMethodCheck(null, String.Format(DiagramsResources.InterfaceElementSelectionCantBeCopiedWithMultipleNameErrorProviderString, name), ErrorHandlingEnum.Default, messages);
            }
          }
          names.Add(gie.Name);
        }
      }
      
      return boolResult;
    }
    
    /// <summary>
    /// Checks whether any of the <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> contained in the given selection holds
    /// a non existing technical entity or a technical entity which's type is missing.
    /// </summary>
    /// <param name="selection">Selection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> to check.</param>
    /// <returns>True if in check can be continued, false if in check has failed.</returns>
    private static bool SelectionsContainsTechnicalEntitiesWithMissingLibraryType(List<IIdentifiable> selection)
    {
      foreach (IIdentifiable identifiable in selection)
      {
        if (identifiable is GraphicalInterfaceElement)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = (GraphicalInterfaceElement) identifiable;
          // One element whose type part value is incorrect is enough to report the whole
          // selection.
          if (!graphicalInterfaceElement.InterfaceElementPartTarget.IsTypePartValueCorrect)
          {
            return true;
          }
        }
      }
      return false;
    }
    
    /// <summary>
    /// Copies the given selection of graphical entities.
    /// </summary>
    /// <param name="selection">The selection of <see cref="GraphicalNodeElement">GraphicalNodeElements</see> to copy.</param>
    /// <param name="makePersistent">If true method makes the copy persistent</param>
    /// <returns>The copies of the selected graphical entities.</returns>
    internal static List<IIdentifiable> CopyGraphicalEntities(List<IIdentifiable> selection, bool makePersistent)
    {
      List<IIdentifiable> selectionCopy = new List<IIdentifiable>();
      Identifiable identifiableCopy = null;

      foreach (Identifiable elementToCopy in selection)
      {
        if (elementToCopy is GraphicalInterfaceElement)
        {
          GraphicalInterfaceElement source = elementToCopy as GraphicalInterfaceElement;
          // The persistence flag is passed to each copy, so PasteSelection gets persistent copies
          // and CopySelection gets transient ones.
          identifiableCopy = new GraphicalInterfaceElement(source, makePersistent);
        }
        else if (elementToCopy is GraphicalTextNotice)
        {
          identifiableCopy = new GraphicalTextNotice((GraphicalTextNotice)elementToCopy, makePersistent);
        }
        selectionCopy.Add(identifiableCopy);
      }
      return selectionCopy;
    }
    
    /// <summary>
    /// Copies the children of one <see cref="GraphicalInterface"/> to another.
    /// </summary>
    /// <param name="originalInterface">Interface to copy from</param>
    /// <param name="interfaceCopy">Interface to copy to</param>
    /// <param name="makePersistent">Flag whether the copy is a persistent or a transient one</param>
    internal static void CopyChildren(GraphicalInterface originalInterface, GraphicalInterface interfaceCopy, bool makePersistent)
    {
      if (originalInterface != null && interfaceCopy != null)
      {
        int position = 0;
        foreach (GraphicalInterfaceElement original in originalInterface.InterfaceElements)
        {
          // Each copy is inserted after the previous one, so after the loop the children keep
          // their original order.
          interfaceCopy.InterfaceElements.AddInterfaceElementCopy(original, position++, makePersistent);
        }
      }
    }
    
    /// <summary>
    /// Checks whether any of the <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> contained in the given selection holds
    /// a non existing technical entity.
    /// </summary>
    /// <param name="selection">Selection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> to check.</param>
    /// <returns>True if in check can be continued, false if in check has failed.</returns>
    private static bool SelectionContainsFaultyInterfaceElements(List<IIdentifiable> selection)
    {
      foreach (IIdentifiable element in selection)
      {
        // An element counts as faulty through its own IsFaulty property. One faulty element is
        // enough to reject the selection.
        if ((element is GraphicalInterfaceElement) && ((element as GraphicalInterfaceElement).IsFaulty))
        {
          return true;
        }
      }
      return false;
    }
    #endregion // Constructor

    #region Properties
    /// <summary>
    /// The constant is the GUI property name under which error messages for Color are stored and
    /// later removed.
    /// </summary>
    private const string ColorPropertyName = "ColorGui";
    private Color color = Color.White;
    /// <summary>The graphical element MUST be draw with a background color which is totally opaque!!!</summary>
    /// <seealso cref="IGraphicalInterfaceLevelElementContainer"/>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetColor"/></exception>
    [Category("Debug")]
    public Color Color {
      // A failed read check yields Color.Empty rather than the stored color.
      get { Color getValue; TryGetColor(out getValue, ErrorHandlingEnum.Normal); return getValue; }
      set { TrySetColor(value, ErrorHandlingEnum.Normal); }
    }

    [Category("Content")]
    public Color ColorGui
    {
      get { Color getValue; TryGetColor(out getValue, ErrorHandlingEnum.Gui); return getValue; }
      set { TrySetColor(value, ErrorHandlingEnum.Gui); }
    }

    private const string SizePropertyName = "SizeGui";
    private SizeF size = new SizeF(0,0);
    [Browsable(false)]
    public SizeF Size
    {
      get
      {
        float width = this.size.Width;
        // Each row is 22 units high: one header row plus one row per interface element while the
        // element is expanded. For example, 3 elements expanded give (3 + 1) * 22 = 88, and
        // collapsed always gives 22.
        float height = 22f;
        if ((!this.Collapsed) && (null != this.InterfaceElements))
        {
          height = (((ICollection)this.InterfaceElements).Count + 1) * 22f;
        }
        else
        {
          height = 22f;
        }
        SizeF retval = new SizeF(width, height);
        return retval;
      }
      set
      {
        // Setting an equal value, or one that fails validation, is ignored silently. No undo
        // command and no notification are produced.
        if ((this.size != value) && (this.CheckSetSize(value, ErrorHandlingEnum.Normal)))
        {
          // The undo command is recorded before the field changes, so that it captures the old
          // size.
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
          this.size = value;
          if (null != this.Diagram)
          {
            // The parent boundary is resized to fit the new size. This only happens once the
            // element sits on a diagram, which is reached through the port.
            this.Diagram.UpdateParentBoundary(this);
          }
          this.NotifyPropertyChanged("Size");
        }
      }
    }
    
    [GlobalizedCategory("Content")]
    public SizeF SizeGui
    {
      get { return Size; /* Validity of the property is not considered here! */ }
      set
      {
        if (this.CheckSetSize(value, ErrorHandlingEnum.Gui))
        {
          // This setter writes the field directly, without an undo command, a boundary update or a
          // change notification, unlike the Size setter.
          this.size = value;
        }
      }
    }
    
    public bool CheckSetSize(SizeF size, params EntityMessageContainer[] messages)
    {
      if (messages != null)
      {
        return CheckSetSize(size, ErrorHandlingEnum.Default, messages);
      }
      else
      {
        return CheckSetSize(size, ErrorHandlingEnum.Default);
      }
    }
    
    public bool CheckSetSize(SizeF size, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && base.CheckIsWriteable(messages));
      if (!ValidateSize(size))
      {
        // The message shows the allowed width range of 70 to 10000. Height errors also produce
        // this width message.
        boolResult &= base.DoErrorHandlingSetter("Size", String.Format(DiagramsResources.InvalidInterfaceWidthErrorProviderString,
                                                                        70f,
                                                                        10000f
                                                                        ), null, errorHandling, messages);
      }
      return boolResult;
    }

    public bool ValidateSize(SizeF size)
    {
      // A size is valid only if its width is between 70 and 10000 inclusive and its height exactly
      // equals (element count + 1) * 22. For example, width 180 with 2 elements needs a height of
      // 66. A collapsed height of 22 is valid only when there are no elements.
      return ((size.Width >= 70f) && 
        (size.Width <= 10000f) &&
        ((((ICollection)this.InterfaceElements).Count+1) * 22f == size.Height));
    }    
    
    /// <summary>
    /// Gets and sets the boundary <see cref="ObjectReference"/> by checking.
    /// </summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/> and <seealso cref="CheckGetBoundary"/></exception>
    [Category("Debug")]
    public ObjectReference Boundary {
      get { ObjectReference getValue; TryGetBoundary(out getValue, ErrorHandlingEnum.Normal); return getValue; }
      set { TrySetBoundary(value, ErrorHandlingEnum.Normal); }
    }

    public override GraphicalDiagram Diagram
    {
      get
      {
        // The element has no diagram of its own. It is on a diagram only through its owning port,
        // and gives null while it has no port.
        if (null == this.Port) return null;
        return this.Port.Diagram;
      }
    }
    
    [Category("Debug")]
    public GraphicalBoundary BoundaryTarget {
      // The boundary reference is dereferenced without a null check, so this getter throws when
      // the read check fails and the reference comes back null.
      get { ObjectReference getValue; TryGetBoundary(out getValue, ErrorHandlingEnum.Normal); return getValue.Target as GraphicalBoundary; }
    }

    private const string VisiblePropertyName = "VisibleGui";
    private bool visible = true;
    public bool Visible {
      get { return visible; }
      set
      {
      	// Faulty elements and elements without a port cannot change visibility.
      	if (this.visible != value && this.CheckSetVisible(value, ErrorHandlingEnum.Normal))
        {
          // The undo command is recorded before the field changes, so that it captures the old
          // visibility.
          UndoRedoWrapper.CreatePropertyChangeCommand(this, "Visible", this.visible, value);
          this.visible = value;
          GraphicalAssemblyPort logicalPort = this.Port as GraphicalAssemblyPort;
          // On an assembly port whose component has a type, toggling visibility also recomputes
          // the position, so that the interfaces on that port are laid out again.
          if (null != logicalPort && null != logicalPort.Component.SoftwareComponentType)
          {
            this.Position = logicalPort.CalculateInitialInterfacePosition();
          }
          this.NotifyPropertyChanged("Visible");
        }
      }
    }
    
    [GlobalizedCategory("Content")]
    public bool VisibleGui
    {
      get { return Visible; /* Validity of the property is not considered here! */ }
      set
      {
        if (this.CheckSetVisible(value, ErrorHandlingEnum.Gui))
        {
          Visible = value;
        }
      }
    }

    public bool CheckSetVisible(bool visible, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && base.CheckIsWriteable(errorHandling, messages));
      if (this.IsFaulty)
      {
        boolResult &= DoErrorHandlingSetter("Visible", DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, null, errorHandling, messages);
      }
      if (this.Port == null)
      {
        boolResult &= base.DoErrorHandlingSetter("Visible", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
      }
      return boolResult;
    }
    
    /// <summary><seealso cref="SoftwareSet.TechnicalEntity" /></summary>
    /// <exception cref="SystemDeskEntityException">
    /// <seealso cref="CheckSetInterfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)"/> and <seealso cref="CheckGetInterfacePart"/>
    /// <seealso cref="InitialSynchronizeWithTechnicalEntities"/>
    /// </exception>
    [Category("Debug")]
    public ObjectReference InterfacePart
    {
      get { ObjectReference getValue; TryGetInterfacePart(out getValue, ErrorHandlingEnum.Normal); return getValue; }
      private set {TrySetInterfacePart(value, ErrorHandlingEnum.Normal); }
    }

    public EntityBase ContainedEntity
    {
      get
      {
        if (this.CheckGetContainedEntity(ErrorHandlingEnum.Normal))
          return InterfacePartTarget;
        return null;
      }
    }

    public bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = true;

      // The contained entity is available only while the technical reference still resolves to a
      // live target.
      if (!this.InterfacePart.CheckGetTarget())
      {
        result &= DoErrorHandlingGetter("ContainedEntity", DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, null, errorHandling, messages);
        return result;
      }

      return result;
    }

    [Category("Debug")]
    public SoftwareSystems.Interface.InterfacePart InterfacePartTarget
    {
      get
      {
        ObjectReference getValue;
        TryGetInterfacePart(out getValue, ErrorHandlingEnum.Normal);
        return getValue.Target as SoftwareSystems.Interface.InterfacePart;
      }
    }

    /// <summary>
    /// Checks whether the interface or the <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> which 
    /// are contained in this interface has a technical entity which does exist or has a proper type.
    /// </summary>
    /// <value>True, if the interface or the <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> which 
    /// are contained in this interface has a non existing technical entity or the type is missing, false if in and all
    /// <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> which are contained in this interface have a technical entity.</value>
    public override bool IsFaulty
    {
      get
      {
        bool boolResult = false;
        // An interface counts as faulty when its reference is missing or dangling, or when its
        // target has no valid entity type. The type check runs only once the target is known to
        // exist.
        if (this.InterfacePart == null || !this.InterfacePart.CheckGetTarget() || this.InterfacePartTarget == null)
        {
          boolResult = true;
        }
        
        if(!boolResult)
        {
          if (!this.InterfacePartTarget.CheckGetEntityType(null))
          {
            boolResult = true;
          }
        }
        
        return boolResult;
      }
    }

    private ObjectReference boundary;
    private Guid boundaryId;
    private Guid technicalEntityId;
    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/> and <seealso cref="CheckGetBoundary"/></exception>
    private bool CheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckBoundary(errorHandling, messages));
      return boolResult;
    }
    private const string BoundaryPropertyName = "BoundaryGui";
    internal bool CheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In GUI mode, earlier messages for this property are removed first, so that only the
      // current check's messages remain. The same pattern applies to every CheckGet and CheckSet
      // method.
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      bool boolResult = this.CheckBoundary(errorHandling, messages);
      boolResult = (boolResult && InternalCheckGetBoundary(errorHandling, messages));
      return boolResult;
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/> and <seealso cref="CheckGetBoundary"/></exception>
    public bool CheckGetBoundary(params EntityMessageContainer[] messages)
    {
      return CheckGetBoundary(ErrorHandlingEnum.Default, messages);
    }

    private bool collapsed = false;
    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    public bool Collapsed
    {
      get { bool getValue; TryGetCollapsed(out getValue, ErrorHandlingEnum.Normal); return getValue; }
      set { TrySetCollapsed(value, ErrorHandlingEnum.Normal); }
    }

    private const string CollapsedPropertyName = "CollapsedGui";
    internal bool CheckGetCollapsed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(CollapsedPropertyName);
      bool boolResult = this.CheckCollapsed(errorHandling, messages);
      boolResult = (boolResult && InternalCheckGetCollapsed(errorHandling, messages));
      return boolResult;
    }

    /// <seealso cref="CheckSetCollapsed(bool value, SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"/>
    /// <seealso cref="CheckGetCollapsed(SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"/>
    public bool CheckGetCollapsed(params EntityMessageContainer[] messages)
    {
      return CheckGetCollapsed(ErrorHandlingEnum.Default, messages);
    }

    internal bool CheckGetColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(ColorPropertyName);
      bool boolResult = this.CheckColor(errorHandling, messages);
      boolResult = (boolResult && InternalCheckGetColor(errorHandling, messages));
      return boolResult;
    }

    public bool CheckGetColor(params EntityMessageContainer[] messages)
    {
      return CheckGetColor(ErrorHandlingEnum.Default, messages);
    }

    private InterfaceElementCollection interfaceElements;
    /// <summary>Returns a read-only list of the graphical interface elements of this interface.</summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetInterfaceElements"/></exception>
    [Category("Debug")]
    public IReadOnlyInterfaceElementCollection InterfaceElements {
      get { IReadOnlyInterfaceElementCollection getValue; TryGetInterfaceElements(out getValue, ErrorHandlingEnum.Normal); return getValue; }
    }

    [Category("Content")]
    public IReadOnlyInterfaceElementCollection InterfaceElementsGui
    {
      get { IReadOnlyInterfaceElementCollection getValue; TryGetInterfaceElements(out getValue, ErrorHandlingEnum.Gui); return getValue; }
    }

    private const string InterfaceElementsPropertyName = "InterfaceElementsGui";
    internal bool CheckGetInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(InterfaceElementsPropertyName);
      bool boolResult = this.CheckInterfaceElements(errorHandling, messages);
      boolResult = (boolResult && InternalCheckGetInterfaceElements(errorHandling, messages));
      return boolResult;
    }

    /// <seealso cref="CheckGetInterfaceElements(SystemDeskErrorHandling, params EntityMessageContainer[])"/>
    public bool CheckGetInterfaceElements(params EntityMessageContainer[] messages)
    {
      return CheckGetInterfaceElements(ErrorHandlingEnum.Default, messages);
    }
    
    private const string InterfacePartPropertyName = "InterfacePartGui";
    /// <summary><seealso cref="SoftwareSet.TechnicalEntity" /></summary>
    /// <exception cref="SystemDeskEntityException">
    /// <seealso cref="CheckSetInterfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)"/> and <seealso cref="CheckGetInterfacePart"/>
    /// <seealso cref="InitialSynchronizeWithTechnicalEntities"/>
    /// </exception>
    internal bool CheckGetInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(InterfacePartPropertyName);
      bool boolResult = this.CheckInterfacePart(errorHandling, messages);
      boolResult = (boolResult && CheckGetTechnicalEntity(errorHandling, messages));
      boolResult = (boolResult && InternalCheckGetInterfacePart(errorHandling, messages));
      return boolResult;
    }

    /// <seealso cref="CheckSetInterfacePart(EntityFoundation.Core.ObjectReference, SystemDeskErrorHandling, params EntityMessageContainer[])"/>
    /// <exception cref="SystemDeskEntityException"><seealso cref="InitialSynchronizeWithTechnicalEntities"/></exception>
    public bool CheckGetInterfacePart(params EntityMessageContainer[] messages)
    {
      return CheckGetInterfacePart(ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="Gui" /></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetPort(EntityFoundation.Core.EntityBase)"/> and <seealso cref="CheckGetPort"/>.</exception>
    [Category("Debug")]
    public GraphicalPort Port
    {
      get { GraphicalPort getValue; TryGetPort(out getValue, ErrorHandlingEnum.Normal);return getValue; }
      internal set { TrySetPort(value, ErrorHandlingEnum.Normal); }
    }

    internal bool CheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(PortPropertyName);
      bool boolResult = this.CheckPort(errorHandling, messages);
      boolResult = (boolResult && CheckGetOwner(errorHandling, messages));
      boolResult = (boolResult && InternalCheckGetPort(errorHandling, messages));
      return boolResult;
    }

    public bool CheckGetPort(params EntityMessageContainer[] messages)
    {
      return CheckGetPort(ErrorHandlingEnum.Default, messages);
    }

    private ObjectReference GetBoundary()
    {
      return this.boundary;
    }

    private bool GetCollapsed()
    {
      return this.collapsed;
    }

    private Color GetColor()
    {
      return this.color;
    }

    private IReadOnlyInterfaceElementCollection GetInterfaceElements()
    {
      return this.interfaceElements;
    }

    private ObjectReference GetInterfacePart()
    {
      // The interface part is stored in the inherited TechnicalEntity reference rather than in a
      // field of its own.
      return this.TechnicalEntity;
    }

    private GraphicalPort GetPort()
    {
      // The port is the inherited Owner cast to GraphicalPort. The cast throws if the owner is of
      // another type.
      return (GraphicalPort)this.Owner;
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/> and <seealso cref="CheckGetBoundary"/></exception>
    internal void SetBoundary(ObjectReference value)
    {
      // Reference inequality decides whether anything changed. Setting the boundary records no
      // undo command.
      if (this.boundary != value)
      {
        this.boundary = value;
        this.NotifyPropertyChanged("Boundary");
      }
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    internal void SetCollapsed(bool value)
    {
      if (this.collapsed != value)
      {
        // The undo command is recorded before the field changes, so that it captures the old
        // collapsed state.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Collapsed", this.collapsed, value);
        this.collapsed = value;
        this.NotifyPropertyChanged("Collapsed");
      }
    }

    internal void SetColor(Color value)
    {
      if (this.color != value)
      {
        // The undo command is recorded before the field changes, so that it captures the old
        // color.
        UndoRedoWrapper.CreatePropertyChangeCommand(this, "Color", this.color, value);
        this.color = value;
        this.NotifyPropertyChanged("Color");
      }
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetTechnicalEntity(ObjectReference)"/> and <seealso cref="CheckGetTechnicalEntity"/></exception>
    internal void SetInterfacePart(ObjectReference value)
    {
      if (this.TechnicalEntity != value)
      {
        this.TechnicalEntity = value;
        this.NotifyPropertyChanged("InterfacePart");
      }
    }

    /// <summary><seealso cref="SoftwareSet.Gui" /></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetPort"/> and <seealso cref="CheckGetPort"/></exception>
    internal void SetPort(GraphicalPort value)
    {
      if (this.Owner != value)
      {
        this.Owner = value;
        this.NotifyPropertyChanged("Port");
      }
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetBoundary"/></exception>
    private bool TryGetBoundary(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckGetBoundary(errorHandling, messages))
      {
        value = this.GetBoundary();
      }
      else
      {
        boolResult = false;
        value = null;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetBoundary"/></exception>
    public bool TryGetBoundary(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetBoundary(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetCollapsed"/></exception>
    private bool TryGetCollapsed(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if(CheckGetCollapsed(errorHandling, messages))
      {
        value = this.GetCollapsed();
      }
      else
      {
        boolResult = false;
        value = false;
      }
      return boolResult;
    }
    /// <seealso cref="SetCollapsed(bool value)"/>
    /// <seealso cref="CheckGetCollapsed(SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)" />
    public bool TryGetCollapsed(out bool value, params EntityMessageContainer[] messages)
    {
      return TryGetCollapsed(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetColor"/></exception>
    private bool TryGetColor(out Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckGetColor(errorHandling, messages))
      {
        value = this.GetColor();
      }
      else
      {
        boolResult = false;
        value = Color.Empty;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetColor"/></exception>
    public bool TryGetColor(out Color value, params EntityMessageContainer[] messages)
    {
      return TryGetColor(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetInterfaceElements"/></exception>
    private bool TryGetInterfaceElements(out IReadOnlyInterfaceElementCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      if (CheckGetInterfaceElements(errorHandling, messages))
        value = GetInterfaceElements();
      else
      {
        boolResult = false;
        value = null;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetInterfaceElements"/></exception>
    public bool TryGetInterfaceElements(out IReadOnlyInterfaceElementCollection value, params EntityMessageContainer[] messages)
    {
      return TryGetInterfaceElements(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.TechnicalEntity" /></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetTechnicalEntity"/></exception>
    private bool TryGetInterfacePart(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if(CheckGetInterfacePart(errorHandling, messages))
      {
        value = GetInterfacePart();
      }
      else
      {
        boolResult = false;
        value = null;
      }
      return boolResult;
    }
    /// <seealso cref="SetInterfacePart(EntityFoundation.Core.ObjectReference value)"/> and <seealso cref="CheckGetInterfacePart(ErrorHandlingEnum, EntityMessageContainer[])"/>.
    public bool TryGetInterfacePart(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetInterfacePart(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui" /></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetPort"/></exception>
    private bool TryGetPort(out GraphicalPort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckGetPort(errorHandling, messages))
      {
        value = GetPort();
      }
      else
      {
        boolResult = false;
        value = null;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetPort"/></exception>
    public bool TryGetPort(out GraphicalPort value, params EntityMessageContainer[] messages)
    {
      return TryGetPort(out value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/></exception>
    private bool TrySetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckSetBoundary(value, errorHandling, messages))
      {
        this.SetBoundary(value);
      }
      else
      {
        boolResult = false;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/></exception>
    public bool TrySetBoundary(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetBoundary(value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetCollapsed(bool value)"/></exception>
    private bool TrySetCollapsed(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckSetCollapsed(value, errorHandling, messages))
      {
        this.SetCollapsed(value);
      }
      else
      {
        boolResult = false;
      }

      return boolResult;
    }
    /// <seealso cref="SetCollapsed(bool value)"/>
    /// <seealso cref="CheckSetCollapsed(bool value, SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"/>
    public bool TrySetCollapsed(bool value, params EntityMessageContainer[] messages)
    {
      return TrySetCollapsed(value, ErrorHandlingEnum.Default, messages);
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetColor(Color)"/></exception>
    private bool TrySetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckSetColor(value, errorHandling, messages))
      {
        this.SetColor(value);
      }
      else
      {
        boolResult = false;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetColor(Color)"/></exception>
    public bool TrySetColor(Color value, params EntityMessageContainer[] messages)
    {
      return TrySetColor(value, ErrorHandlingEnum.Default, messages);
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetInterfacePart(ObjectReference)"/></exception>
    private bool TrySetInterfacePart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckSetInterfacePart(value, errorHandling, messages))
      {
        this.SetInterfacePart(value);
      }
      else
      {
        boolResult = false;
      }
      return boolResult;
    }
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetInterfacePart(ObjectReference)"/></exception>
    private bool TrySetInterfacePart(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetInterfacePart(value, ErrorHandlingEnum.Default, messages);
    }

    /// <summary><seealso cref="SoftwareSet.Gui"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetPort"/></exception>
    private bool TrySetPort(GraphicalPort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;

      if (CheckSetPort(value, errorHandling, messages))
      {
        this.SetPort(value);
      }
      else
      {
        boolResult = false;
      }
      return boolResult;
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetPort"/></exception>
    internal bool TrySetPort(GraphicalPort value, params EntityMessageContainer[] messages)
    {
      return TrySetPort(value, ErrorHandlingEnum.Default, messages);
    }
    #endregion //Properties//

    #region Initialize

    protected override void InitializeSubsettedRolls()
    {
      // Registering the element list and the boundary as owned entities ties them to this
      // interface, so they are handled together with it by the entity framework.
      this.OwnedEntities.RegisterEntityList(this.interfaceElements);
      this.OwnedEntities.RegisterEntity(this.boundary, this, "Boundary");
      base.InitializeSubsettedRolls ();
    }

    #endregion

    /// <summary>
    /// Creates the graphical interface elements for the technical interface elements and removes those without a technical entity.
    /// </summary>
    internal override void InitialSynchronizeWithTechnicalEntities()
    {
      // New graphical rows are created only for the element kinds that match the interface kind. A
      // sender-receiver interface gets both data elements and event messages.
      if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ClientServerInterfacePart)
      {
        ((InterfaceElementCollection)this.InterfaceElements).CreateNewGraphicalOperationsForTechnicalInterface();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.SenderReceiverInterfacePart)
      {
        ((InterfaceElementCollection)this.InterfaceElements).CreateNewGraphicalDataElementsForTechnicalInterface();
        ((InterfaceElementCollection)this.InterfaceElements).CreateNewGraphicalEventMessagesForTechnicalInterface();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ModeSwitchInterfacePart)
      {
        ((InterfaceElementCollection)this.InterfaceElements).CreateNewGraphicalModeDeclarationGroupForTechnicalInterface();
      }
      (this.InterfaceElements as InterfaceElementCollection).InitialSynchronizeWithTechnicalEntities();
    }

    // InitializeByConstructor
    private void Initialize()
    {
      // These are the defaults before any copy or load overwrites them: width 180 and one header
      // row of height 22.
      this.color = GraphicalConstants.DefaultInterfaceColor;
      this.size = new SizeF(180f, 22f);
      // The boundary starts as an empty reference that is typed to GraphicalBoundary.
      this.boundary  = new ObjectReference(null, typeof(GraphicalBoundary));
      this.interfaceElements = new InterfaceElementCollection(this);
     
    }
    // InitializeByConstructor
    private void InternalInitialize()
    {
      // The collection subscribes to the list-change events of the technical interface part, so
      // that later technical edits are mirrored in the diagram. Delete removes these
      // subscriptions.
      if (this.InterfacePart != null && 
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ClientServerInterfacePart)
      {
        this.interfaceElements.SynchronizeWithTechnicalClientServerInterfaces();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.SenderReceiverInterfacePart)
      {
        this.interfaceElements.SynchronizeWithTechnicalSenderReceiverInterfaces();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ModeSwitchInterfacePart)
      {
        this.interfaceElements.SynchronizeWithTechnicalModeSwitchInterfaces();
      }
    }

    private void InitializeByConstructor()
    {
      this.Initialize();
      this.InternalInitialize();
    }
    
    public override void InitializeByORMapper()
    {
      base.InitializeByORMapper();
      // The subscriptions are set up again after loading, because event handlers are not
      // persisted.
      this.InternalInitialize();
    }

    /// <summary>
    /// Does initialization procedures for deep copies.
    /// </summary>
    /// <param name="source">Original object</param>
    /// <param name="copyProtocol">A copy protocol to avoid infinitive loops</param>
    private void InitializeForDeepCopy(GraphicalInterface source, ICopyProtocol copyProtocol)
    {
    }

    /// <summary>
    /// Does initialization procedures for shallow copies.
    /// </summary>
    /// <param name="source">Original object</param>
    private void InitializeForShallowCopy(GraphicalInterface source)
    {
    }

    /// <summary>
    /// Copies the primitive values of the given source object.
    /// </summary>
    /// <param name="source">Original object</param>
    private void InitializePrimitivesForCopy(GraphicalInterface source)
    {
      // Only the primitive display state is copied here. References and child elements are handled
      // separately by the copy constructor.
      this.collapsed = source.collapsed;
      this.color = source.color;
      this.size = source.size;
      this.visible = source.visible;
    }
  
    /// <summary>
    /// Deletes this <see cref="GraphicalInterface">GraphicalInterface</see> and all <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see>
    /// contained in it.
    /// </summary>
    public override void Delete()
    {
      // Unsynchronize interface elements of graphical interface 
      if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ClientServerInterfacePart)
      {
        this.interfaceElements.UnsynchronizeWithTechnicalClientServerInterfaces();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.SenderReceiverInterfacePart)
      {
        this.interfaceElements.UnsynchronizeWithTechnicalSenderReceiverInterfaces();
      }
      else if (this.InterfacePart != null &&
        this.InterfacePart.CheckGetTarget() &&
        this.InterfacePart.Target is SoftwareSystems.Interface.ModeSwitchInterfacePart)
      {
        this.interfaceElements.UnsynchronizeWithTechnicalModeSwitchInterfaces();
      }

      // base operation
      base.Delete();
    } //Delete
    
    /// <summary>
    /// Pastes the given <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> by creating copies of the technical entities
    /// which the graphical entities of the selection refer to and replacing these technical entities with the newly created ones.
    /// </summary>
    /// <param name="paste">List of graphical entities to paste.</param>
    protected abstract void CopyAndAddTechnicalEntities(List<IIdentifiable> paste);

    /// <summary>
    /// Copies the concerning technical entity.
    /// </summary>
    internal void CopyTechnicalEntity(ICopyProtocol copyProtocol)
    {
      if (this.InterfacePart.CheckGetTarget())
      {
        // The original interface part is kept in the auxiliary reference before the main reference
        // is pointed at the copy.
        AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(this.InterfacePartTarget));
        if (copyProtocol == null)
        {
          // A single new protocol is shared with all child elements, so that their technical
          // copies resolve against this same deep copy of the interface part.
          ICopyProtocol newProtocol = new DeepCopyProtocol();
          this.InterfacePart.Update(ObjectReference.CreateTemporaryReference(this.InterfacePartTarget.DeepCopyWithProtocol(newProtocol) as SoftwareSystems.Interface.InterfacePart));
          //It is necessary to call UpdatePropertyEvents to satisfy all invariants.
          this.InterfacePartTarget.UpdatePropertyEvents();

          // If the interface type is only a library reference, the child element entities are left
          // as they are. Only non-library types have their element entities copied.
          if (this.InterfacePartTarget.EntityTypeAccess != Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            foreach (GraphicalInterfaceElement interfaceElement in this.InterfaceElements)
            {
              interfaceElement.CopyTechnicalEntity(newProtocol);
            }
          }
        }
        else if (copyProtocol.Contains(this.InterfacePartTarget))
        {
          this.InterfacePart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[this.InterfacePartTarget] as Identifiable));
          if (this.InterfacePartTarget.EntityTypeAccess != Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            foreach (GraphicalInterfaceElement interfaceElement in this.InterfaceElements)
            {
              interfaceElement.CopyTechnicalEntity(copyProtocol);
            }
          }
        }
        else
        {
          throw new EntitySychronizationException("Copy of interface part not found");
        }
      }
      else
      {
        // A dangling interface part cannot be copied at all.
        throw new DiagramCopyException("Copy of interface part not found");
      }
    }
    
    /// <summary>
    /// Pastes the given set of graphical entities and creates copies of the technical entities which the selection refers to.
    /// </summary>
    /// <param name="selection">Selection of <see cref="GraphicalNodeElement">GraphicalNodeElements</see> to paste.</param>
    /// <returns>The list of pasted selection of graphical elements.</returns>
    public List<IIdentifiable> PasteSelection(List<IIdentifiable> selection)
    {
      List<IIdentifiable> selectionCopy = new List<IIdentifiable>();

      if (CheckPasteSelection(selection))
      {
        selectionCopy = GraphicalInterface.CopyGraphicalEntities(selection, true);
        
        // The copies must be persistent before the subclass replaces their technical entities with
        // new copies and adds them.
        CopyAndAddTechnicalEntities(selectionCopy);
      }
      return selectionCopy;
    } //PasteSelection

     /// <summary>
    /// Checks, whether the given selection of <see cref="IIdentifiable">elements</see> can be pasted to the current diagram element.
    /// </summary>
    /// <param name="selection">Selection of <see cref="IIdentifiable">elements</see> to check.</param>
    /// <param name="errorHandling">Determines the behavior in case of an invalid check. If error handling is set to "Normal", a fault message is created within the method,
    /// otherwise the <see cref="Action.Call.FaultFromAction"/> messages are created outside the method according to the error handling configuration.</param>
    /// <param name="messages">List of <see cref="EntityMessage">EntityMessages</see> which become the return values of the concrete action
    /// with values of the checked properties.</param>
    /// <returns>
    /// True if check is successful, false if the check failed.
    /// In normal mode, the provider of the messages is responsible to check whether this list contains any faults messages or use the exceptions.
    /// </returns>
    /// <exception cref="ClonedSelectionException"> Thrown if nvalid selections are detected.</exception>
    /// <seealso cref="CheckCopySelection"/>
    /// <seealso cref="CheckPasteSelectionWithoutIdenticalNames"/>
    public bool CheckPasteSelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling=ErrorHandlingEnum.Normal, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && base.CheckIsWriteable(errorHandling, messages));
      if (boolResult && this.IsFaulty)
      {
        boolResult &= DoErrorHandlingMethodCheck(null, String.Format(DiagramsResources.SelectionCantBePastedToOwnerWithoutTypeErrorProviderString, this), errorHandling, messages);
      }

      // Pasting into an interface whose type is a library reference is refused, because that type
      // cannot be edited.
      if (this.InterfacePart.CheckGetTarget() &&
        this.InterfacePartTarget  != null &&
        this.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
      {
        boolResult &= DoErrorHandlingMethodCheck(null, String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this), errorHandling, messages);
      }

      DiagramElementSet selectionSet = new DiagramElementSet();
      
      if (selection == null)
        boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
      if (boolResult)
      {
        if (selection.Count == 0)
          boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
        if (boolResult)
        {
          foreach (IIdentifiable element in selection)
          {
            selectionSet.Add(element);
          }
          if (selectionSet.ContainsForeignElements())
            boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
          if (boolResult)
          {
            // Client-server interfaces accept only operations, sender-receiver interfaces accept
            // only data elements and event messages, and mode switch interfaces accept only mode
            // declaration groups. A selection made only of text notes is accepted by every
            // interface.
            if (selectionSet.IsEmpty() ||
              (!((this is GraphicalClientServerInterface) &&
              (selectionSet.IsSubsetOf(new DiagramElementSet(DiagramElements.Operation)))) &&
              !((this is GraphicalSenderReceiverInterface) &&
              (selectionSet.IsSubsetOf((new DiagramElementSet(DiagramElements.DataElement) + new DiagramElementSet(DiagramElements.EventMessage))))) &&
              !((this is GraphicalModeSwitchInterface) &&
              (selectionSet.IsSubsetOf((new DiagramElementSet(DiagramElements.ModeDeclarationGroup))))) &&
              (!selectionSet.IsSubsetOf(new DiagramElementSet(DiagramElements.TextNote)))))
            {
              boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
            }
            if (boolResult && GraphicalInterface.SelectionContainsFaultyInterfaceElements(selection))
            {
              boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
              if (boolResult && GraphicalInterface.SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
              {
                boolResult &= DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
              }
            }
          }
        }
      }
      return boolResult;
    }
    
    /// <summary>
    /// Checks whether the given selection of <see cref="GraphicalNodeElement">GraphicalNodeElements</see> only holds elements which are
	  /// the same as the current <see cref="GraphicalInterface"/> but with a different name.
    /// </summary>
    /// <param name="interfaceElementPart">Partial component providing the name to check.</param>
    /// <param name="selection">Selection of <see cref="IIdentifiable"/> objects</param>
    /// <returns>True if the selectionconaints other interface elements with the given name.</returns>
    public bool SelectionContainsOtherInterfaceElementsWithName(SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElementPart, List<IIdentifiable> selection)
    {
      foreach (Identifiable identifiable in selection)
      {
        if (identifiable is GraphicalInterfaceElement)
        {
          if (((GraphicalInterfaceElement)  identifiable).InterfaceElementPart.CheckGetTarget())
          {
            SoftwareSystems.InterfaceElements.InterfaceElementPart target = ((GraphicalInterfaceElement)identifiable).InterfaceElementPartTarget;
            // Elements with the same Id are skipped, so the part passed in is never reported as a
            // clash with itself.
            if (target.Id != interfaceElementPart.Id && target.Name == interfaceElementPart.Name)
            {
              return true;
            }
          }
        }
      }
      return false;
    }
    
    /// <summary>
    /// Checks whether any of the <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> of this <see cref="GraphicalInterface"/> is faulty.
    /// </summary>
    /// <returns>True if at least one <see cref="GraphicalInterfaceElement"/> is faulty.</returns>
    internal bool ContainsFaultyInterfaceElements()
    {
      foreach (GraphicalInterfaceElement interfaceElement in this.InterfaceElements)
      {
        if (interfaceElement.IsFaulty)
        {
          return true;
        }
        // Besides a missing entity, a type part value that is incorrect anywhere in the element's
        // type hierarchy also makes the interface report faulty elements.
        if (!interfaceElement.InterfaceElementPartTarget.IsTypePartValueCorrectRecursively)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Updates the references to the concerning part after the technical entity was copied.
    /// </summary>
    /// <param name="copyProtocol">Used for updating the part references of the contained
    ///                            interface elements</param>
    internal bool UpdatePartReferences(ICopyProtocol copyProtocol)
    {
      // The protocol is required. Passing null fails the assertion before any element is changed.
      DoAssert.IfArgumentNull(copyProtocol, "copyProtocol");
      foreach(GraphicalInterfaceElement element in this.InterfaceElements)
      {
        if (element.InterfaceElementPart.CheckGetTarget() &&
          element.InterfaceElementPartTarget != null &&
          copyProtocol.Contains(element.InterfaceElementPartTarget))
        {
          // The protocol lookup uses the same target as the Contains check above.
          element.InterfaceElementPart.Update(ObjectReference.CreateTemporaryReference(copyProtocol[element.InterfaceElementPartTarget] as IIdentifiable));
        }
        else
        {
          // The loop stops at the first element that cannot be remapped. Elements before it keep
          // their updated references, and the ones after it are left untouched.
          return false;
        }
      }
      return true;
    }
    
    #region GuiMenu related
    
    /// <summary>
    /// Checks whether the given color is totally opaque.
    /// </summary>
    /// <returns>True if the alpha value of the color is 255.</returns>
    internal bool InternalCheckSetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // Only fully opaque colors are accepted, because the element must be drawn with an opaque
      // background. For example, an alpha of 254 is rejected.
      return (value.A == 255);
    }
    #endregion GuiMenu related
    #region Checks
    #region Agglomeration
    private bool CheckCollapsed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckCollapsed(errorHandling, messages));
      return boolResult;
    }

    private bool CheckColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckColor(errorHandling, messages));
      return boolResult;
    }

    private bool CheckInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckInterfaceElements(errorHandling, messages));
      return boolResult;
    }

    private bool CheckInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckInterfacePart(errorHandling, messages));
      return boolResult;
    }

    private bool CheckPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool boolResult = true;
      boolResult = (boolResult && InternalCheckPort(errorHandling, messages));
      return boolResult;
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetBoundary(ObjectReference)"/></exception>
    public bool CheckSetBoundary(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetBoundary(value, ErrorHandlingEnum.Default, messages);
    }

    internal bool CheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(BoundaryPropertyName);
      bool boolResult = base.CheckIsWriteable(errorHandling, messages);
      boolResult = (boolResult && CheckBoundary(errorHandling, messages));
      boolResult = (boolResult && InternalCheckSetBoundary(value, errorHandling, messages));
      return boolResult;
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetCollapsed(bool value)"/></exception>
    /// <seealso cref="CheckSetCollapsed(bool value, SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"></seealso>
    public bool CheckSetCollapsed(bool value, params EntityMessageContainer[] messages)
    {
      return CheckSetCollapsed(value, ErrorHandlingEnum.Default, messages);
    }

    internal bool CheckSetCollapsed(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(CollapsedPropertyName);
      bool boolResult = base.CheckIsWriteable(errorHandling, messages);
      boolResult = (boolResult  && CheckCollapsed(errorHandling, messages));
      boolResult = (boolResult  && InternalCheckSetCollapsed(value, errorHandling, messages));
      return boolResult;
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetColor(Color)"/></exception>
    public bool CheckSetColor(Color value, params EntityMessageContainer[] messages)
    {
      return CheckSetColor(value, ErrorHandlingEnum.Default, messages);
    }

    internal bool CheckSetColor(Color value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(ColorPropertyName);
      bool boolResult = base.CheckIsWriteable(errorHandling, messages);
      boolResult = (boolResult && CheckColor(errorHandling, messages));
      boolResult = (boolResult && InternalCheckSetColor(value, errorHandling, messages));
      return boolResult;
    }

    /// <summary><seealso cref="SoftwareSet.TechnicalEntity" /></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetInterfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)"/> and <seealso cref="CheckGetTechnicalEntity"/></exception>
    public bool CheckSetInterfacePart(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetInterfacePart(value, ErrorHandlingEnum.Default, messages);
    }

    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetInterfacePart(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)"/> and <seealso cref="CheckGetTechnicalEntity"/></exception>
    internal bool CheckSetInterfacePart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(InterfacePartPropertyName);
      bool boolResult = base.CheckIsWriteable(errorHandling, messages);
      boolResult = (boolResult && CheckInterfacePart(errorHandling, messages));
      boolResult = (boolResult && CheckSetTechnicalEntity(value, errorHandling, messages));
      boolResult = (boolResult && InternalCheckSetInterfacePart(value, errorHandling, messages));
      return boolResult;
    }

    /// <summary><seealso cref="SetPort"/></summary>
    /// <exception cref="SystemDeskEntityException"><seealso cref="CheckSetPort"/></exception>
    public bool CheckSetPort(GraphicalPort value, params EntityMessageContainer[] messages)
    {
      return CheckSetPort(value, ErrorHandlingEnum.Default, messages);
    }
    /// <summary><seealso cref="SetPort"/></summary>
    internal bool CheckSetPort(GraphicalPort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(PortPropertyName);
      bool boolResult = base.CheckIsWriteable(errorHandling, messages);
      boolResult = (boolResult  && CheckPort(errorHandling, messages));
      boolResult = (boolResult  && CheckSetOwner(value, errorHandling, messages));
      boolResult = (boolResult && InternalCheckSetPort(value, errorHandling, messages));
      return boolResult;
    }


    #endregion
    #region Part
    private bool InternalCheckBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetBoundary(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckCollapsed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetCollapsed(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetColor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private bool InternalCheckInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    private const string PortPropertyName = "PortGui";
    private bool InternalCheckPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This confirms that the inherited Owner can be read as a GraphicalPort, which is what the
      // Port property returns.
      return CheckGetSubsettedProperty<GraphicalPort>(this.Owner, "Owner", "Port", this, errorHandling, messages);
    }

    internal bool InternalCheckSetBoundary(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetCollapsed(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetInterfacePart(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    internal bool InternalCheckSetPort(GraphicalPort value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      return true;
    }

    #endregion

    #region Contract
    #endregion
    #endregion

    #region Action
    /// <summary>Updates the primitive values of this interface from the given source entity.</summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The primitives are copied before the base update, mirroring the order used in the copy
      // constructor.
      this.InitializePrimitivesForCopy((GraphicalInterface)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }
    #endregion // Action

    #region Subclasses

    /// <summary>
    /// Ordered list of graphical representations of capabilities of a software component inside the current diagram.
    /// </summary>
    [Serializable]
    public class InterfaceElementCollection : OrderedEntityList<GraphicalInterfaceElement>, IReadOnlyInterfaceElementCollection
    {
        #region Constructors

        #region Default Constructors

        /// <summary>
        /// Creates a collection owned by the given graphical interface.
        /// </summary>
        /// <param name="graphicalInterface">The graphical interface owning the collection</param>
        internal InterfaceElementCollection(GraphicalInterface graphicalInterface)
            : base()
        {
          this.graphicalInterface = graphicalInterface;
            InitializeByConstructor();
        }

        /// <summary>
        /// Copy constructor creating a copy depending on the given copy kind.
        /// </summary>
        /// <param name="source">The source object</param>
        /// <param name="copyKind">The kind of the desired copy</param>
        protected InterfaceElementCollection(InterfaceElementCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base((OrderedEntityList<GraphicalInterfaceElement>)source, copyKind, copyProtocol)
        {
          switch (copyKind)
          {
            case CopyKind.DeepCopy:
              if (source.graphicalInterface != null)
              {
                // A deep copy also deep-copies the owning interface through the same protocol. If
                // the interface has already been copied, the protocol returns that copy, so the
                // owner and the collection do not recurse forever.
                this.graphicalInterface = source.graphicalInterface.DeepCopy(copyProtocol) as GraphicalInterface;
              }
              else
              {
                this.graphicalInterface = null;
              }
              
              InitializeForDeepCopy(source, copyProtocol);
              break;
            case CopyKind.ShallowCopy:
              if (source.graphicalInterface != null)
              {
                this.graphicalInterface = source.graphicalInterface.ShallowCopy() as GraphicalInterface;
              }
              else
              {
                this.graphicalInterface = null;
              }
              this.InitializeForShallowCopy(source);
              break;
            default:
              string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
              throw new ArgumentException(message);
          }

        }
        #endregion // Default Constructors
        
        #endregion // Constructors

        #region Properties
        private const string GraphicalInterfacePropertyName = "GraphicalInterfaceGui";
        private GraphicalInterface graphicalInterface;
        private GraphicalInterface GetGraphicalInterface()
        {
          return this.graphicalInterface;
        }
        /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetGraphicalInterface"/></exception>
        public GraphicalInterface GraphicalInterface
        {
          get { GraphicalInterface getValue; this.TryGetGraphicalInterface(out getValue, ErrorHandlingEnum.Normal); return getValue; }
        }

        #endregion // Properties
        
        #region Methods
        #region Initialize
        private void Initialize()
        {
        }
        #endregion // Initialize
      
      #region GuiMenu related

        /// <summary>
        /// Removes all <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> whose technical entity is not available.
        /// </summary>
        internal void InitialSynchronizeWithTechnicalEntities()
        {
          if (this.GraphicalInterface.Diagram is IGraphicalComponentDiagram)
          {
            // The loop runs over a snapshot of the list, because removing elements while
            // enumerating the live list would break the enumeration.
            List<GraphicalInterfaceElement> elements = new List<GraphicalInterfaceElement>(this.EList);
            foreach (GraphicalInterfaceElement element in elements)
            {
              // Only elements whose technical entity is gone are removed. This clean-up happens on
              // component diagrams only.
              if (!element.CheckGetContainedEntity(ErrorHandlingEnum.Default))
              {
                this.DeleteGraphicalInterfaceElement(element);
              }
            }
          }
        }

        /// <summary>
        /// Synchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// ClientServer <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void SynchronizeWithTechnicalClientServerInterfaces()
        {
          // List-change subscriptions exist only on component diagrams. On other diagrams both
          // subscribing and unsubscribing do nothing, which keeps the two in balance.
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }

          if (((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetOperationInterfaceElements())
          {
            ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
          }
        }

        /// <summary>
        /// Synchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// SenderReceiver <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void SynchronizeWithTechnicalSenderReceiverInterfaces()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }
            if(((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetDataElements())
            {
                ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).DataElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            }
            if (((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetEventMessages())
            {
                ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).EventMessages.ListChanged += this.InterfaceElementListChangedEventHandler;
            }
        }
        
        /// <summary>
        /// Synchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// Mode <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void SynchronizeWithTechnicalModeSwitchInterfaces()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }
          if (((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetModeDeclarationGroupInterfaceElements())
          {
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
          }
        }
        
        /// <summary>
        /// Unsynchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// ClientServer <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void UnsynchronizeWithTechnicalClientServerInterfaces()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }

          if (((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetOperationInterfaceElements())
          {
            ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
          }
        }

        /// <summary>
        /// Unsynchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// SenderReceiver <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void UnsynchronizeWithTechnicalSenderReceiverInterfaces()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }

            if (((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetDataElements())
            {
                ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).DataElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
            }
            if (((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetEventMessages())
            {
                ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).EventMessages.ListChanged -= this.InterfaceElementListChangedEventHandler;
            }
        }
        
        /// <summary>
        /// Unsynchronizes the given collection of <see cref="GraphicalInterfaceElement">GraphicalInterfaceElements</see> with the concerning
        /// Mode <see cref="Diagrams.GraphicalInterface">GraphicalInterface</see>.
        /// </summary>
        internal void UnsynchronizeWithTechnicalModeSwitchInterfaces()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }

          if (((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetModeDeclarationGroupInterfaceElements())
          {
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
          }
        }
        
        /// <summary>
        /// Creates a <see cref="GraphicalInterfaceElement"/> for each <see cref="SoftwareSystems.Interface.SenderReceiverInterfacePart"/>
        /// concerning this diagram's <see cref="SoftwareSystems.Interface.InterfacePart"/>
        /// </summary>
        internal void CreateNewGraphicalDataElementsForTechnicalInterface()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
          {
            return;
          }
          if (((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetDataElements())
          {
            if (!(this.GraphicalInterface.Port == null))
            {
              foreach (SoftwareSystems.InterfaceElements.DataElementPart dataElementPart in ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePartTarget).DataElements)
              {
                // Technical elements that already have a graphical row are skipped. A repeated
                // synchronization therefore creates no duplicates.
                if (!ShowsInterfaceElement(dataElementPart))
                {
                  this.AddDataElement(dataElementPart);
                }
              }
            }
          }
        }

        /// <summary>
        /// Creates a <see cref="GraphicalInterfaceElement"/> for each <see cref="SoftwareSystems.Interface.SenderReceiverInterfacePart"/>
        /// concerning this diagram's <see cref="SoftwareSystems.Interface.InterfacePart"/>
        /// </summary>
        internal void CreateNewGraphicalEventMessagesForTechnicalInterface()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
            return;
          if (((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetEventMessages())
          {
             if (!(this.GraphicalInterface.Port == null))
            {
              foreach (SoftwareSystems.InterfaceElements.EventMessagePart eventMessagePart in ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePartTarget).EventMessages)
              {
                if (!ShowsInterfaceElement(eventMessagePart))
                {
                  this.AddEventMessage(eventMessagePart);
                }
              }
            }
          }
        }

        /// <summary>
        /// Creates a <see cref="GraphicalInterfaceElement"/> for each <see cref="SoftwareSystems.Interface.ClientServerInterfacePart"/>
        /// concerning this diagram's <see cref="SoftwareSystems.Interface.InterfacePart"/>
        /// </summary>
        internal void CreateNewGraphicalOperationsForTechnicalInterface()
        {
          if (!(this.GraphicalInterface.Diagram is IGraphicalComponentDiagram))
            return;
          if (((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetOperationInterfaceElements())
          {
            if (!(this.GraphicalInterface.Port == null))
            {
              foreach (SoftwareSystems.InterfaceElements.OperationPart operationPart in ((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePartTarget).OperationInterfaceElements)
              {
                if (!ShowsInterfaceElement(operationPart))
                {                
                  this.AddOperation(operationPart);
                }
              }
            }
          }
        }
        
        /// <summary>
        /// Creates a <see cref="GraphicalInterfaceElement"/> for each <see cref="SoftwareSystems.Interface.ModeSwitchInterfacePart"/>
        /// concerning this diagram's <see cref="SoftwareSystems.Interface.InterfacePart"/>
        /// </summary>
        internal void CreateNewGraphicalModeDeclarationGroupForTechnicalInterface()
        {
          if (!(this.GraphicalInterface.Diagram  is IGraphicalComponentDiagram))
            return;
          if (((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).CheckGetModeDeclarationGroupInterfaceElements())
          {
            if (!(this.GraphicalInterface.Port == null))
            {
              foreach (SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart in ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePartTarget).ModeDeclarationGroupInterfaceElements)
              {
                if (!ShowsInterfaceElement(modeDeclarationGroupPart))
                {
                  this.AddModeDeclarationGroup(modeDeclarationGroupPart);
                }
              }
            }
          }
        }
        #endregion // GuiMenu related
        #region GUI Methods
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// <exception cref="SystemDeskEntityException"><seealso cref="CheckAddNewOperation(ErrorHandlingEnum, params EntityMessageContainer[])"/></exception>
        /// </summary>
        /// <returns>The new created <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewOperation()
        {
          if (CheckAddNewOperation(ErrorHandlingEnum.Normal))
          {
            // A position of -1 means the new element is appended at the end.
            return this.AddNewOperation(-1);
          }
          return null;
        }
    
        public bool CheckAddNewOperation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddNewOperation(-1, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewOperation(int position)
        {
          if(CheckAddNewOperation(position, ErrorHandlingEnum.Normal))
          {
            ((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
            // The handler is detached while the technical operation is created. Otherwise the
            // ListChanged event would add a second graphical row for the same operation, besides
            // the one created below.
            SoftwareSystems.InterfaceElements.OperationPart operationPart = ((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.AddNewOperation();
            ((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(operationPart, this.GraphicalInterface);
            // A negative position appends the element, and any other value inserts it at that
            // index.
            if (position < 0)
            {
              this.Add(graphicalInterfaceElement);
            }
            else
            {
              this.Insert(position, graphicalInterfaceElement);
            }
            return graphicalInterfaceElement;
          }
          return null;
        }
    
        public bool CheckAddNewOperation(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (boolResult)
          {
            boolResult &= ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetOperationInterfaceElements();
            if (boolResult)
            {
              // Adding a new element requires that the technical list can be read and that it
              // allows adding an operation. The library-reference check comes last.
              boolResult &= ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.CheckAddNewOperation();
            }
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalInterface), errorHandling, messages);
          }

          return boolResult;
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="operation">Technical operation of the concerning operation/dataelement/eventmessage</param>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddOperation(SoftwareSystems.InterfaceElements.OperationPart operation)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(operation, this.GraphicalInterface);
          this.Add(graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        
        public bool CheckAddOperation(SoftwareSystems.InterfaceElements.OperationPart operation, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          // The position passed is 0, but the check ignores the position anyway.
          return CheckAddOperation(operation, 0, errorHandling, messages);
        }

        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="operation">Technical operation of the concerning operation/dataelement/eventmessage</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created  <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddOperation(SoftwareSystems.InterfaceElements.OperationPart operation, int position)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(operation, this.GraphicalInterface);
          this.Insert(position, graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddOperation(SoftwareSystems.InterfaceElements.OperationPart operation, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          DoAssert.IfArgumentNull(operation, "operation");
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          
          return boolResult;
        }

        /// <summary>
        /// Creates a new mode declaration group on the basis of a new technical element.
        /// </summary>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewModeDeclarationGroup()
        {
          if (CheckAddNewModeDeclarationGroup(ErrorHandlingEnum.Normal))
          {
            return AddNewModeDeclarationGroup(-1);
          }
          return null;
        }

        public bool CheckAddNewModeDeclarationGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddNewModeDeclarationGroup(-1, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewModeDeclarationGroup(int position)
        {
          if(CheckAddNewModeDeclarationGroup(position, ErrorHandlingEnum.Normal))
          {
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
            // As with operations, the handler is detached while the technical part is created, so
            // that only the graphical row below represents the new mode declaration group.
            SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart = ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.AddNewModeDeclarationGroup();
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(modeDeclarationGroupPart, this.GraphicalInterface);
            if (position < 0)
            {
              this.Add(graphicalInterfaceElement);
            }
            else
            {
              this.Insert(position, graphicalInterfaceElement);
            }
            return graphicalInterfaceElement;
          }
          return null;
        }
    
        public bool CheckAddNewModeDeclarationGroup(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (boolResult)
          {
            boolResult &= ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetModeDeclarationGroupInterfaceElements();
            if (boolResult)
            {
              boolResult &= ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.CheckAddNewModeDeclarationGroup();
            }
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalInterface), errorHandling, messages);
          }

          return boolResult;
        }

        /// <summary>
        /// Creates a new mode declaration group on the basis of a new technical element.
        /// </summary>
        /// <param name="modeDeclarationGroupType">Technical mode declaration group of the concerning mode declaration group</param>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupType modeDeclarationGroupType)
        {
          if (CheckAddNewModeDeclarationGroup(modeDeclarationGroupType, ErrorHandlingEnum.Normal))
          {
            return AddNewModeDeclarationGroup(modeDeclarationGroupType, -1);
          }
          return null;
        }

        public bool CheckAddNewModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupType modeDeclarationGroupType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddNewModeDeclarationGroup(modeDeclarationGroupType, -1, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new mode declaration group on the basis of a new technical element.
        /// </summary>
        /// <param name="modeDeclarationGroupType">Technical mode declaration group of the concerning mode declaration group</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupType modeDeclarationGroupType, int position)
        {
          if(CheckAddNewModeDeclarationGroup(modeDeclarationGroupType, position, ErrorHandlingEnum.Normal))
          {
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
            // The new group is created as an instance of the given type, while the handler is
            // detached so that it is not mirrored twice.
            SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart = ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.AddInstance(modeDeclarationGroupType);
            ((SoftwareSystems.Interface.ModeSwitchInterfacePart)this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(modeDeclarationGroupPart, this.GraphicalInterface);
            if (position < 0)
            {
              this.Add(graphicalInterfaceElement);
            }
            else
            {
              this.Insert(position, graphicalInterfaceElement);
            }
            return graphicalInterfaceElement;
          }
          return null;
        }
    
        public bool CheckAddNewModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupType modeDeclarationGroupType, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (boolResult)
          {
            boolResult &= ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetModeDeclarationGroupInterfaceElements();
            if (boolResult)
            {
              boolResult &= ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePart.Target).ModeDeclarationGroupInterfaceElements.CheckAddInstance(modeDeclarationGroupType);
            }
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalInterface), errorHandling, messages);
          }

          return boolResult;
        }

        /// <summary>
        /// Creates a new mode declaration group on the basis of a new technical element.
        /// </summary>
        /// <param name="modeDeclarationGroup">Technical mode declaration group of the concerning mode declaration group</param>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroup)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(modeDeclarationGroup
                                                                                              , this.GraphicalInterface
                                                                                              );
          this.Add(graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroup, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddModeDeclarationGroup(modeDeclarationGroup, 0, errorHandling, messages);
        }

        /// <summary>
        /// Creates a new mode declaration group on the basis of a new technical element.
        /// </summary>
        /// <param name="modeDeclarationGroup">Technical mode declaration group of the concerning mode declaration group</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created  <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroup, int position)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(modeDeclarationGroup, this.GraphicalInterface);
          this.Insert(position, graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddModeDeclarationGroup(SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart modeDeclarationGroupPart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          DoAssert.IfArgumentNull(modeDeclarationGroupPart, "modeDeclarationGroupPart");
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          
          return boolResult;
        }

        /// <summary>
        /// Creates a new data element on the basis of a new technical element.
        /// </summary>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewDataElement()
        {
          if (CheckAddNewDataElement(ErrorHandlingEnum.Normal))
          {
            return AddNewDataElement(-1);
          }
          return null;
        }

        public bool CheckAddNewDataElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddNewDataElement(-1, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created  <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewDataElement(int position)
        {
          if(CheckAddNewDataElement(position, ErrorHandlingEnum.Normal))
          {
            ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).DataElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
            // The handler is detached while the technical data element is created, so that only
            // the graphical row below represents it.
            SoftwareSystems.InterfaceElements.DataElementPart dataElementPart = ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).DataElements.AddNewDataElement();
            ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).DataElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(dataElementPart, this.GraphicalInterface);
            if (position < 0)
            {
              this.Add(graphicalInterfaceElement);
            }
            else
            {
              this.Insert(position, graphicalInterfaceElement);
            }
            return graphicalInterfaceElement;
          }
          return null;
        }
    
        public bool CheckAddNewDataElement(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (boolResult)
          {
            boolResult &= ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetDataElements();
            if (boolResult)
            {
              boolResult &= ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePart.Target).DataElements.CheckAddNewDataElement();
            }
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalInterface), errorHandling, messages);
          }

          return boolResult;
        }

        /// <summary>
        /// Creates a new data element on the basis of a new technical element.
        /// </summary>
        /// <param name="dataElement">Data element part of the concerning data element</param>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddDataElement(SoftwareSystems.InterfaceElements.DataElementPart dataElement)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(dataElement, this.GraphicalInterface);
          this.Add(graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddDataElement(SoftwareSystems.InterfaceElements.DataElementPart dataElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddDataElement(dataElement, 0, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="dataElement">Data element part of the concerning data element</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created  <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddDataElement(SoftwareSystems.InterfaceElements.DataElementPart dataElement, int position)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(dataElement, this.GraphicalInterface);
          this.Insert(position, graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddDataElement(SoftwareSystems.InterfaceElements.DataElementPart dataElementPart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          DoAssert.IfArgumentNull(dataElementPart, "dataElementPart");
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          
          return boolResult;
        }

        /// <summary>
        /// Creates a new event message on the basis of a new technical element.
        /// </summary>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewEventMessage()
        {
          if (CheckAddNewEventMessage(ErrorHandlingEnum.Normal))
          {
            return this.AddNewEventMessage(-1);
          }
          return null;
        }

        public bool CheckAddNewEventMessage(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddNewEventMessage(-1, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created  <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddNewEventMessage(int position)
        {
          if(CheckAddNewEventMessage(position, ErrorHandlingEnum.Normal))
          {
            ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).EventMessages.ListChanged -= this.InterfaceElementListChangedEventHandler;
            // The handler is detached while the technical event message is created, so that only
            // the graphical row below represents it.
            SoftwareSystems.InterfaceElements.EventMessagePart eventMessagePart = ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).EventMessages.AddNewEventMessage();
            ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePart.Target).EventMessages.ListChanged += this.InterfaceElementListChangedEventHandler;
            GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(eventMessagePart, this.GraphicalInterface);
            if (position < 0)
            {
              this.Add(graphicalInterfaceElement);
            }
            else
            {
              this.Insert(position, graphicalInterfaceElement);
            }
            return graphicalInterfaceElement;
          }
          return null;
        }
    
        public bool CheckAddNewEventMessage(int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (boolResult)
          {
            boolResult &= ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePart.Target).CheckGetEventMessages();
            if (boolResult)
            {
              boolResult &= ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePart.Target).EventMessages.CheckAddNewEventMessage();
            }
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this.GraphicalInterface), errorHandling, messages);
          }

          return boolResult;
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="eventMessage">Operation part of the concerning operation/dataelement/eventmessage</param>
        /// <returns>The new created part of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddEventMessage(SoftwareSystems.InterfaceElements.EventMessagePart eventMessage)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(eventMessage, this.GraphicalInterface);
          this.Add(graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddEventMessage(SoftwareSystems.InterfaceElements.EventMessagePart eventMessage, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          return CheckAddEventMessage(eventMessage, 0, errorHandling, messages);
        }
        
        /// <summary>
        /// Creates a new operation/dataelement/eventmessage on the basis of a new technical element.
        /// </summary>
        /// <param name="eventMessage">Operation part of the concerning operation/dataelement/eventmessage</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <returns>The new created <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddEventMessage(SoftwareSystems.InterfaceElements.EventMessagePart eventMessage, int position)
        {
          GraphicalInterfaceElement graphicalInterfaceElement = new GraphicalInterfaceElement(eventMessage, this.GraphicalInterface);
          this.Insert(position, graphicalInterfaceElement);
          return graphicalInterfaceElement;
        }
        public bool CheckAddEventMessage(SoftwareSystems.InterfaceElements.EventMessagePart eventMessagePart, int position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          DoAssert.IfArgumentNull(eventMessagePart, "eventMessagePart");
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));

          return boolResult;
        }

        /// <summary>
        /// Adds a graphical interface element copy to the collection.
        /// </summary>
        /// <param name="originalGraphicalInterfaceElement">The graphical interface element to copy.</param>
        /// <param name="position">The position of the new created element in the element list.</param>
        /// <param name="makePersistent">Flag if new copy is persistent or transient</param>
        /// <returns>A copy of a <see cref="GraphicalInterfaceElement"/>.</returns>
        public GraphicalInterfaceElement AddInterfaceElementCopy(GraphicalInterfaceElement graphicalInterfaceElement
          , int position
          , bool makePersistent
          )
        {
          GraphicalInterfaceElement graphicalInterfaceElementCopy = new GraphicalInterfaceElement(graphicalInterfaceElement, makePersistent);
          this.Insert(position, graphicalInterfaceElementCopy);
          // The owner is set after insertion, so the copy is already in the list when it receives
          // its interface.
          graphicalInterfaceElementCopy.Interface = this.GraphicalInterface;
          return graphicalInterfaceElementCopy;
        }
        private void AddInterfaceElement(SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElement)
        {
          // The element kind is chosen from the graphical interface's subclass. On a client-server
          // interface, a part that is not an OperationPart fails the cast.
          if (this.GraphicalInterface is GraphicalClientServerInterface)
          {
            AddOperation((SoftwareSystems.InterfaceElements.OperationPart)interfaceElement);
          }
          else if (this.GraphicalInterface is GraphicalSenderReceiverInterface)
          {
            // On a sender-receiver interface, parts of any other kind are ignored.
            if (interfaceElement is SoftwareSystems.InterfaceElements.DataElementPart)
            {
              AddDataElement((SoftwareSystems.InterfaceElements.DataElementPart) interfaceElement);
            }
            else if (interfaceElement is SoftwareSystems.InterfaceElements.EventMessagePart)
            {
              AddEventMessage((SoftwareSystems.InterfaceElements.EventMessagePart)interfaceElement);
            }
          }
          else if (this.GraphicalInterface is GraphicalModeSwitchInterface)
          {
            AddModeDeclarationGroup((SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart)interfaceElement);
          }
        }
        
        private void AddInterfaceElements(IEnumerable entityList)
        {
          if (entityList != null)
          {
            foreach(object newELement in entityList)
            {
              // Items that are not interface element parts are passed on as null.
              AddInterfaceElement(newELement as SoftwareSystems.InterfaceElements.InterfaceElementPart);
            }
          }
        }

        public bool DeleteInterfaceElement(GraphicalInterfaceElement graphicalInterfaceElement)
        {
          bool deleted = false;
          if (this.CheckDeleteInterfaceElement(graphicalInterfaceElement, ErrorHandlingEnum.Normal))
          {
            // The technical element is removed first. The graphical row is removed only if that
            // succeeds, so the two sides stay matched.
            if(this.graphicalInterface.InterfacePartTarget is SoftwareSystems.Interface.ClientServerInterfacePart)
            {
              ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePartTarget).OperationInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
              // The handler is detached during the technical removal, because the removal event
              // would otherwise delete the graphical row before the Remove call below.
              deleted = ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePartTarget).RemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget);
              ((SoftwareSystems.Interface.ClientServerInterfacePart)this.GraphicalInterface.InterfacePart.Target).OperationInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            }
            else if (this.graphicalInterface.InterfacePartTarget is SoftwareSystems.Interface.SenderReceiverInterfacePart)
            {
              ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePartTarget).DataElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
              ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePartTarget).EventMessages.ListChanged -= this.InterfaceElementListChangedEventHandler;
              // A sender-receiver interface has two watched lists, so the handler is detached from
              // both while removing the element and attached to both afterwards.
              deleted = ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePartTarget).RemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget);
              ((SoftwareSystems.Interface.SenderReceiverInterfacePart)this.GraphicalInterface.InterfacePartTarget).DataElements.ListChanged += this.InterfaceElementListChangedEventHandler;
              ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePartTarget).EventMessages.ListChanged += this.InterfaceElementListChangedEventHandler;
            }
            else if (this.graphicalInterface.InterfacePart.Target is SoftwareSystems.Interface.ModeSwitchInterfacePart)
            {
              ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePartTarget).ModeDeclarationGroupInterfaceElements.ListChanged -= this.InterfaceElementListChangedEventHandler;
              deleted = ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePartTarget).RemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget);
              ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePartTarget).ModeDeclarationGroupInterfaceElements.ListChanged += this.InterfaceElementListChangedEventHandler;
            }
          }
          if (deleted)
          {
            deleted &= this.Remove(graphicalInterfaceElement);
          }
          return deleted;
        }

        public bool CheckDeleteInterfaceElement(GraphicalInterfaceElement graphicalInterfaceElement, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          DoAssert.IfArgumentNull(graphicalInterfaceElement, "graphicalInterfaceElement");
          bool boolResult = true;
          boolResult = (boolResult && GraphicalInterface.CheckIsWriteable(errorHandling, messages));
          // Both the element's and the interface's technical references must resolve before
          // anything can be removed.
          if (!graphicalInterfaceElement.InterfaceElementPart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceElementObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (!this.GraphicalInterface.InterfacePart.CheckGetTarget())
          {
            boolResult &= DoErrorHandlingMethodCheck(DiagramsResources.InterfaceObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
          }
          if (this.graphicalInterface.InterfacePartTarget is SoftwareSystems.Interface.ClientServerInterfacePart)
          {
            boolResult &= ((SoftwareSystems.Interface.ClientServerInterfacePart) this.GraphicalInterface.InterfacePartTarget).CheckRemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget, errorHandling, messages);
          }
          else if (this.graphicalInterface.InterfacePartTarget is SoftwareSystems.Interface.SenderReceiverInterfacePart)
          {
            boolResult &= ((SoftwareSystems.Interface.SenderReceiverInterfacePart) this.GraphicalInterface.InterfacePartTarget).CheckRemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget, errorHandling, messages);
          }
          else if (this.graphicalInterface.InterfacePart.Target is SoftwareSystems.Interface.ModeSwitchInterfacePart)
          {
            boolResult &= ((SoftwareSystems.Interface.ModeSwitchInterfacePart) this.GraphicalInterface.InterfacePartTarget).CheckRemoveInterfaceElement(graphicalInterfaceElement.InterfaceElementPartTarget, errorHandling, messages);
          }
          if (boolResult && GraphicalInterface.InterfacePartTarget.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
          {
            boolResult &= DoErrorHandlingMethodCheck(String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, GraphicalInterface), errorHandling, messages);
          }
          return boolResult;
        }
        
        private bool DeleteInterfaceElements(IEnumerable enumerable)
        {
          bool deleted = false;
          // Only an EntityList of interface element parts is processed. Any other enumerable
          // yields false without deleting anything.
          EntityList<SoftwareSystems.InterfaceElements.InterfaceElementPart> entityList = enumerable as EntityList<SoftwareSystems.InterfaceElements.InterfaceElementPart>;
          if (entityList != null)
          {
            deleted = true;
            foreach (SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElement in entityList)
            {
              // After the first failed deletion, the remaining entries are skipped and the result
              // stays false.
              if (deleted)
              {
                deleted &= this.DeleteGraphicalInterfaceElement(this.FindInterfaceElement(interfaceElement));
              }
            }
          }
          return deleted;
        }
        
        private bool DeleteGraphicalInterfaceElement(GraphicalInterfaceElement interfaceElement)
        {
          // A null element, which is the case when no matching row was found, counts as a failed
          // deletion.
          return ((interfaceElement == null)
            ? false
            : this.Remove(interfaceElement)
            );
        }

        public GraphicalInterfaceElement FindInterfaceElement(SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElement)
        {
          List<GraphicalInterfaceElement> gIElementsWithoutTechnicalBound = new List<GraphicalInterfaceElement>();
          GraphicalInterfaceElement foundElement = null;
          foreach(GraphicalInterfaceElement currentIntfEl in this)
          {
            // Looking up an element also deletes every row whose technical reference is empty.
            // ShowsInterfaceElement therefore changes the list as well.
            if(currentIntfEl.InterfaceElementPart.IsEmpty)
            {
              gIElementsWithoutTechnicalBound.Add(currentIntfEl);
            }
            if(currentIntfEl.InterfaceElementPart.EqualsTarget(interfaceElement))
            {
              foundElement = currentIntfEl;
            }
          }
          // The deletion happens after the loop, because removing rows during the foreach over
          // this list would break the enumeration.
          foreach(GraphicalInterfaceElement currentIntfEl in gIElementsWithoutTechnicalBound)
          {
            this.DeleteGraphicalInterfaceElement(currentIntfEl);
          }
          return foundElement;
        }

        public bool ShowsInterfaceElement(SoftwareSystems.InterfaceElements.InterfaceElementPart interfaceElement)
        {
          return (this.FindInterfaceElement(interfaceElement) != null);
        }
        
        private void InterfaceElementsListChanged(object sender, ListChangedEventArgs lce)
        {
          bool oK = true;
          EntityListChangedEventArgs elce = lce as EntityListChangedEventArgs;
          // The args are cast with as and used without a null check, so only
          // EntityListChangedEventArgs are expected here.
          switch (elce.EntityListChangedType)
          {
            case EntityListChangedType.Clear:
              this.Clear();
              break;
            case EntityListChangedType.EntitiesAdded:
              AddInterfaceElements(elce.NewEntityList);
              break;
            case EntityListChangedType.EntitiesRemoved:
              this.DeleteInterfaceElements(elce.RemovedEntityList);
              break;
            // For a replacement the new elements are added before the old ones are removed. A
            // failed removal is raised as a synchronization exception below.
            case EntityListChangedType.EntitiesReplaced:
              this.AddInterfaceElements(elce.NewEntityList);
              oK = DeleteInterfaceElements(elce.RemovedEntityList);
              break;
            case EntityListChangedType.EntityInserted:
              this.AddInterfaceElement(elce.NewEntity as SoftwareSystems.InterfaceElements.InterfaceElementPart);
              break;
            case EntityListChangedType.EntityAdded:
              this.AddInterfaceElement(elce.NewEntity as SoftwareSystems.InterfaceElements.InterfaceElementPart);
              break;
            case EntityListChangedType.EntityRemoved:
              this.DeleteGraphicalInterfaceElement(this.FindInterfaceElement(elce.RemovedEntity as SoftwareSystems.InterfaceElements.InterfaceElementPart));
              break;
            case EntityListChangedType.EntityReplaced:
              this.AddInterfaceElement(elce.NewEntity as SoftwareSystems.InterfaceElements.InterfaceElementPart);
              oK = DeleteGraphicalInterfaceElement(this.FindInterfaceElement(elce.RemovedEntity as SoftwareSystems.InterfaceElements.InterfaceElementPart));
              break;
            // Moves inside or out of the technical list do not change which rows are shown, so
            // they are ignored.
            case EntityListChangedType.EntityMovedInside:
              break;
            case EntityListChangedType.EntitiesMovedInside:
              break;
            case EntityListChangedType.EntityMovedOutside:
              break;
            case EntityListChangedType.EntitiesMovedOutside:
              break;
          }
          if(!oK)
          {
            throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities.");
          }
        }
        
        /// <summary>
        /// Clears the list.
        /// </summary>
        public override void Clear()
        {
          this.EList.GetEnumerator();
          // The removed elements are snapshotted before deletion, so that the Cleared notification
          // can still report them.
          List<GraphicalInterfaceElement> removedInterfaceElements = new List<GraphicalInterfaceElement>(this.EList);
          
          // The first element is deleted repeatedly until the list is empty, which avoids changing
          // the list while iterating over it.
          while (this.Count > 0)
          {
            this.DeleteGraphicalInterfaceElement(this[0]);
          }
          this.NotifyListChanged(EntityListChangedEventArgs.Cleared(this, removedInterfaceElements));
        }
        
        private ListChangedEventHandler interfaceElementListChangedEventHandler = null;
        private ListChangedEventHandler InterfaceElementListChangedEventHandler
        {
          get
          {
            // The handler is created once and reused, so every += and -= in this collection refers
            // to the same delegate instance.
            if (this.interfaceElementListChangedEventHandler == null)
            {
              this.interfaceElementListChangedEventHandler = new ListChangedEventHandler(this.InterfaceElementsListChanged);
            }
            return this.interfaceElementListChangedEventHandler;
          }
        }

        #endregion // GUI Methods
        #endregion // Methods
        #region Checks
        private bool CheckGraphicalInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
          bool boolResult = true;
          boolResult = (boolResult && InternalCheckGraphicalInterface(errorHandling, messages));
          return boolResult;
        }

        /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetGraphicalInterface(SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"/></exception>
        public bool CheckGetGraphicalInterface(params EntityMessageContainer[] messages)
        {
          return CheckGetGraphicalInterface(ErrorHandlingEnum.Default, messages);
        }
      
        internal bool CheckGetGraphicalInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Gui) this.PropertyErrorMessages.Remove(GraphicalInterfacePropertyName);
            bool boolResult = this.CheckGraphicalInterface(errorHandling, messages);
            boolResult = (boolResult && InternalCheckGetGraphicalInterface(errorHandling, messages));
            return boolResult;
        }

        internal bool InternalCheckGetGraphicalInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        private bool InternalCheckGraphicalInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }
        #endregion // Checks
        #region Action
        private bool TryGetGraphicalInterface(out GraphicalInterface value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool boolResult = true;
            if (CheckGetGraphicalInterface(errorHandling, messages))
            {
                value =  this.GetGraphicalInterface();
            }
            else
            {
                boolResult = false;
                value = null;
            }
            return boolResult;
        } // public bool TryGetGraphicalInterface()

        /// <exception cref="SystemDeskEntityException"><seealso cref="CheckGetGraphicalInterface(SystemDeskErrorHandling errorHandling, params EntityMessageContainer[] messages)"/></exception>
        public bool TryGetGraphicalInterface(out GraphicalInterface value, params EntityMessageContainer[] messages)
        {
            return TryGetGraphicalInterface(out value, ErrorHandlingEnum.Default, messages);
        } // public bool TryGetGraphicalInterface()
        #endregion // Action
        #region Serialize/Deserialize
        #region ShallowCopy, DeepCopy
        public override object ShallowCopy()
        {
            InterfaceElementCollection newObject = new InterfaceElementCollection(
                this,
                CopyKind.ShallowCopy,
                null
                );
            // The copy gets the same post-load initialization as an object loaded from the
            // database.
            newObject.InitializeByORMapper();
            return newObject;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An object that was already copied under this protocol returns its existing copy,
            // which preserves shared references and stops cycles.
            if(copyProtocol.Contains(this))
            {
              return copyProtocol[this];
            }
            InterfaceElementCollection newObject = new InterfaceElementCollection(
                this,
                CopyKind.DeepCopy,
                copyProtocol
                );
            newObject.InitializeByORMapper();
            return newObject;
        }
        #endregion // ShallowCopy, DeepCopy

        private void InitializeByConstructor()
        {
          this.Initialize();
          this.InternalInitialize();
          // Subsetted roles are set up here only for this exact type. Derived types are expected
          // to do it in their own initialization.
          if (this.GetType() == typeof(InterfaceElementCollection))
          {
            InitializeSubsettedRolls();
          }
        }

        private void InternalInitialize()
        {
        }

        /// <summary>
        /// Does initialization procedures for deep copies.
        /// </summary>
        /// <param name="source">Original object</param>
        /// <param name="copyProtocol">A copy protocol to avoid infinitive loops</param>
        private void InitializeForDeepCopy(InterfaceElementCollection source, ICopyProtocol copyProtocol)
        {
        }

        /// <summary>
        /// Does initialization procedures for shallow copies.
        /// </summary>
        /// <param name="source">Original object</param>
        private void InitializeForShallowCopy(InterfaceElementCollection source)
        {
        }
      
        protected override void InitializeSubsettedRolls()
        {
          base.InitializeSubsettedRolls();
        }
        #endregion // Serialize/Deserialize
    }
    #endregion // Subclasses
  }
}
