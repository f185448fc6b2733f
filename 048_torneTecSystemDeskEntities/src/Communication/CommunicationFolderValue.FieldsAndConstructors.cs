using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    
    /// <summary>
    /// Represents a folder in the tree view window in SystemDesk which is reserved for
    /// communication elements. Its children element types can only be standard
    /// folders or specific communication element folders.
    /// </summary>
	#line hidden
	#line 1 "CommunicationFolderValue.t4.cs"
[StandardIcon(typeof(CommunicationResources), "_031603_16")]
public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity {
#line default
#line hidden
        #region Private Fields
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1507:UseNamesThatAreSpecificToTheRelatedItem", MessageId = "CommunicationFolder", Justification = "Real name is hided by MeaningfulWrapper.")]
		#line 1 "CommunicationFolderValue.t4.cs"
private string importedName;
#line default
#line hidden

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 523 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<CommunicationFolderValue> containingFolders;

		#line 1 "CommunicationFolderValue.t4.cs"
[AllFrames()]
#line default
#line hidden

		#line 531 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<FrameValue> frames;

		#line 1 "CommunicationFolderValue.t4.cs"
[AllFrames()]
#line default
#line hidden

		#line 537 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<LinEventTriggeredFrameValue> linEventTriggeredFrames;

		#line 1 "CommunicationFolderValue.t4.cs"
[AllFrames()]
#line default
#line hidden

		#line 543 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<LinSporadicFrameValue> linSporadicFrames;

		#line 1 "CommunicationFolderValue.t4.cs"
[IPdus()]
#line default
#line hidden

		#line 549 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<SignalIPduValue> signalIPdus;

		#line 1 "CommunicationFolderValue.t4.cs"
[IPdus()]
#line default
#line hidden

		#line 555 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<MultiplexedIPduValue> multiplexedIPdus;

		#line 1 "CommunicationFolderValue.t4.cs"
[IPdus()]
#line default
#line hidden

		#line 561 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<DcmIPduValue> dcmIPdus;

		#line 1 "CommunicationFolderValue.t4.cs"
[IPdus()]
#line default
#line hidden

		#line 567 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<NPduValue> nPdus;

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 573 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<NmPduValue> nmPdus;

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 579 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<IPduGroupValue> iPduGroups;

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 585 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<ISignalValue> iSignals;

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 591 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<SystemSignalValue> systemSignals;

		#line 1 "CommunicationFolderValue.t4.cs"
[Namespace.OwnedMembers()]
#line default
#line hidden

		#line 597 "CommunicationFolderValueSource.cs"
 private OrderedEntityList<SystemSignalGroupValue> systemSignalGroups;

 #endregion

	#line 1 "CommunicationFolderValue.t4.cs"
[Category("Debug")]
[FieldAlias("importedName")]
[PropertyChangedEvent()]
[UncheckedGetter()]
#line default
#line hidden

		#line 608 "CommunicationFolderValueSource.cs"
 public String ImportedName {
 get {
 return OpenAccessEnhancedGetimportedName(this);
 }
 set {
			  // The setter throws through EvaluateResultForException when the check fails; use
			  // TrySetImportedName to avoid an exception.
			  ElementCheckResult result = TrySetImportedName(value);
			  EvaluateResultForException(result);
 }
 }/// <summary>
    /// Method for internal use only!
    /// <para>Use <see cref="TrySetImportedName"/> if you want to handle the situation that setting is impossible(is disabled).
    /// </para>
    /// <para>Use <see cref="CheckSetImportedName"/> to determine, 
    /// whether <see cref="ImportedName"/> can be set or not.
    /// </para>
    /// </summary>
    /// <param name="value">the value to set</param>
    private void SetImportedName(String value) {
      // The value is written and a change is reported only when it actually differs, so setting
      // the same name twice raises no update.
      if (!Equals(OpenAccessEnhancedGetimportedName(this), value)) {
        OpenAccessEnhancedSetimportedName(this, value);
        // DontUpdateCounter marks this debug-only name as a change that does not count for
        // synchronization.
        UpdateAfterPrimitiveChange("ImportedName", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// Tries to set ImportedName.
    /// </summary>
    public ElementCheckResult TrySetImportedName(String value) {
      ElementCheckResult checkResult = CheckSetImportedName(value);
      if (checkResult) {
        SetImportedName(value);
      }
      return checkResult;
    }

    /// <summary>
    /// Checks whether property ImportedName is writeable.
    /// <para>If the object is not writeable all checks return the reason for failure in ElementCheckResult.Message.
    /// </para>
    /// <para>If the object is writeable ElementCheckResult.Passed is true.</para>
    /// </summary>
    public ElementCheckResult CheckSetImportedName(String value){
      // The only rule for this property is writeability; the value itself is not validated, so
      // null and empty strings are accepted.
      return CheckIsWriteable();
    }
#line default
#line hidden

		#line 1 "CommunicationFolderValue.t4.cs"
[Category("Debug")]
[UncheckedGetter()]
#line default
#line hidden

		#line 657 "CommunicationFolderValueSource.cs"
 public System.Collections.Generic.IEnumerable<FrameValue> AllFrames {
 get {
				// This is a union computed at each read over every list marked with the matching
				// attribute (frames, LIN event-triggered frames and LIN sporadic frames). It is
				// not a stored field.
				return ClassInfo.GetUnionList<FrameValue>(AllFramesAttribute.ID, this);
	}
	}		

		#line 1 "CommunicationFolderValue.t4.cs"
[Category("Debug")]
[UncheckedGetter()]
#line default
#line hidden

		#line 666 "CommunicationFolderValueSource.cs"
 public System.Collections.Generic.IEnumerable<IPduValue> IPdus {
 get {
				// The union covers the signal, multiplexed, DCM and N-PDU lists. The NmPdu list
				// carries a different attribute and is not included.
				return ClassInfo.GetUnionList<IPduValue>(IPdusAttribute.ID, this);
	}
	}		

		#line 1 "CommunicationFolderValue.t4.cs"
[Category("Debug")]
[UncheckedGetter()]
#line default
#line hidden

		#line 675 "CommunicationFolderValueSource.cs"
 public IEntityList<CommunicationFolderValue> ContainingFolders {
 get {
 return OpenAccessEnhancedGetcontainingFolders(this);
 }
 }

		#line 1 "CommunicationFolderValue.t4.cs"
    /// <summary>
    /// Checks whether <see cref="ContainingFolders"/>.Add(item) can be called.
    /// <para>If the object is not writeable all checks return the reason for failure in ElementCheckResult.Message.
    /// </para>
    /// <para>If the object is writeable ElementCheckResult.Passed is true.</para>
    /// </summary>
    public  ElementCheckResult CheckAddCommunicationFolder(CommunicationFolderValue item) {
      // A null item fails at once, before writeability is checked.
      DoAssert.IfArgumentNull(item, "item");

			ElementCheckResult checkResult = CheckIsWriteable();

      // A CommunicationValue is itself a CommunicationFolderValue, but it is refused here as a
      // sub-folder. The result built here replaces the writeability result, so a read-only folder
      // reports this message instead of the read-only one.
      if (item is CommunicationValue) {
        checkResult =
          new ElementCheckResult(() => new Projects.Messages.CannotMoveFolderToSubFolderMessage(item.Name, Name),
                                 () => new Projects.Exceptions.CannotMoveFolderToSubFolderException(new Projects.Messages.CannotMoveFolderToSubFolderMessage(item.Name, Name)));
      }
      
      // check the name of the item
      if (checkResult) {
        checkResult &= CheckNamespaceItem(item);
      }

      if (checkResult) {
        // This step runs last, after the name check has passed, so a duplicate name is reported
        // before an ownership conflict.
        checkResult &= IsFolderOwnerOfOtherFolder(item);
      }

      return checkResult;
    }

    /// <summary>
    /// Tries to add <paramref name="item"/> to the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/>.
    /// </summary>
    ///<param name="item">The item to add.</param>
    ///<returns>The reslut of an addition. See <see cref="ElementCheckResult"/> for more details.</returns>
    ///<seealso cref="CheckAddCommunicationFolder"/>
    public ElementCheckResult TryAddCommunicationFolder(CommunicationFolderValue item) {
      int index;
      return TryAddCommunicationFolder(item, out index);
    }

    /// <summary>
    /// Tries to add <paramref name="item"/> to the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/>.
    /// <para>See <see cref="ElementCheckResult"/> for details about result of an addition.</para>
    /// </summary>
    ///<param name="item">The item to add.</param>
    ///<param name="index">Returns the index of the added object.
    ///<paramref name="index"/> is -1 if the addition was unsuccessful.</param>
    ///<returns>The reslut of an addition. See <see cref="ElementCheckResult"/> for more details.</returns>
    ///<seealso cref="CheckAddCommunicationFolder"/>
    public ElementCheckResult TryAddCommunicationFolder(CommunicationFolderValue item, out int index) {
      ElementCheckResult checkResult = CheckAddCommunicationFolder(item);

			if (checkResult) {
        // The index comes from InternalAdd and is passed on unchanged to the change event, so
        // listeners see the position the list actually used.
        index = OpenAccessEnhancedGetcontainingFolders( this).InternalAdd(item);
   
        EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcontainingFolders(this), index, item);
        // The old value is null and the new value is the item, which marks this as a pure addition
        // for the update logic.
        UpdateAfterListChange<CommunicationFolderValue>(null, item, OpenAccessEnhancedGetcontainingFolders(this), e); 
			}
      else {
        // If the check fails, index is -1 and the list is left unchanged; callers must check the
        // result before using the index.
        index = -1;
      }

			return checkResult;
		}

    /// <summary>
    /// Adds <paramref name="item"/> to the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/>.
    /// <para>CommunicationFolderValue <paramref name="item"/> is automatically added to its new ContainingFolders.</para>
    /// </summary>	
    /// <exception cref="ArgumentNullException">Thrown when at least one parameter is null reference.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when property WholeListReadOnly is true.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when CommunicationFolderValue is readonly.</exception>
    /// <exception cref="Exceptions.MaxCountOfElementsExceededException">
    /// Thrown when count of CommunicationFolderValue objects exceeds property MaxCount.
    /// </exception>
    /// <exception cref="Exceptions.CannotMoveFolderToSubFolderException">Thrown when CommunicationFolderValue <paramref name="item"/> is CommunicationValue.</exception>
    /// <exception cref="Exceptions.NameInTreeNotUniqueException{IEntityList}">
    /// Thrown when CommunicationFolderValue  <paramref name="item"/> has not unique Name in target <see cref="ContainingFolders"/>.
    /// </exception>
    /// <returns>index of <paramref name="item"/> in <see cref="ContainingFolders"/></returns>
    /// <seealso cref="CheckAddCommunicationFolder"/>
    public int AddCommunicationFolder(CommunicationFolderValue item) {
      int index;
      ElementCheckResult checkResult = TryAddCommunicationFolder(item, out index);

      if (!checkResult) {
        EvaluateResultForException(checkResult);
      }
      return index;
    }

    /// <summary>
    /// Inserts <paramref name="item"/> to the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/> at position [i].
    /// <para>CommunicationFolderValue <paramref name="item"/> is automatically added to its new ContainingFolders.</para>
    /// </summary>	
    /// <param name="index">Zero-based index at which <paramref name="item"/> should be inserted.</param>
    /// <param name="item">The CommunicationFolderValue object to insert.</param>
    /// <exception cref="ArgumentNullException">Thrown when at least one parameter is null reference.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when property WholeListReadOnly is true.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when CommunicationFolderValue is readonly.</exception>
    /// <exception cref="Exceptions.MaxCountOfElementsExceededException">
    /// Thrown when count of CommunicationFolderValue objects exceeds property MaxCount.
    /// </exception>
    /// <exception cref="Exceptions.CannotMoveFolderToSubFolderException">Thrown when CommunicationFolderValue <paramref name="item"/> is CommunicationValue.</exception>
    /// <exception cref="Exceptions.NameInTreeNotUniqueException{IEntityList}">
    /// Thrown when CommunicationFolderValue  <paramref name="item"/> has not unique Name in target <see cref="ContainingFolders"/>.
    /// </exception>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when <paramref name="index"/> is out of destination-list range.</exception>
    /// <seealso cref="CheckAddCommunicationFolder"/>
    public void InsertCommunicationFolder(int index,  CommunicationFolderValue item) {
      ElementCheckResult checkResult = CheckAddCommunicationFolder(item);
 
			if (checkResult) {
        // An out-of-range index is not covered by CheckAddCommunicationFolder; it surfaces only
        // when InternalInsert runs, after the check has passed.
        OpenAccessEnhancedGetcontainingFolders(this).InternalInsert(index, item);
   
        EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetcontainingFolders(this), index, item);
        UpdateAfterListChange<CommunicationFolderValue>(null, item, OpenAccessEnhancedGetcontainingFolders(this), e); 
			}
      else {
        // Unlike TryAdd, a failed check here goes straight to EvaluateResultForException, so this
        // method has no non-throwing path.
        EvaluateResultForException(checkResult);
      }
		}
    /// <summary>
    /// Adds a new CommunicationFolderValue object to the ordered entity list <see cref="ContainingFolders"/>.
    /// </summary>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when property WholeListReadOnly is true.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when CommunicationFolderValue is readonly.</exception>
    /// <exception cref="Exceptions.MaxCountOfElementsExceededException">
    /// Thrown when count of CommunicationFolderValue objects exceeds property MaxCount.
    /// </exception>
    public CommunicationFolderValue AddNewCommunicationFolder() {
      CommunicationFolderValue result = CreateNewCommunicationFolder();
      AddCommunicationFolder(result);
      return result;          
    }

    /// <summary>
    /// Checks whether AddNewCommunicationFolder can be executed.
    /// Using this method no new CommunicationFolderValue will be created.
    /// </summary>
    public ElementCheckResult CheckAddNewCommunicationFolder() {
      // The probe folder is built inside TempElementCreation and is never added to the list, so
      // the check only tests whether an addition would pass.
      using (TempElementCreation()) {
        return CheckAddCommunicationFolder(CreateNewCommunicationFolder());
      }
    }

    /// <summary>
    /// Creates new CommunicationFolderValue object but doesn't add it to the list 
    /// <see cref="ContainingFolders"/>.
    /// </summary>
    public CommunicationFolderValue CreateNewCommunicationFolder() {
      return new CommunicationFolderValue(this);
    }

    /// <summary>
    /// Checks whether <see cref="ContainingFolders"/>.Remove(item) can be called.
    /// <para>If the object is not writeable all checks return the reason for failure in ElementCheckResult.Message.
    /// </para>
    /// <para>If the object is writeable ElementCheckResult.Passed is true.</para>
    /// </summary>
    public  ElementCheckResult CheckRemoveCommunicationFolder(CommunicationFolderValue item) {
      // Removal checks only for null and writeability; membership in the list is not checked here.
      DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult checkResult = CheckIsWriteable();
      return checkResult;
    }

    /// <summary>
    /// Tries to remove <paramref name="item"/> to the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/>.
    /// </summary>
    ///<param name="item">The item to remove.</param>
    ///<returns>The reslut of the removal. See <see cref="ElementCheckResult"/> for more details.</returns>
    ///<seealso cref="CheckRemoveCommunicationFolder"/>
    public ElementCheckResult TryRemoveCommunicationFolder(CommunicationFolderValue item) {
      ElementCheckResult checkResult = CheckRemoveCommunicationFolder(item);

			// If the item is not in the list, InternalRemove returns false and no event is raised,
			// yet the check result passed is still returned. A passed result therefore does not
			// prove that anything was removed.
			if (checkResult
				&& OpenAccessEnhancedGetcontainingFolders( this).InternalRemove(item)) {
        // The index is -1 because the removed position is not known at this point.
        EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetcontainingFolders(this), -1, item);
        // The old value is the item and the new value is null, which marks this as a removal; this
        // mirrors the add path.
        UpdateAfterListChange<CommunicationFolderValue>(item, null, OpenAccessEnhancedGetcontainingFolders(this), e);
      }

			return checkResult;
		}

    /// <summary>
    /// Removes <paramref name="item"/> from the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/>.
    /// <para>CommunicationFolderValue <paramref name="item"/> is automatically removed from the old ContainingFolders.</para>
    /// </summary>
    /// <exception cref="ArgumentNullException">Thrown when <paramref name="item"/>is null reference.</exception>
    /// <exception cref="ArgumentOutOfRangeException">
    /// Thrown when <paramref name="item"/> is not in <see cref="ContainingFolders"/>
    /// and destination-list range is not exceeded (for failsafe).
    /// </exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when property WholeListReadOnly is true.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when CommunicationFolderValue is readonly.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">
    /// Thrown when property WholeListReadOnly of correponding destination-list is true.
    /// </exception>
    /// <seealso cref="CheckRemoveCommunicationFolder"/>
    public bool RemoveCommunicationFolder(CommunicationFolderValue item) {
      ElementCheckResult checkResult = TryRemoveCommunicationFolder(item);

      if (!checkResult) {
        EvaluateResultForException(checkResult);
      }

      // Returns the implicit bool of the check result, which reflects whether the removal was
      // permitted, not whether the item was present.
      return checkResult;
    }

    /// <summary>
    /// Checks whether MoveCommunicationFolderTo can be executed.
    /// This method checks both: removing and adding.
    /// <para>If the object is not writeable all checks return the reason for failure in ElementCheckResult.Message.
    /// </para>
    /// <para>If the object is writeable ElementCheckResult.Passed is true.</para>
    /// </summary>
    public ElementCheckResult CheckMoveCommunicationFolderTo(CommunicationFolderValue item,  System.Collections.IList destinationList) {
      // -1 means no target position was given. It is passed on for consistency, but the shown
      // check does not use newIndex.
      return CheckMoveCommunicationFolderTo(item, destinationList, -1);
    }

    /// <summary>
    /// Checks whether MoveCommunicationFolderTo can be executed.
    /// This method checks both: removing and adding.
    /// <para>If the object is not writeable all checks return the reason for failure in ElementCheckResult.Message.
    /// </para>
    /// <para>If the object is writeable ElementCheckResult.Passed is true.</para>
    /// </summary>
    public ElementCheckResult CheckMoveCommunicationFolderTo(CommunicationFolderValue item, System.Collections.IList destinationList, int newIndex) {
      ElementCheckResult checkResult = CheckRemoveCommunicationFolder(item);

			if (checkResult) {
        // Only IEntityList destinations can judge the addition, and their owner makes that
        // decision. Any other IList gets a cannot-move result even when the removal would pass.
        if (destinationList is IEntityList) {
          return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
        }
        return new ElementCheckResult(() => new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                                    () => new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
      }
      else {
        return checkResult;
      }
    }

    /// <summary>
    /// Moves item inside the <see cref="IEntityList{CommunicationFolderValue}"/> <see cref="ContainingFolders"/> 
    /// from the position <paramref name="from"/> to the position <paramref name="to"/>.
    /// <returns>True when successful</returns>
    /// <exception cref="ArgumentOutOfRangeException">Thrown when from or to are out of bounds.</exception>
    /// <exception cref="Exceptions.MemberReadOnlyException">Thrown when destination-list or source-list is readonly.</exception>
    /// </summary>
    public bool MoveCommunicationFolder(int from, int  to) {
			// A move onto the same index is skipped and returns false, so no change event fires
			// for a no-op.
			if (from != to && OpenAccessEnhancedGetcontainingFolders(this).InternalMove(from, to)) {
				// The element is read back at the target index after the move, so the event
				// carries the item that now sits at that position.
				CommunicationFolderValue element = OpenAccessEnhancedGetcontainingFolders(this)[to];
        EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetcontainingFolders(this), from, to, element);
        // Old and new values are both null because membership is unchanged; only the order inside
        // the list differs.
        UpdateAfterListChange<CommunicationFolderValue>(null, null, OpenAccessEnhancedGetcontainingFolders(this), e);
				return true;
			}
			else {
				return false;
			}
    }
#line default
#line hidden

		#line 594 "CommunicationFolderValue.t4.cs"
    #region Constructors

    /// <summary>
    /// This constructor is for the ORM only. It skips Initialize, so all entity lists stay unset
    /// until the ORM fills them.
    /// </summary>
    [Obsolete("Only for ORM purposes")]
    protected CommunicationFolderValue() {
    }

    /// <summary>
    /// Initializes a new instance of the CommunicationFolderValue class owned by <paramref name="owner"/>.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="owner"></param>
    public CommunicationFolderValue(String name, CommunicationFolderValue owner)
        : base(name, owner) {
      // Every list is created empty and owned by this folder, so none of the list fields is null
      // after a public constructor runs.
      InitializeByConstructor();
    }    

    /// <summary>
		/// Initializes a new instance of CommunicationFolderValue class owned by <paramref name="owner"/>.
		/// </summary>
    /// <param name="name"></param>
		/// <param name="owner"></param>
		protected CommunicationFolderValue(String name, SystemValue owner)
        : base(name, owner) {
      InitializeByConstructor();
    }
    
    /// <summary>
    /// Initializes a new instance of the CommunicationFolderValue class owned by <paramref name="owner"/>.
    /// Name is auto-generated. 
    /// </summary>
    /// <param name="owner"></param>
    public CommunicationFolderValue(CommunicationFolderValue owner)
        : this(DefaultName(owner, null), owner) {
    }

    /// <summary>
    /// Creates copy of the "source" element, owned by "copyProtocol".
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyProtocol"></param>
    protected CommunicationFolderValue(CommunicationFolderValue source, ICopyProtocol copyProtocol)
        : base(source, copyProtocol) {
					
			// Each owned list is deep-copied through the same copyProtocol, so references between
			// copied children can be resolved to their copies. The casts assume DeepCopy returns
			// the same list type; if it did not, the field would be set to null.
			OpenAccessEnhancedSetcontainingFolders( this, OpenAccessEnhancedGetcontainingFolders( source).DeepCopy(copyProtocol) as OrderedEntityList<CommunicationFolderValue>);
			OpenAccessEnhancedSetframes( this, OpenAccessEnhancedGetframes( source).DeepCopy(copyProtocol) as OrderedEntityList<FrameValue>);
			OpenAccessEnhancedSetlinEventTriggeredFrames( this, OpenAccessEnhancedGetlinEventTriggeredFrames( source).DeepCopy(copyProtocol) as OrderedEntityList<LinEventTriggeredFrameValue>);
			OpenAccessEnhancedSetlinSporadicFrames( this, OpenAccessEnhancedGetlinSporadicFrames( source).DeepCopy(copyProtocol) as OrderedEntityList<LinSporadicFrameValue>);
			OpenAccessEnhancedSetsignalIPdus( this, OpenAccessEnhancedGetsignalIPdus( source).DeepCopy(copyProtocol) as OrderedEntityList<SignalIPduValue>);
			OpenAccessEnhancedSetmultiplexedIPdus( this, OpenAccessEnhancedGetmultiplexedIPdus( source).DeepCopy(copyProtocol) as OrderedEntityList<MultiplexedIPduValue>);
			OpenAccessEnhancedSetdcmIPdus( this, OpenAccessEnhancedGetdcmIPdus( source).DeepCopy(copyProtocol) as OrderedEntityList<DcmIPduValue>);
			OpenAccessEnhancedSetnPdus( this, OpenAccessEnhancedGetnPdus( source).DeepCopy(copyProtocol) as OrderedEntityList<NPduValue>);
			OpenAccessEnhancedSetnmPdus( this, OpenAccessEnhancedGetnmPdus( source).DeepCopy(copyProtocol) as OrderedEntityList<NmPduValue>);
			OpenAccessEnhancedSetiPduGroups( this, OpenAccessEnhancedGetiPduGroups( source).DeepCopy(copyProtocol) as OrderedEntityList<IPduGroupValue>);
			OpenAccessEnhancedSetiSignals( this, OpenAccessEnhancedGetiSignals( source).DeepCopy(copyProtocol) as OrderedEntityList<ISignalValue>);
			OpenAccessEnhancedSetsystemSignals( this, OpenAccessEnhancedGetsystemSignals( source).DeepCopy(copyProtocol) as OrderedEntityList<SystemSignalValue>);
			OpenAccessEnhancedSetsystemSignalGroups( this, OpenAccessEnhancedGetsystemSignalGroups( source).DeepCopy(copyProtocol) as OrderedEntityList<SystemSignalGroupValue>);
			// Ownership is re-pointed only after all thirteen lists are copied. The copied lists
			// still name the source as their owner until this runs, so any add or check made on
			// them before this step would be judged against the source folder.
			OpenAccessEnhancedGetcontainingFolders( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetframes( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetlinEventTriggeredFrames( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetlinSporadicFrames( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetsignalIPdus( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetmultiplexedIPdus( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetdcmIPdus( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetnPdus( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetnmPdus( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetiPduGroups( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetiSignals( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetsystemSignals( this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetsystemSignalGroups( this).UpdateEntityListOwnerAfterCopy(this);

    }
		protected override void ShallowEntityUpdate(BaseElement sourceEntity) {
			base.ShallowEntityUpdate(sourceEntity);
		}

    private static string DefaultName(Namespace owner, string proposalName) {
      // CreateNewDefaultName builds a name from the folder resource name that is expected to be
      // unique within the owner; proposalName is null here, so the default base is used.
      return Namespace.CreateNewDefaultName(owner, CommunicationResources.CommunicationFolderValueName, proposalName);
    }
		         
		/// <summary>
		/// Initializes all entity list properties, relation attributes and setters.
		/// </summary>
		private void Initialize() {
					
			// All thirteen lists must exist before the constructor returns, because the getters
			// and the copy code call members on them without a null check.
			OpenAccessEnhancedSetcontainingFolders( this, new OrderedEntityList<CommunicationFolderValue>(this));
			OpenAccessEnhancedSetframes( this, new OrderedEntityList<FrameValue>(this));
			OpenAccessEnhancedSetlinEventTriggeredFrames( this, new OrderedEntityList<LinEventTriggeredFrameValue>(this));
			OpenAccessEnhancedSetlinSporadicFrames( this, new OrderedEntityList<LinSporadicFrameValue>(this));
			OpenAccessEnhancedSetsignalIPdus( this, new OrderedEntityList<SignalIPduValue>(this));
			OpenAccessEnhancedSetmultiplexedIPdus( this, new OrderedEntityList<MultiplexedIPduValue>(this));
			OpenAccessEnhancedSetdcmIPdus( this, new OrderedEntityList<DcmIPduValue>(this));
			OpenAccessEnhancedSetnPdus( this, new OrderedEntityList<NPduValue>(this));
			OpenAccessEnhancedSetnmPdus( this, new OrderedEntityList<NmPduValue>(this));
			OpenAccessEnhancedSetiPduGroups( this, new OrderedEntityList<IPduGroupValue>(this));
			OpenAccessEnhancedSetiSignals( this, new OrderedEntityList<ISignalValue>(this));
			OpenAccessEnhancedSetsystemSignals( this, new OrderedEntityList<SystemSignalValue>(this));
			OpenAccessEnhancedSetsystemSignalGroups( this, new OrderedEntityList<SystemSignalGroupValue>(this));

    }
		
		private void InitializeByConstructor() {
			Initialize();
		}
    #endregion
#line default
#line hidden

		#line 992 "CommunicationFolderValueSource.cs"
 private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
 private static readonly int OpenAccessEnhancedInheritedFieldCount;
 private static readonly int OpenAccessEnhancedSlotCount;
}
}
