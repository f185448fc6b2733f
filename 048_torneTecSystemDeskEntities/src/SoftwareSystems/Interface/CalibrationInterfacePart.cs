/*
 * Models a calibration interface on a port and owns an ordered list of calibration provider com
 * specs. Every public change to that list runs a check method first, then changes the list through
 * its Internal operations and reports the change to UpdateAfterListChange. The check methods
 * return an ElementCheckResult that either the caller reads or the matching action evaluates. The
 * provided or required mode picks the sender or receiver icon and element type. DomainClassInfo
 * metadata exposes the list as an owned field, and copying and synchronizing rebuild the list from
 * another part or from a value element.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  
  using torneTec.SystemDesk.Core;
  
  using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using System.Diagnostics.CodeAnalysis;
  using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
  using torneTec.SystemDesk.Entities.SoftwareSystems;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
  using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
  
  /// <summary>
  /// CalibrationInterfacePart implementation.
  /// </summary>
  [Serializable]
  [ContextID(101, 720, 261)]
  [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationReceiverInterfaceIcon", false)]
  [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationSenderInterfaceIcon", false)]
  [Telerik.OpenAccess.Persistent]
  [StandardIcon(typeof(SoftwareSystemsResources), "CalibrationInterfaceIcon")]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [ElementTypeName("Calprm Interface")]
  [IsSearchable]
  public class CalibrationInterfacePart
    : InterfacePart
    , ICalibrationInterfaceInDiagram
  {
    #region constructors and destructors

    /// <summary>
    /// Main constructor that the other internal constructors chain to. It creates the empty com
    /// spec list through InitializeByConstructor after the base has set name, owner and mode.
    /// </summary>
    private CalibrationInterfacePart(
      CalibrationInterfaceType libraryReference, string name, PortElement owner, InterfaceClass interfaceMode)
      : base(libraryReference, name, owner, interfaceMode)
    {
      this.InitializeByConstructor();
    }

    /// <summary>
    /// The default name is built from the owner and libraryReference.Name, and Name is read before
    /// the chained constructor runs, so libraryReference must not be null here.
    /// </summary>
    internal CalibrationInterfacePart(
      CalibrationInterfaceType libraryReference, PortElement owner, InterfaceClass interfaceMode)
      : this(libraryReference, InterfacePart.DefaultName(owner, libraryReference.Name), owner, interfaceMode)
    {
      // empty stub
    }

    /// <summary>
    /// Builds a part with no library reference, so TypeElement is not set by this path.
    /// </summary>
    internal CalibrationInterfacePart(string name, PortElement owner, InterfaceClass interfaceMode)
      : this(null, name, owner, interfaceMode)
    {
      // empty stub
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">Source element.</param>
    /// <param name="copyProtocol">Copy protocol object.</param>
    protected CalibrationInterfacePart(CalibrationInterfacePart source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The copy protocol tracks elements already copied, so a com spec reached again through
      // another path maps to its existing copy rather than being duplicated.
      this.providedComSpecs = source.providedComSpecs.DeepCopy(copyProtocol) as EntityList<CalibrationProviderComSpec>;
      // DeepCopy leaves the copied list tied to the source part; this moves list ownership to the
      // new part.
      this.providedComSpecs.UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// Chains through the name-only constructor, so the part again starts without a library
    /// reference.
    /// </summary>
    internal CalibrationInterfacePart(PortElement owner, InterfaceClass interfaceMode) : 
        this(InterfacePart.DefaultName(owner), owner, interfaceMode)
    {
    }

    private void Initialize()
    {
      // The list is created with this part as its owner, which lets the list report back to the
      // part.
      this.providedComSpecs = new EntityList<CalibrationProviderComSpec>(this);
    }

    private void InitializeByConstructor()
    {
      // Only the non-ORM constructors call this; the parameterless ORM constructor leaves the list
      // field unset.
      this.Initialize();
    }

    /// <summary>
    /// Marks the current CalibrationInterfacePart as browsable. 
    /// </summary>
    public override bool IsBrowsableEntity
    {
      // Always true, with no dependence on mode or state.
      get
      {
        return true;
      }
    }

    #endregion

    #region public properties

    /// <summary>
    /// A required interface is the receiving side, so its icon is the receiver icon.
    /// </summary>
    public static Image DefaultRequiredEntityIcon
    {
      get
      {
        return DomainClassInfo.GetDefaultIcon(typeof(CalibrationInterfacePart), "CalibrationReceiverInterfaceIcon");
      }
    }

    /// <summary>
    /// A provided interface is the sending side, so it uses the sender icon.
    /// </summary>
    public static Image DefaultProvidedEntityIcon
    {
      get
      {
        return DomainClassInfo.GetDefaultIcon(typeof(CalibrationInterfacePart), "CalibrationSenderInterfaceIcon");
      }
    }

    /// <summary>
    /// Gets the default retrieval key and default image. The Boolean element states whether the default image corresponds with the provided or required state.
    /// </summary>
    [UncheckedGetter]
    public override KeyValuePair<string, Image> DefaultImageInformation
    {
      get
      {
        // Only Provided picks the sender key and image; any other mode falls through to the
        // receiver pair.
        if (this.InterfaceMode == InterfaceClass.Provided)
        {
          return new KeyValuePair<string, Image>(
            "Entities.SoftwareSystems.CalibrationSenderInterfaceIcon",
            this.ClassInfo.AllIcons["CalibrationSenderInterfaceIcon"]);
        }
        
        // The returned key names the same icon that is looked up in AllIcons, so key and image
        // always match.
        return new KeyValuePair<string, Image>(
          "Entities.SoftwareSystems.CalibrationReceiverInterfaceIcon",
          this.ClassInfo.AllIcons["CalibrationReceiverInterfaceIcon"]);
      }
    }

    /// <summary>
    /// Gets the ElementType string.
    /// </summary>
    [UncheckedGetter]
    public override string ElementType
    {
      get
      {
        // Mirrors DefaultImageInformation: Provided gives the sender type text, every other mode
        // the receiver text.
        if (this.InterfaceMode == InterfaceClass.Provided)
        {
          return SoftwareSystemsResources.CalibrationInterfaceSenderElementType;
        }
        
        return SoftwareSystemsResources.CalibrationInterfaceReceiverElementType;
      }
    }

    #endregion

    #region implementation

    #region constructors and destructors

    /// <summary>
    /// ORM constructor.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected CalibrationInterfacePart() 
    {
    }

    #endregion

    #region abstract methods from base class

    /// <summary>
    /// Tests whether this and the receiver interface connect. For example for variable inport either both must be asynchronous, both synchronous or none.
    /// </summary>
    protected bool IsCompatibleReceiverInterface(InterfacePart receiverInterface, List<RawMessage> checkConnectionSubMessages)
    {
      // Compatibility depends only on type equality; the submessage list is not read.
      return this.IsTypeEqualInterface(receiverInterface);
    }

    /// <summary>
    /// Two calibration interface parts are compatible when they connect (see above).
    /// </summary>
    public override bool IsCompatibleInterface(InterfacePart externInterface, params EntityMessageContainer[] messages)
    {
      // A fresh empty list is passed, and the messages argument is not forwarded, so no
      // diagnostics reach the caller.
      return this.IsCompatibleReceiverInterface(externInterface, new List<RawMessage>());
    }

    /// <summary>
    /// A calibration interface part keeps no port interface elements (its calibration elements
    /// come with the provider com specs), so no port element belongs here.
    /// </summary>
    protected override void AddChangedPortInterfaceElement(IPortInterfaceElement portElement)
    {
      // The part holds no port interface elements, so every call ends in this exception whatever
      // element is passed.
      throw new InvalidCastException("port element has the wrong type.");
    }

    /// <summary>
    /// There are no port interface element lists to clear.
    /// </summary>
    protected override void ClearPortElementLists()
    {
    }

    #endregion

    #region other protected methods from base class

    /// <summary>
    /// Lists are matched by reference, so only the part's own com spec list is handled here and all
    /// others go to the base.
    /// </summary>
    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      // For example, Move(providedComSpecs, 2, 0) moves the third com spec to the front and raises
      // an internal move event.
      if (list == this.providedComSpecs)
      {
        return this.MoveCalibrationProviderComSpec(from, to);
      }

      return base.Move(list, from, to);
    }

    /// <summary>
    /// The cast assumes that only com specs are ever passed for this list; another type raises an
    /// InvalidCastException.
    /// </summary>
    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (list == this.providedComSpecs)
      {
        return this.RemoveCalibrationProviderComSpec((CalibrationProviderComSpec)oldObject);
      }

      return base.Remove(list, oldObject);
    }

    /// <summary>
    /// Repeated copies of the same part within one protocol return the first copy, which keeps
    /// shared references shared and stops endless copying of cyclic graphs.
    /// </summary>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      if (copyProtocol.Contains(this))
      {
        // no copy again
        return copyProtocol[this];
      }
      
      CalibrationInterfacePart newObject;
      // The copy constructor does the list copy; InitializeByORMapper is called on the result
      // after that.
      newObject = new CalibrationInterfacePart(this, copyProtocol);
      newObject.InitializeByORMapper();
      return newObject;
    }

    #endregion

    #region private members

    #region MethodsAndProperties

    /// <summary>
    /// AddCalibrationProviderComSpec for property providedComSpecs.
    /// </summary>
    /// <param name="CalibrationProviderComSpec">comSpecs to add.</param>
    /// <returns>Index.</returns>
    public int AddCalibrationProviderComSpec(CalibrationProviderComSpec CalibrationProviderComSpec)
    {
      // Only the null and writeability checks run here; the limit enforced by
      // CheckAddNewCalibrationProviderComSpec is not consulted, so callers adding existing com
      // specs are not bound by it.
      ElementCheckResult result = this.CheckAddCalibrationProviderComSpec(CalibrationProviderComSpec);
      // The check is evaluated before the list changes, so a failed check leaves the list
      // untouched.
      BaseElement.EvaluateResultForException(result);
      
      // The index returned by InternalAdd is handed both to the event arguments and to the caller.
      int index = this.providedComSpecs.InternalAdd(CalibrationProviderComSpec);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.providedComSpecs, index, CalibrationProviderComSpec);
      // Passing null as the old item and the new com spec as the new item marks this as a pure
      // addition.
      this.UpdateAfterListChange(null, CalibrationProviderComSpec, this.providedComSpecs, args);
      return index;
    }

    /// <summary>
    /// InsertCalibrationProviderComSpec for property providedComSpecs.
    /// </summary>
    /// <param name="index">Index.</param> 
    /// <param name="calibrationProviderComSpec">Calibration provider COM specification.</param>
    public void InsertCalibrationProviderComSpec(int index, CalibrationProviderComSpec calibrationProviderComSpec)
    {
      // Insertion runs the same checks as Add, so what can be added can also be inserted at any
      // index the list accepts.
      ElementCheckResult result = this.CheckAddCalibrationProviderComSpec(calibrationProviderComSpec);
      BaseElement.EvaluateResultForException(result);
      
      this.providedComSpecs.InternalInsert(index, calibrationProviderComSpec);
      EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.providedComSpecs, index, calibrationProviderComSpec);
      this.UpdateAfterListChange(null, calibrationProviderComSpec, this.providedComSpecs, args);
    }

    /// <summary>
    /// Checks if a new CalibrationProviderComSpec can be added to the ProvidedComSpecs of this CalibrationInterfacePart.
    /// </summary>
    /// <param name="calibrationProviderComSpec">New CalibrationProviderComSpec.</param>
    /// <returns>The check result containing diagnostic messages for failure cases.</returns>
    public ElementCheckResult CheckAddCalibrationProviderComSpec(CalibrationProviderComSpec calibrationProviderComSpec)
    {
      // A null com spec fails as an argument assertion before writeability is looked at.
      DoAssert.IfArgumentNull(calibrationProviderComSpec, "CalibrationProviderComSpec");

      ElementCheckResult result = this.CheckIsWriteable();
      
      return result;
    }

    /// <summary>
    /// AddNewComSpec for property providedComSpecs.
    /// </summary>
    public CalibrationProviderComSpec AddNewCalibrationProviderComSpec()
    {
      // The count limit is checked before the com spec is created, so a refused call creates
      // nothing.
      BaseElement.EvaluateResultForException(this.CheckAddNewCalibrationProviderComSpec());
      
      // The new com spec is created with this part as its owner before it is added.
      CalibrationProviderComSpec CalibrationProviderComSpec = new CalibrationProviderComSpec(this);
      this.AddCalibrationProviderComSpec(CalibrationProviderComSpec);
      return CalibrationProviderComSpec;
    }

    /// <summary>
    /// Prüft, ob eine neue CalibrationProviderComSpec hinzugefügt werden kann.
    /// </summary>
    /// <returns>Das Check-Ergebnis mit möglichen Testfehlern.</returns>
    public ElementCheckResult CheckAddNewCalibrationProviderComSpec()
    {
      // The part must be writeable and must have a type element, since the next line reads that
      // type's calibration elements.
      ElementCheckResult result = this.CheckIsWriteable() && ElementCheckResultHelper.IsORPropertyNotNull(this.TypeElement);
      // Each calibration element of the type can have at most one provider com spec. For example,
      // with 3 calibration elements and 3 com specs the count check is true and the not-available
      // result is returned; with 2 com specs the write check result passes through.
      if (result && this.providedComSpecs.Count >= ((CalibrationInterfaceType)this.TypeElement).CalibrationElements.Count)
      {
        // The delegates build the message or the exception only when asked, so a passing check
        // costs nothing.
        return new ElementCheckResult(
                    delegate
                        {
                        return new SenderComSpecNotAvailableMessage();
                        },
                    delegate
                        {
                        return new SenderComSpecNotAvailableException(new SenderComSpecNotAvailableMessage());
                        }
             );
      }

      return result;
    }

    /// <summary>
    /// RemoveCalibrationProviderComSpec for property providedComSpecs.
    /// </summary>
    /// <param name="comSpecs">comSpecs to remove.</param>
    /// <returns>Success of removal.</returns>
    public bool RemoveCalibrationProviderComSpec(CalibrationProviderComSpec comSpecs)
    {
      ElementCheckResult result = this.CheckRemoveCalibrationProviderComSpec(comSpecs);
      BaseElement.EvaluateResultForException(result);
      
      // InternalRemove reports whether the item was in the list; that value is returned rather
      // than raising an error.
      bool success = this.providedComSpecs.InternalRemove(comSpecs);
      // The removed item's former index is not recorded, so -1 is passed as its position.
      EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.providedComSpecs, -1, comSpecs);
      // The removed com spec goes in the old-item slot and null in the new-item slot, the reverse
      // of Add.
      this.UpdateAfterListChange(comSpecs, null, this.providedComSpecs, args);
      return success;
    }

    /// <summary>
    /// Checks if a CalibrationProviderComSpec can be removed from the ProvidedComSpecs of this CalibrationInterfacePart.
    /// </summary>
    /// <param name="comSpecs">CalibrationProviderComSpec to remove.</param>
    /// <returns>The check result containing diagnostic messages for failure cases.</returns>
    public ElementCheckResult CheckRemoveCalibrationProviderComSpec(CalibrationProviderComSpec comSpecs)
    {
      DoAssert.IfArgumentNull(comSpecs, "CalibrationProviderComSpec");

      ElementCheckResult result = this.CheckIsWriteable();
      return result;
    }

    /// <summary>
    /// MoveComSpecs for property providedComSpecs.
    /// </summary>
    /// <param name="from">from.</param>
    /// <param name="to">to.</param>
    public bool MoveCalibrationProviderComSpec(int from, int to)
    {
      // Moving an item onto its own index is treated as no move: false is returned and no event is
      // raised.
      if (from != to)
      {
        if (this.providedComSpecs.InternalMove(from, to))
        {
          // After a successful move the item sits at the to index, so it is read from there for
          // the event.
          CalibrationProviderComSpec movedElement = this.providedComSpecs[to];
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.providedComSpecs, from, to, movedElement);
          this.UpdateAfterListChange(null, null, this.providedComSpecs, args);
          return true;
        }
      }
      
      return false;
    }

    /// <summary>
    /// MoveCalibrationProviderComSpecTo for property providedComSpecs.
    /// </summary>
    public bool MoveCalibrationProviderComSpecTo(CalibrationProviderComSpec comSpecs, IList destinationList, int newIndex)
    {
      // Both the removal from this list and the addition to the destination are checked before
      // anything changes.
      ElementCheckResult result = this.CheckMoveCalibrationProviderComSpecTo(comSpecs, destinationList, newIndex);
      BaseElement.EvaluateResultForException(result);

      // The com spec is taken out of this list first, so it is never in both lists at once.
      bool success = this.providedComSpecs.InternalRemove(comSpecs);
      // Insertion goes through the destination's IList.Insert, so the destination's own handling
      // applies.
      destinationList.Insert(newIndex, comSpecs);
      // The source position is passed as -1; only the destination list and index are recorded.
      EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.providedComSpecs, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, comSpecs);
      this.UpdateAfterListChange(null, null, this.providedComSpecs, args);
      return success;
    }

    /// <summary>
    /// Checks if a CalibrationProviderComSpec can be moved to another list / position.
    /// </summary>
    /// <param name="comSpecs">CalibrationProviderComSpec to move.</param>
    /// <param name="destinationList">Destination list.</param>
    /// <param name="newIndex">The index of the new position.</param>
    /// <returns>The check result containing diagnostic messages for failure cases.</returns>
    public ElementCheckResult CheckMoveCalibrationProviderComSpecTo(CalibrationProviderComSpec comSpecs, IList destinationList, int newIndex)
    {
      // Only lists that implement IInternalEntityList are accepted as a destination; any other
      // list gets the cannot-move result.
      if (destinationList is IInternalEntityList)
      {
        ElementCheckResult result = this.CheckRemoveCalibrationProviderComSpec(comSpecs);
        if (result)
        {
          // The destination's owner decides whether it accepts the com spec, and &= joins that
          // verdict with the removal check.
          result &= ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, comSpecs);
        }
        return result;
      }
      else
      {
        return new ElementCheckResult(
                    delegate
                    {
                      return new CannotMoveElementToDestinationlistMessage();
                    },
                    delegate
                    {
                      return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                    }
             );

      }
    }

    /// <summary>
    /// ClearComSpecs for property providedComSpecs.
    /// </summary>
    public void ClearCalibrationProviderComSpecs()
    {
      // A snapshot is taken before clearing so the event and the later delete still see the
      // removed com specs.
      List<CalibrationProviderComSpec> copy = new List<CalibrationProviderComSpec>(this.providedComSpecs);
      this.providedComSpecs.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.providedComSpecs, copy);
      // The event goes out before DeleteChildren, so listeners see the cleared list while the
      // removed children still exist.
      this.UpdateAfterListChange(null, null, this.providedComSpecs, args);
      // Cleared com specs are deleted as children of this part, not just detached.
      this.DeleteChildren(copy);
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns the element list of Provided ComSpecs.
    /// </summary>
    [UncheckedGetter]
    public IEntityList<CalibrationProviderComSpec> ProvidedComSpecs
    {
      get
      {
        // The owned list itself is returned, typed as IEntityList.
        return this.providedComSpecs;
      }
    }
    #endregion

    #region overrides
    /// <summary>
    /// Used where checks are to be skipped: the item goes into the list and the change is reported,
    /// but no writeability check runs.
    /// </summary>
    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      if (list == this.providedComSpecs)
      {
        int index = this.providedComSpecs.InternalAdd((CalibrationProviderComSpec)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.providedComSpecs, index, newObject);
        this.UpdateAfterListChange(null, (CalibrationProviderComSpec)newObject, this.providedComSpecs, args);
        return;
      }

      // Lists other than the com spec list are handled by the base.
      base.AddWithoutTests(list, newObject);
    }
    #endregion

    #endregion

    #region internal members

    internal override List<ElementCheckResult> InternalSynchronizePartFromValue(SynchronizableValueElement value)
    {
      // Base results are kept and returned unchanged; the com spec adds below contribute no
      // results of their own.
      List<ElementCheckResult> results = base.InternalSynchronizePartFromValue(value);

      // The value is expected to be a calibration interface value, whose calibration element
      // values drive the com specs built here.
      CalibrationInterfaceValue source = value as CalibrationInterfaceValue;
      foreach (CalibrationElementValue calElement in source.CalibrationElementValues)
      {
        // Elements without a provided com spec value are skipped, so the list may end up shorter
        // than the element list.
        CalibrationProviderComSpecValue priovidedComSpec = calElement.ProvidedComSpec;
        if (priovidedComSpec != null)
        {
          CalibrationProviderComSpec calibrationProviderComSpec = CalibrationProviderComSpec.CreateNew(this, priovidedComSpec);
          // The add goes through the checked path, so a part that is not writeable refuses the
          // synchronization.
          this.AddCalibrationProviderComSpec(calibrationProviderComSpec);
        }
      }

      return results;
    }

    #endregion

    #endregion

    #region metadata

    /// <summary>
    /// Marked as owned, so the com specs belong to this part.
    /// </summary>
    [BaseElement.OwnedEntitiesAttribute]
    private EntityList<CalibrationProviderComSpec> providedComSpecs;

    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
      // Registers the list field by name with a getter and the owned-entities ID, so
      // metadata-driven code can reach the list without reflection.
      domainClassInfo.AddListFieldInfo<CalibrationProviderComSpec>("providedComSpecs",
        new ElementListFieldGetter<CalibrationProviderComSpec>(ElementListFieldGetter_providedComSpecs), BaseElement.OwnedEntitiesAttribute.ID);

      return domainClassInfo;
    }

    /// <summary>
    /// Getter for element list providedComSpecs
    /// </summary>
    /// <param name="item">The calibration interface part that owns the list.</param>
    /// <returns>The list of provided COM specifications.</returns>
    private static EntityList<CalibrationProviderComSpec> ElementListFieldGetter_providedComSpecs(IBaseElement item)
    {
      // The cast assumes the item is a CalibrationInterfacePart; it is only registered for this
      // class.
      return ((CalibrationInterfacePart)item).providedComSpecs;
    }

    #endregion
  }
}
