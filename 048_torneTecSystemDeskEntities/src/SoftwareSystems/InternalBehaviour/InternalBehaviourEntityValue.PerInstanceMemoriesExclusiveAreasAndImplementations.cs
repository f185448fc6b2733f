/*
 * Manages four child lists of an internal behaviour element: port argument lists, per-instance
 * memories, exclusive areas and implementations. Each mutating method follows the same sequence.
 * It runs a Check* method, hands the result to BaseElement.EvaluateResultForException, changes the
 * list through its Internal* method, builds an EntityListChangedEventArgs describing the change,
 * and passes it to UpdateAfterListChange with the removed and added element. The Check* methods
 * can also be called on their own to test whether an operation is allowed without performing it.
 * Every writeability check here delegates to CheckIsSynchronizedPropertyWritable, so all four
 * lists share one write permission.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
        public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig {
            #region Public Methods and Operators

            /// <summary>
            /// The snapshot is taken before InternalClear so the removed elements are still known
            /// afterwards. It feeds both the Cleared event args and DeleteChildren; without it the
            /// notification would describe an empty list and nothing would be deleted.
            /// </summary>
            public void ClearPortArgumentLists() {
                List<PortArgumentListValue> copyOfList = new List<PortArgumentListValue>(this.portArgumentLists);
                this.portArgumentLists.InternalClear();

                EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(
                                                  this.portArgumentLists, copyOfList);

                // Both element arguments are null because a clear has no single old or new
                // element; the removed items travel only inside args. Listeners are notified
                // before the children are deleted.
                this.UpdateAfterListChange(null, null, this.portArgumentLists, args);
                this.DeleteChildren(copyOfList);
            }

            /// <summary>
            /// Port argument lists have no dedicated rule; their writeability is the
            /// synchronized-property check shared with the other lists.
            /// </summary>
            public ElementCheckResult CheckArePortArgumentListsWriteable() {
                return this.CheckIsSynchronizedPropertyWritable();
            }

            /// <summary>
            /// Validation comes first, so a failed writeability or namespace check stops the call
            /// before the list is touched. The returned index is whatever InternalAdd reports.
            /// </summary>
            public int AddPerInstanceMemory(PerInstanceMemory perInstanceMemory) {
                 var result = this.CheckAddPerInstanceMemory(perInstanceMemory);
                 BaseElement.EvaluateResultForException(result);

                 int index = this.perInstanceMemorySections.InternalAdd(perInstanceMemory);
                 // When InternalAdd reports -1, no event is raised and -1 is returned to the
                 // caller. A negative index means nothing was added.
                 if (index > -1) {
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(
                                                       this.perInstanceMemorySections, index, perInstanceMemory);
                     this.UpdateAfterListChange((PerInstanceMemory)null, perInstanceMemory,
                                                this.perInstanceMemorySections, args);
                 }

                 return index;
             }

            /// <summary>
            /// Unlike AddPerInstanceMemory, the notification is not guarded by a returned index. It
            /// is raised whenever InternalInsert returns normally, using the caller's index as the
            /// position.
            /// </summary>
            public void InsertPerInstanceMemory(int index, PerInstanceMemory perInstanceMemory) {
                ElementCheckResult result = this.CheckAddPerInstanceMemory(perInstanceMemory);
                BaseElement.EvaluateResultForException(result);
                this.perInstanceMemorySections.InternalInsert(index, perInstanceMemory);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(
                                                      this.perInstanceMemorySections, index, perInstanceMemory);
                this.UpdateAfterListChange(null, perInstanceMemory, this.perInstanceMemorySections, args);
            }

            /// <summary>
            /// The writeability result is computed before the null assertion, but the assertion
            /// still runs in every case. A null argument therefore fails here even when the list is
            /// writeable. The namespace check on the new item is then combined into the result with
            /// the ElementCheckResult &amp;&amp; operator.
            /// </summary>
            public ElementCheckResult CheckAddPerInstanceMemory(PerInstanceMemory perInstanceMemory) {
                ElementCheckResult result = this.CheckArePerInstanceMemorysWriteable();

                DoAssert.IfArgumentNull(perInstanceMemory, "perInstanceMemory");

                result = result && this.CheckNamespaceItem(perInstanceMemory);

                return result;
            }

            /// <summary>
            /// Creates a default-named element and adds it through the normal add path, so the full
            /// add validation runs. The index returned by AddPerInstanceMemory is discarded, and
            /// the new object is returned either way.
            /// </summary>
            public PerInstanceMemory AddNewPerInstanceMemory() {
                PerInstanceMemory o = this.CreateNewPerInstanceMemory();
                this.AddPerInstanceMemory(o);
                return o;
            }

            /// <summary>
            /// Returns the outcome of CheckAreSharedCalibrationParametersWriteable. The actual add
            /// in AddNewPerInstanceMemory is validated separately by CheckAddPerInstanceMemory.
            /// </summary>
            public ElementCheckResult CheckAddNewPerInstanceMemory() {
                return this.CheckAreSharedCalibrationParametersWriteable();
            }

            /// <summary>
            /// The new element receives this element as its constructor argument and a default name
            /// from Namespace.CreateNewDefaultName. That name is built from the resource prefix for
            /// per-instance memories within this element's namespace. It is not yet in the list
            /// until AddPerInstanceMemory is called.
            /// </summary>
            public PerInstanceMemory CreateNewPerInstanceMemory() {
                return new PerInstanceMemory(this) {
                    Name = Namespace.CreateNewDefaultName(this, SoftwareSystemsResources.PerInstanceMemoryPrefix, null)
                };
            }

            /// <summary>
            /// Returns false without raising an event when the element is not in the list. A failed
            /// check surfaces through EvaluateResultForException before any removal is attempted.
            /// </summary>
            public bool RemovePerInstanceMemory(PerInstanceMemory perInstanceMemory)
             {
                 ElementCheckResult result = this.CheckRemovePerInstanceMemory(perInstanceMemory);
                 BaseElement.EvaluateResultForException(result);
                 if (this.perInstanceMemorySections.InternalRemove(perInstanceMemory))
                 {
                     // The index is passed as -1 because the position is not looked up before
                     // InternalRemove, so the event carries no removal position.
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(
                                                   this.perInstanceMemorySections, -1, perInstanceMemory);
                     this.UpdateAfterListChange(perInstanceMemory, (PerInstanceMemory)null,
                                                this.perInstanceMemorySections, args);
                     return true;
                 }
                 return false;
             }

            /// <summary>
            /// Removal needs only writeability and a non-null element; no namespace check applies.
            /// </summary>
            public ElementCheckResult CheckRemovePerInstanceMemory(PerInstanceMemory perInstanceMemory) {
                ElementCheckResult result =  this.CheckArePerInstanceMemorysWriteable();

                DoAssert.IfArgumentNull(perInstanceMemory, "perInstanceMemory");

                return result;
            }

            /// <summary>
            /// A move onto the same index is rejected early and reports false without touching the
            /// list or raising an event. For example, MovePerInstanceMemory(2, 2) returns false
            /// immediately.
            /// </summary>
            public bool MovePerInstanceMemory(int from, int to) {
                if (from == to) {
                    return false;
                }
                else if (this.perInstanceMemorySections.InternalMove(from, to)) {
                    // After a successful move, the moved element now sits at index `to`, so it is
                    // read from there for the event. For example, moving from 0 to 2 reports the
                    // element now found at index 2.
                    PerInstanceMemory item = this.perInstanceMemorySections[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.perInstanceMemorySections, from, to, item);
                    this.UpdateAfterListChange(null, null, this.perInstanceMemorySections, args);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Moves an element out of this list into another entity list. The element is first
            /// removed here and then inserted through the destination's IList.Insert at newIndex.
            /// </summary>
            public bool MovePerInstanceMemoryTo(PerInstanceMemory perInstanceMemory, IList destinationList, int newIndex) {
                 ElementCheckResult result = this.CheckMovePerInstanceMemoryTo(
                                                 perInstanceMemory, destinationList, newIndex);
                 BaseElement.EvaluateResultForException(result);
                 // If the element is not in this list, the destination is left untouched and false
                 // is returned.
                 if (this.perInstanceMemorySections.InternalRemove(perInstanceMemory))
                 {
                     destinationList.Insert(newIndex, perInstanceMemory);

                     // The source index is -1 because the old position is not recorded. The
                     // destination is passed through an `as` cast, so it becomes null if the list
                     // does not implement IReadOnlyBaseEntityList.
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.perInstanceMemorySections, -1, destinationList as IReadOnlyBaseEntityList, newIndex, perInstanceMemory);


                     // Only this list's owner is notified here with null old and new elements. Any
                     // handling on the destination side happens through the destination list's own
                     // Insert.
                     this.UpdateAfterListChange(null, null, this.perInstanceMemorySections, args);
                     return true;
                 }
                 return false;
             }

            /// <summary>
            /// A move is allowed only into a list implementing IInternalEntityList, because only
            /// such a list exposes an EntityListOwner to validate the add. The check combines this
            /// side's remove check with the owner's CheckAdd for the destination list.
            /// </summary>
            public ElementCheckResult CheckMovePerInstanceMemoryTo(
                PerInstanceMemory perInstanceMemory,
                IList destinationList,
                int newIndex) {
                ElementCheckResult result = ElementCheckResult.Empty;
                if (destinationList is IInternalEntityList) {
                    result = result && this.CheckRemovePerInstanceMemory(perInstanceMemory)
                                    && ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, perInstanceMemory);
                }
                else {
                    // Any other kind of destination list gets a failing result immediately. It
                    // carries factories for the cannot-move message and exception, so
                    // EvaluateResultForException can build them when needed.
                    return new ElementCheckResult(
                        () => new CannotMoveElementToDestinationlistMessage(),
                        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));

                }
                return result;
            }

            /// <summary>
            /// Same snapshot-then-clear sequence as ClearPortArgumentLists. The copy is needed for
            /// both the Cleared event and DeleteChildren, which run after InternalClear has emptied
            /// the list.
            /// </summary>
            public void ClearPerInstanceMemorys() {
                List<PerInstanceMemory> copyOfList = new List<PerInstanceMemory>(this.perInstanceMemorySections);
                this.perInstanceMemorySections.InternalClear();

                EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(
                                                  this.perInstanceMemorySections, copyOfList);

                this.UpdateAfterListChange(null, null, this.perInstanceMemorySections, args);
                this.DeleteChildren(copyOfList);
            }

            public ElementCheckResult CheckArePerInstanceMemorysWriteable() {
                return this.CheckIsSynchronizedPropertyWritable();
            }


            /// <summary>
            /// Same sequence as AddPerInstanceMemory. Check, then add, then notify, but only when
            /// InternalAdd returns an index above -1; that index is returned unchanged, including
            /// -1.
            /// </summary>
            public int AddExclusiveArea(ExclusiveArea exclusiveArea) {
                ElementCheckResult result = this.CheckAddExclusiveArea(exclusiveArea);
                BaseElement.EvaluateResultForException(result);

                int index = this.exclusiveAreas.InternalAdd(exclusiveArea);
                if (index > -1) {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(
                                                      this.exclusiveAreas, index, exclusiveArea);
                    this.UpdateAfterListChange(null, exclusiveArea,
                                               this.exclusiveAreas, args);
                }

                return index;
            }

            /// <summary>
            /// Raises the InsertItem event whenever InternalInsert returns, using the caller's
            /// index. No returned position is checked.
            /// </summary>
            public void InsertExclusiveArea(int index, ExclusiveArea exclusiveArea) {
                ElementCheckResult result = this.CheckAddExclusiveArea(exclusiveArea);
                BaseElement.EvaluateResultForException(result);
                this.exclusiveAreas.InternalInsert(index, exclusiveArea);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(
                                                      this.exclusiveAreas, index, exclusiveArea);
                this.UpdateAfterListChange(null, exclusiveArea, this.exclusiveAreas, args);
            }

            /// <summary>
            /// A null argument is asserted after the writeability result is read. The namespace
            /// check then guards the new area before it joins the list.
            /// </summary>
            public ElementCheckResult CheckAddExclusiveArea(ExclusiveArea exclusiveArea) {
                ElementCheckResult result = this.CheckAreExclusiveAreasWriteable();

                DoAssert.IfArgumentNull(exclusiveArea, "exclusiveArea");

                result = result && this.CheckNamespaceItem(exclusiveArea);

                return result;
            }

            /// <summary>
            /// The index from AddExclusiveArea is discarded, so the new area is returned even if
            /// InternalAdd reported -1.
            /// </summary>
            public ExclusiveArea AddNewExclusiveArea() {
                ExclusiveArea o = this.CreateNewExclusiveArea();
                this.AddExclusiveArea(o);
                return o;
            }

            /// <summary>
            /// Reports CheckAreSharedCalibrationParametersWriteable. The add performed by
            /// AddNewExclusiveArea is checked again through CheckAddExclusiveArea.
            /// </summary>
            public ElementCheckResult CheckAddNewExclusiveArea() {
                return this.CheckAreSharedCalibrationParametersWriteable();
            }

            /// <summary>
            /// Unlike CreateNewPerInstanceMemory, no default name is assigned here; only the parent
            /// reference is passed to the constructor.
            /// </summary>
            public ExclusiveArea CreateNewExclusiveArea() {
                return new ExclusiveArea(this);
            }

            /// <summary>
            /// Returns false with no event when the area is absent from the list. The removal event
            /// carries -1 as its position.
            /// </summary>
            public bool RemoveExclusiveArea(ExclusiveArea exclusiveArea)
             {
                 ElementCheckResult result = this.CheckRemoveExclusiveArea(exclusiveArea);
                 BaseElement.EvaluateResultForException(result);
                 if (this.exclusiveAreas.InternalRemove(exclusiveArea))
                 {
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(
                                                   this.exclusiveAreas, -1, exclusiveArea);
                     this.UpdateAfterListChange(exclusiveArea, null,
                                                this.exclusiveAreas, args);
                     return true;
                 }
                 return false;
             }

            public ElementCheckResult CheckRemoveExclusiveArea(ExclusiveArea exclusiveArea) {
                ElementCheckResult result =  this.CheckAreExclusiveAreasWriteable();

                DoAssert.IfArgumentNull(exclusiveArea, "exclusiveArea");

                return result;
            }

            /// <summary>
            /// Equal indices return false without calling InternalMove. After a successful move,
            /// the element is read back at `to` for the ItemMovedInside event.
            /// </summary>
            public bool MoveExclusiveArea(int from, int to) {
                if (from == to) {
                    return false;
                }
                else if (this.exclusiveAreas.InternalMove(from, to)) {
                    ExclusiveArea item = this.exclusiveAreas[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.exclusiveAreas, from, to, item);
                    this.UpdateAfterListChange(null, null, this.exclusiveAreas, args);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// The area is removed here before being inserted into the destination. A false return
            /// means it was not in this list, and the destination was left unchanged.
            /// </summary>
            public bool MoveExclusiveAreaTo(ExclusiveArea exclusiveArea, IList destinationList, int newIndex) {
                 ElementCheckResult result = this.CheckMoveExclusiveAreaTo(
                                                 exclusiveArea, destinationList, newIndex);
                 BaseElement.EvaluateResultForException(result);
                 if (this.exclusiveAreas.InternalRemove(exclusiveArea))
                 {
                     destinationList.Insert(newIndex, exclusiveArea);

                     // The source position is reported as -1, and the destination is cast with
                     // `as`, so a list not implementing IReadOnlyBaseEntityList appears as null in
                     // the event.
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.exclusiveAreas, -1, destinationList as IReadOnlyBaseEntityList, newIndex, exclusiveArea);


                     this.UpdateAfterListChange(null, null, this.exclusiveAreas, args);
                     return true;
                 }
                 return false;
             }

            /// <summary>
            /// Validation spans both lists: this side's remove check and the destination owner's
            /// CheckAdd. Any destination that is not an IInternalEntityList fails with the
            /// cannot-move result.
            /// </summary>
            public ElementCheckResult CheckMoveExclusiveAreaTo(
                ExclusiveArea exclusiveArea,
                IList destinationList,
                int newIndex) {
                ElementCheckResult result = ElementCheckResult.Empty;
                if (destinationList is IInternalEntityList) {
                    result = result && this.CheckRemoveExclusiveArea(exclusiveArea)
                                    && ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, exclusiveArea);
                }
                else {
                    return new ElementCheckResult(
                        () => new CannotMoveElementToDestinationlistMessage(),
                        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));

                }
                return result;
            }

            /// <summary>
            /// The copy is required because InternalClear empties exclusiveAreas. Subscribers see
            /// the removed areas through the Cleared args before DeleteChildren disposes of them.
            /// </summary>
            public void ClearExclusiveAreas() {
                List<ExclusiveArea> copyOfList = new List<ExclusiveArea>(this.exclusiveAreas);
                this.exclusiveAreas.InternalClear();

                EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(
                                                  this.exclusiveAreas, copyOfList);

                this.UpdateAfterListChange(null, null, this.exclusiveAreas, args);
                this.DeleteChildren(copyOfList);
            }

            public ElementCheckResult CheckAreExclusiveAreasWriteable() {
                return this.CheckIsSynchronizedPropertyWritable();
            }


            /// <summary>
            /// A rejected check surfaces through EvaluateResultForException before the list
            /// changes. A -1 index from InternalAdd is returned without raising an event.
            /// </summary>
            public int AddImplementation(ImplementationEntityValue implementationEntity) {
                ElementCheckResult result = this.CheckAddImplementation(implementationEntity);
                BaseElement.EvaluateResultForException(result);

                int index = this.implementations.InternalAdd(implementationEntity);
                if (index > -1) {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(
                                                      this.implementations, index, implementationEntity);
                    this.UpdateAfterListChange(null, implementationEntity,
                                               this.implementations, args);
                }

                return index;
            }

            /// <summary>
            /// The InsertItem notification is raised whenever InternalInsert returns, at the
            /// caller-supplied index.
            /// </summary>
            public void InsertImplementation(int index, ImplementationEntityValue implementationEntity) {
                ElementCheckResult result = this.CheckAddImplementation(implementationEntity);
                BaseElement.EvaluateResultForException(result);
                this.implementations.InternalInsert(index, implementationEntity);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(
                                                      this.implementations, index, implementationEntity);
                this.UpdateAfterListChange(null, implementationEntity, this.implementations, args);
            }

            /// <summary>
            /// A non-null implementation must also pass the namespace check against this element
            /// before it can be added or inserted.
            /// </summary>
            public ElementCheckResult CheckAddImplementation(ImplementationEntityValue implementationEntity) {
                ElementCheckResult result = this.CheckAreImplementationsWriteable();

                DoAssert.IfArgumentNull(implementationEntity, "implementationEntity");

                result = result && this.CheckNamespaceItem(implementationEntity);

                return result;
            }

            /// <summary>
            /// Builds the implementation with this element as its constructor argument and adds it.
            /// The add's returned index is ignored.
            /// </summary>
            public ImplementationEntityValue AddNewImplementation() {
                ImplementationEntityValue o = this.CreateNewImplementation();
                this.AddImplementation(o);
                return o;
            }

            /// <summary>
            /// Returns CheckAreSharedCalibrationParametersWriteable. AddImplementation performs its
            /// own CheckAddImplementation when AddNewImplementation runs.
            /// </summary>
            public ElementCheckResult CheckAddNewImplementation() {
                return this.CheckAreSharedCalibrationParametersWriteable();
            }

            public ImplementationEntityValue CreateNewImplementation() {
                return new ImplementationEntityValue(this);
            }

            /// <summary>
            /// An implementation that is not in the list yields false and no event. On success, the
            /// RemoveItem event uses -1 as the position.
            /// </summary>
            public bool RemoveImplementation(ImplementationEntityValue implementationEntity)
             {
                 ElementCheckResult result = this.CheckRemoveImplementation(implementationEntity);
                 BaseElement.EvaluateResultForException(result);
                 if (this.implementations.InternalRemove(implementationEntity))
                 {
                     EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(
                                                   this.implementations, -1, implementationEntity);
                     this.UpdateAfterListChange(implementationEntity, null,
                                                this.implementations, args);
                     return true;
                 }
                 return false;
             }

            /// <summary>
            /// Only writeability and a non-null argument are required to remove an implementation.
            /// </summary>
            public ElementCheckResult CheckRemoveImplementation(ImplementationEntityValue implementationEntity) {
                ElementCheckResult result =  this.CheckAreImplementationsWriteable();

                DoAssert.IfArgumentNull(implementationEntity, "implementationEntity");

                return result;
            }
        #endregion
    }
}
