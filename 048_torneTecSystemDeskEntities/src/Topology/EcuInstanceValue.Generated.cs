/*
 * Holds part of an ECU instance's behaviour: checks around mapping and unmapping software
 * components, the embedded list of ECU configurations, cleanup of references after a paste, and
 * the generic list entry points. The ECU-configuration members form layers. Check methods return
 * an ElementCheckResult. Try methods run that check, then change the internal list and report the
 * change through UpdateAfterListChange with matching EntityListChangedEventArgs. The public Add,
 * Insert, Remove and Move methods call the Try or Check layer and pass failed results to
 * EvaluateResultForException. Add, Insert and AddWithoutTests choose the target list by comparing
 * references and fall back to the base class for any other list.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.Topology
{
    [StandardIcon(typeof(TopologyResources), "_033601_16")]
    public sealed partial class EcuInstanceValue: torneTec.SystemDesk.Entities.Systems.FibexElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsBswConnections, IAffectsComSignalMapping, IAffectsSwcToEcuMapping, IAffectsSignalMapping, IAffectsTopology, IAffectsRunnableMapping, IStorePlainImportData
    {
        #region Referenced target MappedSoftwareComponents

        #region Methods

        /// <summary>
        /// Returns true when some other atomic or calibration component mapped to this ECU points
        /// to the very same LibraryElementLink object as value. For example, if instances A and B
        /// of one library type are both mapped here, IsMultipleSwcInstance(A) is true; if only A is
        /// mapped, the loop meets only A itself, which the Equals test skips, so the result is
        /// false.
        /// </summary>
        public bool IsMultipleSwcInstance(SoftwareComponentValue value)
        {
            // A null component, or one with no library link, cannot share a link with anything, so
            // it is never reported as a multiple instance.
            if ((value == null) || (value.LibraryElementLink == null))
            {
                return false;
            }

            // Only atomic and calibration components take part; any other kind of component
            // returns false here without scanning the mapped list.
            if (!((value is AtomicSoftwareComponentValue) || (value is CalibrationComponentValue)))
            {
                return false;
            }

            foreach (SoftwareComponentValue swc in GetAllMappedSoftwareComponentValues())
            {
                // ReferenceEquals compares link identity and ignores any Equals overload on the
                // link type, while the Equals test excludes value itself when it is among the
                // mapped components.
                if (((swc is AtomicSoftwareComponentValue) || (swc is CalibrationComponentValue)) &&
                    (ReferenceEquals(swc.LibraryElementLink, value.LibraryElementLink)) && (!(swc.Equals(value))))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds a conflict result for mapping value to this ECU. There is a conflict if value is
        /// already explicitly mapped to a different ECU, and, when checkImplicitMappingUpwards is
        /// set, also if it is implicitly mapped through an owning composition on another ECU.
        /// </summary>
        private ElementCheckResult IsSoftwareComponentAlreadyMappedExplicit(SoftwareComponentValue value, bool checkImplicitMappingUpwards)
        {
            DoAssert.IfArgumentNull(value, "Software Component");

            ElementCheckResult checkResult = ElementCheckResult.Empty;

            // A component already explicitly mapped to this same ECU is not a conflict, so mapping
            // it here again passes this test.
            if (value.IsMappedExplicit() && value.Ecu != this)
            {
                // The message and the exception are handed over as factory delegates rather than
                // built here; both read value.Ecu.Name when they run.
                checkResult &=
                    new ElementCheckResult(delegate
                    {
                        return new SoftwareComponentAlreadyMappedExplicitMessage(value.Name, value.Ecu.Name);
                    },
                    delegate
                    {
                        return new SoftwareComponentAlreadyMappedExplicitException(new SoftwareComponentAlreadyMappedExplicitMessage(value.Name, value.Ecu.Name));
                    }
                    );
            }

            //explicit mapping to inner node is a special case of implicit mappings which conflicts with the following check for mapping deep into node structures
            //therefore we should only check for it if mapping directly - ignoring outer nodes (e.g. in ecu to instance mapping)
            if (checkImplicitMappingUpwards)
            {
                // The implicit result is combined into the explicit one, so one result can carry
                // both conflicts.
                checkResult &= IsSoftwareComponentAlreadyMappedImplicit(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Reports a conflict when value is implicitly mapped and the ECU of its owning composition
        /// is not this one; otherwise it returns ElementCheckResult.Empty.
        /// </summary>
        private ElementCheckResult IsSoftwareComponentAlreadyMappedImplicit(SoftwareComponentValue value)
        {
            DoAssert.IfArgumentNull(value, "Software Component");

            //cannot use just 'IsMappedImplicit' because this check is also relevant for explicitly checked upper level ones (but this one is the implicit one) - the explicit on maps flat on arbitrary levels e.g. an inner level
            if (value.IsMappedImplicit() && (value.GetEcuOfOwningCompositionValue() != this))
            {
                // The owner ECU is stored in a local so that both delegates report the ECU seen at
                // check time instead of querying again later.
                var ownerEcu = value.GetEcuOfOwningCompositionValue();
                return new ElementCheckResult(delegate
                {
                    return new SoftwareComponentAlreadyMappedImplicitMessage(value.Name, ownerEcu.Name);
                },
                delegate
                {
                    return new SoftwareComponentAlreadyMappedImplicitException(new SoftwareComponentAlreadyMappedImplicitMessage(value.Name, ownerEcu.Name));
                }
                );
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Convenience overload that forwards with overwriteRecursive set to false.
        /// </summary>
        public ElementCheckResult CheckUnmapSoftwareComponentValue(SoftwareComponentValue value)
        {
            return CheckUnmapSoftwareComponentValue(value, false);
        }

        /// <summary>
        /// Unmapping needs a writeable element, and it is refused for a component explicitly mapped
        /// to a different ECU.
        /// </summary>
        public ElementCheckResult CheckUnmapSoftwareComponentValue(SoftwareComponentValue value, bool overwriteRecursive)
        {
            DoAssert.IfArgumentNull(value, "Software Component");

            var checkResult = CheckIsWriteable();

            if (value.IsMappedExplicit() && (value.Ecu != this))
            {
                // Plain assignment replaces the writability result, so for a foreign component the
                // returned result is only the cannot-unmap failure, even if writability also
                // failed.
                checkResult =
                    new ElementCheckResult(delegate
                    {
                        return new CannotUnmapForeignSoftwareComponentMessage(value.Name);
                    },
                    delegate
                    {
                        return new CannotUnmapForeignSoftwareComponentException(new CannotUnmapForeignSoftwareComponentMessage(value.Name));
                    }
                    );
            }

            return checkResult;
        }

        #endregion

        #endregion

        #region Embedded element ecuConfigurations

        #region Properties

        /// <summary>
        /// Returns the live embedded list through the persistence accessor. Callers that change it
        /// directly bypass the checks and change events that the methods below provide.
        /// </summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public IEntityList<EcuConfiguration> EcuConfigurations
        {
            get
            {
                return OpenAccessEnhancedGetecuConfigurations(this);
            }
        }

        #endregion
        #region Check methods
        /// <summary>
        /// Adding needs a non-null item, a writeable element and a passing namespace check for the
        /// item against this element.
        /// </summary>
        public ElementCheckResult CheckAddEcuConfiguration(EcuConfiguration item)
        {
            DoAssert.IfArgumentNull(item, "item");

            var checkResult = CheckIsWriteable();
            checkResult = checkResult && CheckNamespaceItem(item);

          return checkResult;
        }
        #endregion

        #region Try Methods

        public ElementCheckResult TryAddEcuConfiguration(EcuConfiguration item)
        {
            int index;
            return TryAddEcuConfiguration(item, out index);
        }

        /// <summary>
        /// On success, the position returned by InternalAdd goes both to the caller and into the
        /// AddItem event. The old-item argument of UpdateAfterListChange is null because nothing is
        /// replaced. On failure the list is left untouched and index is -1.
        /// </summary>
        public ElementCheckResult TryAddEcuConfiguration(EcuConfiguration item, out int index)
        {
            ElementCheckResult result = CheckAddEcuConfiguration(item);
            if (result)
            {
                index = OpenAccessEnhancedGetecuConfigurations(this).InternalAdd(item);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetecuConfigurations(this), index, item);
                UpdateAfterListChange(null, item, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            }
            else
            {
                index = -1;
            }
            return result;
        }
        #endregion

        #region Do Methods
        /// <summary>
        /// Throwing API over the Try layer. A failed result goes to EvaluateResultForException; if
        /// that returns without throwing, the caller gets -1.
        /// </summary>
        public int AddEcuConfiguration(EcuConfiguration item)
        {
            int index;
            var result = TryAddEcuConfiguration(item, out index);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            return index;
        }
        /// <summary>
        /// Uses the same check as Add but places the item at the given index with InternalInsert,
        /// and raises an InsertItem event rather than AddItem.
        /// </summary>
        public void InsertEcuConfiguration(int index, EcuConfiguration item)
        {
            ElementCheckResult result = CheckAddEcuConfiguration(item);
            if ((result))
            {
                OpenAccessEnhancedGetecuConfigurations(this).InternalInsert(index, item);
                var eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetecuConfigurations(this), index, item);
                UpdateAfterListChange(null, item, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            }
            else
            {
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// The new configuration is created with this ECU as its owner and then added through the
        /// checked path, so a failing check is reported by AddEcuConfiguration.
        /// </summary>
        public EcuConfiguration AddNewEcuConfiguration()
        {
            EcuConfiguration newObject = CreateNewEcuConfiguration();
            AddEcuConfiguration(newObject);
            return newObject;
        }

        #endregion

        #region Specific methods
        /// <summary>
        /// Answers whether AddNewEcuConfiguration would succeed by creating a real candidate inside
        /// a TempElementCreation scope and running the normal add check on it; the scope is
        /// disposed as soon as the check is done.
        /// </summary>
        public ElementCheckResult CheckAddNewEcuConfiguration()
        {
            ElementCheckResult checkResult;
            using (var cleanupAction = BaseElement.TempElementCreation())
            {
                var element = CreateNewEcuConfiguration();
                checkResult = CheckAddEcuConfiguration(element);
            }
            return checkResult;
        }
        public EcuConfiguration CreateNewEcuConfiguration()
        {
            return EcuConfiguration.CreateNew(this);
        }

        #endregion

        #region Remove Methods

        /// <summary>
        /// Removal only requires the element to be writeable; it does not check that item is in the
        /// list.
        /// </summary>
        public ElementCheckResult CheckRemoveEcuConfiguration(EcuConfiguration item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult checkResult = CheckIsWriteable();

        return checkResult;
        }

        /// <summary>
        /// The change event is raised only when InternalRemove reports that it removed something.
        /// The event uses -1 as the index because the former position is not tracked.
        /// </summary>
        public ElementCheckResult TryRemoveEcuConfiguration(EcuConfiguration item)
        {
            ElementCheckResult checkResult = CheckRemoveEcuConfiguration(item);

            if (checkResult && OpenAccessEnhancedGetecuConfigurations(this).InternalRemove(item))
            {
                var eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetecuConfigurations(this), -1, item);
                UpdateAfterListChange(item, null, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            }

            return checkResult;
        }

        /// <summary>
        /// The returned value reflects the checks only. An item that was not in the list still
        /// gives true, with no list change and no event.
        /// </summary>
        public bool RemoveEcuConfiguration(EcuConfiguration item)
        {
            ElementCheckResult result = TryRemoveEcuConfiguration(item);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            return result;
        }

        #endregion

        #region Move methods

        /// <summary>
        /// A move is checked as a removal from this list followed by an add to the destination,
        /// using the destination owner's own CheckAdd. A destination that is not an entity list
        /// yields a cannot-move result.
        /// </summary>
        public ElementCheckResult CheckMoveEcuConfigurationTo(EcuConfiguration item, System.Collections.IList destinationList, int newIndex)
        {
            // remove check
            ElementCheckResult result = CheckRemoveEcuConfiguration(item);

            if (result)
            {
                if (destinationList is IEntityList)
                {
                    // add check
                    return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                return new ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            }
            return result;
        }

        /// <summary>
        /// Reorders within this list. Equal indices, or an InternalMove that reports failure,
        /// return false without an event. The event carries the item read at position to after the
        /// move, which is the item that was moved.
        /// </summary>
        public bool MoveEcuConfiguration(int from, int to)
        {
            if ((from == to) || !OpenAccessEnhancedGetecuConfigurations(this).InternalMove(from, to))
            {
                return false;
            }
            var argument = OpenAccessEnhancedGetecuConfigurations(this)[to];
            var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetecuConfigurations(this), from, to, argument);
            UpdateAfterListChange(null, null, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            return true;
        }

        /// <summary>
        /// The item is removed from this list before it is inserted into destinationList through
        /// that list's own Insert, so the destination sees an ordinary insert. The event is raised
        /// on this list with -1 as the source index.
        /// </summary>
        public bool MoveEcuConfigurationTo(EcuConfiguration item, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckMoveEcuConfigurationTo(item, destinationList, newIndex);

            if (result && OpenAccessEnhancedGetecuConfigurations(this).InternalRemove(item))
            {
                destinationList.Insert(newIndex, item);
                var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetecuConfigurations(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                UpdateAfterListChange(null, null, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            }
            else
            {
                EvaluateResultForException(result);
            }
            return result;
        }
        #endregion

        #region Clear methods
        /// <summary>
        /// The items are copied before InternalClear so that the Cleared event and DeleteChildren
        /// still receive them. The order is: empty the list, notify listeners, then delete the
        /// former children.
        /// </summary>
        public void ClearEcuConfigurations()
        {
            var oldList = new List<EcuConfiguration>(OpenAccessEnhancedGetecuConfigurations(this));
            OpenAccessEnhancedGetecuConfigurations(this).InternalClear();
            var eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetecuConfigurations(this), oldList);
            UpdateAfterListChange(null, null, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            DeleteChildren(oldList);
        } 

        #endregion

        #endregion

        #region Clean lists extensions after reference target was pasted elsewhere
        /// <summary>
        /// After a paste, drops references that cannot stay valid in the new place. Per the
        /// existing comment, undo restores the valid ones.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            //if the paste was not valid due to e.g IPduGroup the pasted references should be cleared. Valid references are restored on undo.
            if ((IPduGroups.AliveTargets.Count > 0) &&
                !(ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, IPduGroups.AliveTargets[0])))
            {
                IPduGroups.InternalClear();
            }

            // Software component mappings are cleared whenever any alive target exists, whatever
            // the owners, so a pasted ECU starts with no mapped components.
            if (MappedSoftwareComponents.AliveTargets.Count > 0)
            {
                MappedSoftwareComponents.InternalClear();
            }
        }
        #endregion

        #region Auto-generated members
        /// <summary>
        ///  Adds the object to the list of this element.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="newObject">The new object.</param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Bypasses all checks. Reference lists match either the reference list itself or its
            // AliveTargets view, and here newObject must already be an ObjectReference. Embedded
            // lists take the element type directly.
            if ((list == OpenAccessEnhancedGetiPduGroups(this)) || (list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets))
            {
                var index = OpenAccessEnhancedGetiPduGroups(this).InternalAdd((ObjectReference)newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduGroups(this), index, newObject);
                UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetiPduGroups(this), eventArgs);
            }
            else if (list == OpenAccessEnhancedGetconnectors(this))
            {
                var index = OpenAccessEnhancedGetconnectors(this).InternalAdd((CommunicationConnectorValue)newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetconnectors(this), index, newObject);
                UpdateAfterListChange(null, (CommunicationConnectorValue)newObject, OpenAccessEnhancedGetconnectors(this), eventArgs);
            }
            else if (list == OpenAccessEnhancedGetcommControllers(this))
            {
                var index = OpenAccessEnhancedGetcommControllers(this).InternalAdd((CommunicationControllerValue)newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcommControllers(this), index, newObject);
                UpdateAfterListChange(null, (CommunicationControllerValue)newObject, OpenAccessEnhancedGetcommControllers(this), eventArgs);
            }
            else if (list == OpenAccessEnhancedGetecuConfigurations(this))
            {
                var index = OpenAccessEnhancedGetecuConfigurations(this).InternalAdd((EcuConfiguration)newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetecuConfigurations(this), index, newObject);
                UpdateAfterListChange(null, (EcuConfiguration)newObject, OpenAccessEnhancedGetecuConfigurations(this), eventArgs);
            }
            else if ((list == OpenAccessEnhancedGetmappedSoftwareComponents(this)) || (list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets))
            {
                var index = OpenAccessEnhancedGetmappedSoftwareComponents(this).InternalAdd((ObjectReference)newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetmappedSoftwareComponents(this), index, newObject);
                UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetmappedSoftwareComponents(this), eventArgs);
            }
            else
            {
                // Any list that is not one of this class's own lists is handled by the base class.
                base.AddWithoutTests(list, newObject);
            }
        }
        /// <summary>
        ///  Adds the object to the list of this element.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="newObject">The new object.</param>
        internal override int Add(IList list, object newObject)
        {
            // Unlike AddWithoutTests, this routes to the public checked Add methods, so failures
            // go through EvaluateResultForException. Reference lists here expect the target
            // element rather than an ObjectReference.
            if ((list == OpenAccessEnhancedGetiPduGroups(this)) || (list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets))
            {
                return AddIPduGroup((Communication.IPduGroupValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetconnectors(this))
            {
                return AddConnector((CommunicationConnectorValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetcommControllers(this))
            {
                return AddCommunicationController((CommunicationControllerValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetecuConfigurations(this))
            {
                return AddEcuConfiguration((EcuConfiguration)newObject);
            }
            else if ((list == OpenAccessEnhancedGetmappedSoftwareComponents(this)) || (list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets))
            {
                return AddMappedSoftwareComponentValue((SoftwareComponentValue)newObject);
            }

            return base.Add(list, newObject);
        }

        /// <summary>
        ///  Inserts the object to the list of this element.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="index">The index.</param>
        /// <param name="newObject">The new object.</param>
        internal override void Insert(IList list, int index, object newObject)
        {
            // Same dispatch as Add, but it uses the checked Insert methods so that the item lands
            // at index.
            if ((list == OpenAccessEnhancedGetiPduGroups(this)) || (list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets))
            {
                InsertIPduGroup(index, (Communication.IPduGroupValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetconnectors(this))
            {
                InsertConnector(index, (CommunicationConnectorValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetcommControllers(this))
            {
                InsertCommunicationController(index, (CommunicationControllerValue)newObject);
            }
            else if (list == OpenAccessEnhancedGetecuConfigurations(this))
            {
                InsertEcuConfiguration(index, (EcuConfiguration)newObject);
            }
            else if ((list == OpenAccessEnhancedGetmappedSoftwareComponents(this)) || (list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets))
            {
                InsertMappedSoftwareComponentValue(index, (SoftwareComponentValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }
        #endregion
    }
}
