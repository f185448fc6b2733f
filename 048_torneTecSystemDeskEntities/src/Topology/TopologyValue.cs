namespace torneTec.SystemDesk.Entities.Topology
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;

  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.Systems;
  using torneTec.SystemDesk.Entities.Topology.Messages;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
  using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

  /// <summary>
  /// Hardware Topolgy
  /// </summary>
  [Serializable]
  [Telerik.OpenAccess.Persistent]
  [IsSearchable]
  [StandardIcon(typeof(TopologyResources), "_033404_16")]
  [ElementTypeName("Hardware Topolgy")]
  [ContextID(101, 920, 112)]
  [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed class TopologyValue :   ValueElement   , torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsTopology, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsSignalMapping, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsSwcToEcuMapping, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable{
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


    /// <summary>
    /// Provides access to the list of Ecus (placements of Ecus in the topology), which
    /// are assigned to the topology. Add elements via one of the AddEcu methods or use
    /// CreateNewEcu to create a new instance for insertion.
    /// </summary>
    [Namespace.OwnedMembers]
        private  OrderedEntityList<EcuInstanceValue> ecuInstances;
    
    [System.ComponentModel.Category(@"Debug")]
      [UncheckedGetter]
      public IEntityList<EcuInstanceValue> Ecus 
      { 
        get
        {
          return OpenAccessEnhancedGetecuInstances(this);
        }
      }
    /// <summary>
    /// Checks if one item can be added to the list of childs (Ecus).
    /// </summary>
    /// <param name='item'>Element to add</param>
    /// <returns>Test result.</returns>
    public  ElementCheckResult CheckAddEcu(EcuInstanceValue item)
    {
      #region "Actions"
      DoAssert.IfArgumentNull(item, "item");
      #endregion "Actions"
      #region "Conditions"
      ElementCheckResult conditionCheckResult = CheckIsWriteable();
      // The namespace check only runs when the writeable check has not already failed. The &=
      // keeps the failure details of both checks in one result.
      if (!conditionCheckResult.IsFalse())
      {
        conditionCheckResult &= CheckNamespaceItem(item);
      }
      return conditionCheckResult;
      #endregion "Conditions"
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Ecus).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryAddEcu(EcuInstanceValue item)
    {
      Int32 index;
      return TryAddEcu(item, out index);
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Ecus).
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name="index">Index at which the element was inserted; -1 if failed to add</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryAddEcu(EcuInstanceValue item, out Int32 index)
    {
      ElementCheckResult result = CheckAddEcu(item);
      if (result)
      {
        #region " Properties "
        // InternalAdd reports the position the item actually took. That position goes into both
        // the out parameter and the change event.
        index = OpenAccessEnhancedGetecuInstances(this).InternalAdd(item);
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetecuInstances(this), index, item);
        // The null old value and the added item as new value mark this as an addition for the
        // list-change handling.
        this.UpdateAfterListChange<EcuInstanceValue>(null, item, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
        #endregion " Properties "
      }
      else
      {
        // -1 is the agreed "not added" index for callers of the out overload.
        index = -1;
      }
      return result;
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Ecus).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  Int32 AddEcu(EcuInstanceValue item)
    {
      // Without a license nothing is added and no exception is thrown; callers only see -1. The
      // license type is decided from the current ECU count before the add.
      if (CheckLicenseAddEcu())
      {
        Int32 index;
        // Once the license check passes, a failed add is turned into an exception. So -1 is only
        // returned from here when the license is missing.
        ElementCheckResult result = TryAddEcu(item, out index);
        if (!result)
        {
          BaseElement.EvaluateResultForException(result);
        }
        return index;
      }
      return -1;
    }

    /// <summary>
    /// Adds a single object to the end of the collection without
    /// checking the condition.
    /// </summary>
    /// <param name="item"> 
    /// The object to be inserted.
    /// </param>
    /// <returns> 
    /// The zero-based index of the item in the collection.
    /// </returns>
    /// <remarks>
    /// Using this method can lead to an inconsistency in the SystemEditor
    /// and should only be used by Import or for initial filling in situations
    /// where the model structure is already known to be correct.
    /// </remarks>
    public int AddEcuForImport(EcuInstanceValue item)
    {
      int index;
      // The add conditions are checked here just as in AddEcu; only the license check is not part
      // of this path.
      ElementCheckResult result = TryAddEcu(item, out index);
      if (!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return index;
    }
    /// <summary>
    /// Adds a new instance of EcuInstanceValue to the collection.
    /// </summary>
    /// <remarks>
    /// Using this method can lead to an inconsistency in the SystemEditor
    /// and should only be used by Import or for initial filling in situations
    /// where the model structure is already known to be correct.
    /// </remarks>
    public EcuInstanceValue AddNewEcuForImport()
    {
      EcuInstanceValue item = CreateNewEcu();
      this.AddEcuForImport(item);
      return item;
    }
    /// <summary>
    /// Inserts an element into list of Ecus at the specified index.
    /// </summary>
    /// <param name='index'>Element index</param>
    /// <param name='item'>Element</param>
    public  void InsertEcu(Int32 index, EcuInstanceValue item)
    {
      ElementCheckResult result = CheckAddEcu(item);
      if (result)
      {
        #region " Properties "
        // The index is passed to the list unchanged. Its range handling decides what happens with
        // an out-of-range index before any event is raised.
        OpenAccessEnhancedGetecuInstances(this).InternalInsert(index, item);
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetecuInstances(this), index, item);
        this.UpdateAfterListChange<EcuInstanceValue>(null, item, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
        #endregion " Properties "
      }
      else
      {
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Creates a new instance of <see
    /// cref="EcuInstanceValue">EcuInstanceValue</see> and adds it to
    /// Ecus.
    /// </summary>
    /// <returns>The created object.</returns>
    public EcuInstanceValue AddNewEcu()
    {
      // Returns null, not an exception, when the license check fails. No instance is created in
      // that case.
      if (CheckLicenseAddEcu())
      {
        EcuInstanceValue newObject = CreateNewEcu();
        // The returned index is not used. If the add fails its check, AddEcu raises it through
        // EvaluateResultForException.
        AddEcu(newObject);
        return newObject;
      }
      return null;
    }

      public bool CheckLicenseAddEcu()
      {
          try
          {
              // The license depends on how many ECUs exist now. With an empty list the Gateway
              // license is requested; with one or more ECUs, for example 3, the Gateway12 license
              // is requested.
              var licenseType = this.Ecus.Count < 1 ? torneTec.SystemDesk.Components.LicenseType.Gateway : torneTec.SystemDesk.Components.LicenseType.Gateway12;
              // One license unit is requested. A null result counts as unavailable, just like a
              // failed check.
              var licenseObject = torneTec.SystemDesk.Components.LMCouple.CreateOrGetLicense(licenseType, 1, false);
              if (licenseObject == null || !licenseObject.CheckLicense(false))
              {
                  // The user is only told about a missing or failed license. An exception leaves
                  // through the catch below without any message.
                  MessageForwarder.SubmitDisplay(new LicenseNotAvailableErrorMessage(TopologyResources.LicenseMissingCreationOfEcuFailed, licenseType.ToString()));
                  return false;
              }
          }
          catch (Exception)
          {
              // Any exception during the license lookup is treated as "not licensed", so callers
              // see false instead of an exception.
              return false;
          }

          return true;
      }

    public  ElementCheckResult CheckAddNewEcu()
    {
      // The instance exists only to run the add check and is never added. It is created inside
      // this scope so it counts as a temporary element.
      using (BaseElement.TempElementCreation())
      {
        return CheckAddEcu(CreateNewEcu());
      }
    }
    
    /// <summary>
    /// Creates a new instance of <see
    /// cref="EcuInstanceValue">EcuInstanceValue</see>.
    /// There is no check that the new element can be added to any list
    /// of the containing objects.
    /// </summary>
    /// <returns>The created object.</returns>
    public EcuInstanceValue CreateNewEcu()
    {
      return new EcuInstanceValue(this);
    }

    /// <summary>
    /// Checks if one item can be removed from the list of childs (Ecus).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns></returns>
    public  ElementCheckResult CheckRemoveEcu(EcuInstanceValue item)
    {
      #region "Actions"
      DoAssert.IfArgumentNull(item, "item");
      #endregion "Actions"
      #region "Conditions"
      return CheckIsWriteable();
      #endregion "Conditions"
    }

    /// <summary>
    /// Tries to remove one item from the ListOfChilds (Ecus).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryRemoveEcu(EcuInstanceValue item)
    {
      ElementCheckResult result = CheckRemoveEcu(item);
      if (result)
      {
        #region " Properties "
        // The change event is only raised when the item was actually in the list. Removing an
        // absent item still returns the successful check result.
        if (OpenAccessEnhancedGetecuInstances(this).InternalRemove(item))
        {
          // -1 is passed as the position because the item has already left the list.
          EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetecuInstances(this), -1, item);
          this.UpdateAfterListChange<EcuInstanceValue>(item, null, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
        }
        #endregion " Properties "
      }
      return result;
    }

    /// <summary>
    /// Removes the item from the list of Ecus.
    /// </summary>
    /// <param name='item'>Ecu</param>
    /// <returns>True if successfull, otherwise false</returns>
    public  Boolean RemoveEcu(EcuInstanceValue item)
    {
      ElementCheckResult result = this.TryRemoveEcu(item);
      if (!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return result;
    }

    /// <summary>
    /// Checks if one item can be moved to the given destination list.
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name='destinationList'>Destination list</param>
    /// <param name='newIndex'>Index</param>
    /// <returns></returns>
    public  ElementCheckResult CheckMoveEcuTo(EcuInstanceValue item, IList destinationList, Int32 newIndex)
    {
      // Moving out needs the remove condition here and the add condition of the destination owner.
      // A destination that is not an entity list always fails, because no owner can check it.
      ElementCheckResult conditionCheckResult = CheckRemoveEcu(item);
      if (conditionCheckResult)
      {
        return (destinationList is IEntityList)
               ? ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item)
               : new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                                        () => new CannotMoveElementToDestinationlistException(
                                                new CannotMoveElementToDestinationlistMessage()));
      }
      return conditionCheckResult;
    }

    /// <summary>
    /// Moves the Ecu within the list from given index to given index.
    /// </summary>
    /// <param name='from'>Source index</param>
    /// <param name='to'>Destination index</param>
    public  Boolean MoveEcu(int from, int to)
    {
      // Equal indices count as no move: false is returned and no event is raised. If InternalMove
      // fails, nothing is notified either.
      if (((from != to) && OpenAccessEnhancedGetecuInstances(this).InternalMove(from, to)))
      {
        // Read at the destination index, because after the move the item sits there.
        EcuInstanceValue item = OpenAccessEnhancedGetecuInstances(this)[to];
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetecuInstances(this), from, to, item);
        this.UpdateAfterListChange<EcuInstanceValue>(null, null, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves the item checking, the the source list is the list of Ecus, to
    /// a given index of the destination list.
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name='destinationList'>Destination list</param>
    /// <param name='newIndex'>newIndex</param>
    /// <returns>True, if successfull, false if not</returns>
    public  Boolean MoveEcuTo(EcuInstanceValue item, IList destinationList, Int32 newIndex)
    {
      ElementCheckResult result = CheckMoveEcuTo(item, destinationList, newIndex);
      // Because && short-circuits, the item is only taken out of this list when the move check
      // passed. The destination insert only happens if that removal succeeded.
      if (result && OpenAccessEnhancedGetecuInstances(this).InternalRemove(item))
      {
        // The destination list's own Insert is used, so any behaviour of that list on insert
        // applies there.
        destinationList.Insert(newIndex, item);
        // The check has already ensured the destination is an entity list; this cast relies on it
        // also being an IReadOnlyBaseEntityList. The source position is -1 because the item is
        // already removed.
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetecuInstances(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
        this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
        return result;
      }
      BaseElement.EvaluateResultForException(result);
      return result;
    }

    /// <summary>
    /// Removes all elements from the Ecus and the
    /// deletes them from the database.
    /// </summary>
    /// <remarks>
    /// Elements referenced from other elements sometimes has to
    /// be removed from referencing list before deletion as they
    /// might themselfes not be allowed to be deleted.
    /// </remarks>
    public  void ClearEcus()
    {
      // A snapshot is needed because InternalClear empties the live list. The snapshot feeds both
      // the Cleared event and the deletion.
      System.Collections.Generic.List<EcuInstanceValue> removedItems = new System.Collections.Generic.List<EcuInstanceValue>(OpenAccessEnhancedGetecuInstances(this));
      OpenAccessEnhancedGetecuInstances(this).InternalClear();
      EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetecuInstances(this), removedItems);
      this.UpdateAfterListChange<EcuInstanceValue>(null, null, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
      // Deletion comes last, after the list is empty and listeners have been notified. This lets
      // listeners drop references to the items before those items are deleted.
      DeleteChildren(removedItems);
    }
    /// <summary>
    /// Provides access to the list of Clusters (communication clusters that
    /// are contained in the topology). Add elements via one of the AddCluster methods or use
    /// CreateNewCluster to create a new instance for insertion.
    /// </summary>
    [Namespace.OwnedMembers]
        private  OrderedEntityList<CommunicationClusterValue> clusters;
    
    [System.ComponentModel.Category(@"Debug")]
      [UncheckedGetter]
      public IEntityList<CommunicationClusterValue> Clusters 
      { 
        get
        {
          return OpenAccessEnhancedGetclusters(this);
        }
      }
    /// <summary>
    /// Checks if one item can be added to the list of childs (Clusters).
    /// </summary>
    /// <param name='item'>Element to add</param>
    /// <returns>Test result.</returns>
    public  ElementCheckResult CheckAddCluster(CommunicationClusterValue item)
    {
      #region "Actions"
      DoAssert.IfArgumentNull(item, "item");
      #endregion "Actions"
      #region "Conditions"
      ElementCheckResult conditionCheckResult = CheckIsWriteable();
      // Same order as for ECUs: writeable first, then the namespace check, combined with &=.
      if (!conditionCheckResult.IsFalse())
      {
        conditionCheckResult &= CheckNamespaceItem(item);
      }
      return conditionCheckResult;
      #endregion "Conditions"
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Clusters).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryAddCluster(CommunicationClusterValue item)
    {
      Int32 index;
      return TryAddCluster(item, out index);
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Clusters).
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name="index">Index at which the element was inserted; -1 if failed to add</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryAddCluster(CommunicationClusterValue item, out Int32 index)
    {
      ElementCheckResult result = CheckAddCluster(item);
      if (result)
      {
        #region " Properties "
        index = OpenAccessEnhancedGetclusters(this).InternalAdd(item);
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetclusters(this), index, item);
        this.UpdateAfterListChange<CommunicationClusterValue>(null, item, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
        #endregion " Properties "
      }
      else
      {
        index = -1;
      }
      return result;
    }
    /// <summary>
    /// Tries to add one item to the ListOfChilds (Clusters).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  Int32 AddCluster(CommunicationClusterValue item)
    {
      Int32 index;
      ElementCheckResult result = TryAddCluster(item, out index);
      if (!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return index;
    }

    /// <summary>
    /// Inserts an element into list of Clusters at the specified index.
    /// </summary>
    /// <param name='index'>Element index</param>
    /// <param name='item'>Element</param>
    public  void InsertCluster(Int32 index, CommunicationClusterValue item)
    {
      ElementCheckResult result = CheckAddCluster(item);
      if (result)
      {
        #region " Properties "
        OpenAccessEnhancedGetclusters(this).InternalInsert(index, item);
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetclusters(this), index, item);
        this.UpdateAfterListChange<CommunicationClusterValue>(null, item, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
        #endregion " Properties "
      }
      else
      {
        BaseElement.EvaluateResultForException(result);
      }
    }
    
    /// <summary>
    /// Creates a new instance of the specified type (which must be derived from <see
    /// cref="CommunicationClusterValue">CommunicationClusterValue</see>) and adds it to
    /// Clusters.
    /// </summary>
    /// <returns>The created object.</returns>
    public ClusterType AddNewCluster<ClusterType>() where ClusterType : CommunicationClusterValue
    {
      ClusterType newObject = CreateNewCluster<ClusterType>();
      AddCluster(newObject);
      return newObject;
    }
    
    public  ElementCheckResult CheckAddNewCluster<ClusterType>() where ClusterType : CommunicationClusterValue
    {
      // Same as CheckAddNewEcu: a throwaway cluster of the requested type is built only to run the
      // add check.
      using (BaseElement.TempElementCreation())
      {
        return CheckAddCluster(CreateNewCluster<ClusterType>());
      }
    }
    
    /// <summary>
    /// Creates a new instance of the specified type (which must be derived from <see
    /// cref="CommunicationClusterValue">CommunicationClusterValue</see>).
    /// There is no check that the new element can be added to any list
    /// of the containing objects.
    /// </summary>
    /// <returns>The created object.</returns>
    public ClusterType CreateNewCluster<ClusterType>() where ClusterType : CommunicationClusterValue
    {
      Type clusterType = typeof(ClusterType);
      // The cluster type needs a public constructor taking this topology; Activator throws if none
      // exists. The "as" cast gives null if the created object is not a ClusterType, and the
      // assert then reports it.
      ClusterType result = Activator.CreateInstance(clusterType, new object[] { this }) as ClusterType;
      DoAssert.IfArgumentNull(result, "New Communication Cluster"); // Just put in this test for safety
      return result;
    }

    /// <summary>
    /// Checks if one item can be removed from the list of childs (Clusters).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns></returns>
    public  ElementCheckResult CheckRemoveCluster(CommunicationClusterValue item)
    {
      #region "Actions"
      DoAssert.IfArgumentNull(item, "item");
      #endregion "Actions"
      #region "Conditions"
      return CheckIsWriteable();
      #endregion "Conditions"
    }

    /// <summary>
    /// Tries to remove one item from the ListOfChilds (Clusters).
    /// </summary>
    /// <param name='item'>item</param>
    /// <returns>Test result</returns>
    public  ElementCheckResult TryRemoveCluster(CommunicationClusterValue item)
    {
      ElementCheckResult result = CheckRemoveCluster(item);
      if (result)
      {
        #region " Properties "
        // Same as for ECUs: an event only follows a removal that actually happened, and the
        // position is reported as -1.
        if (OpenAccessEnhancedGetclusters(this).InternalRemove(item))
        {
          EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetclusters(this), -1, item);
          this.UpdateAfterListChange<CommunicationClusterValue>(item, null, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
        }
        #endregion " Properties "
      }
      return result;
    }

    /// <summary>
    /// Removes the item from the list of <see cref="Clusters">Clusters</see>.
    /// </summary>
    /// <param name='item'>One of the items in<see cref="Clusters">Clusters</see> (or of derived types).</param>
    /// <returns>True if successfull, otherwise false.</returns>
    public  Boolean RemoveCluster(CommunicationClusterValue item)
    {
      ElementCheckResult result = this.TryRemoveCluster(item);
      if (!result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return result;
    }

    /// <summary>
    /// Checks if one item can be moved to the given destination list.
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name='destinationList'>Destination list</param>
    /// <param name='newIndex'>Index</param>
    /// <returns></returns>
    public  ElementCheckResult CheckMoveClusterTo(CommunicationClusterValue item, IList destinationList, Int32 newIndex)
    {
      // Same rule as for ECUs: remove condition at the source, add condition at the destination
      // owner, and a non-entity destination always fails.
      ElementCheckResult conditionCheckResult = CheckRemoveCluster(item);
      if (conditionCheckResult)
      {
        return (destinationList is IEntityList)
               ? ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item)
               : new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                                        () => new CannotMoveElementToDestinationlistException(
                                                new CannotMoveElementToDestinationlistMessage()));
      }
      return conditionCheckResult;
    }

    /// <summary>
    /// Moves the Cluster within the list from given index to given index.
    /// </summary>
    /// <param name='from'>Source index</param>
    /// <param name='to'>Destination index</param>
    public  Boolean MoveCluster(int from, int to)
    {
      // As for ECUs: equal indices or a failed InternalMove give false and no event.
      if (((from != to) && OpenAccessEnhancedGetclusters(this).InternalMove(from, to)))
      {
        CommunicationClusterValue item = OpenAccessEnhancedGetclusters(this)[to];
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetclusters(this), from, to, item);
        this.UpdateAfterListChange<CommunicationClusterValue>(null, null, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
        return true;
      }
      return false;
    }

    /// <summary>
    /// Moves the item checking, the the source list is the list of Clusters, to
    /// a given index of the destination list.
    /// </summary>
    /// <param name='item'>item</param>
    /// <param name='destinationList'>Destination list</param>
    /// <param name='newIndex'>newIndex</param>
    /// <returns>True, if successfull, false if not</returns>
    public  Boolean MoveClusterTo(CommunicationClusterValue item, IList destinationList, Int32 newIndex)
    {
      ElementCheckResult result = CheckMoveClusterTo(item, destinationList, newIndex);
      // Same sequence as MoveEcuTo: check, remove from this list, then insert into the destination
      // and notify.
      if (result && OpenAccessEnhancedGetclusters(this).InternalRemove(item))
      {
        destinationList.Insert(newIndex, item);
        EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetclusters(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
        this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
        return result;
      }
      BaseElement.EvaluateResultForException(result);
      return result;
    }

    /// <summary>
    /// Removes all elements from the <see cref="Clusters">Clusters</see> and the
    /// deletes them from the database.
    /// </summary>
    /// <remarks>
    /// Elements referenced from other elements sometimes has to
    /// be removed from referencing list before deletion as they
    /// might themselfes not be allowed to be deleted.
    /// </remarks>
    public  void ClearClusters()
    {
      // Snapshot before clearing, for the same reason as in ClearEcus.
      System.Collections.Generic.List<CommunicationClusterValue> removedItems = new System.Collections.Generic.List<CommunicationClusterValue>(OpenAccessEnhancedGetclusters(this));
      OpenAccessEnhancedGetclusters(this).InternalClear();
      EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetclusters(this), removedItems);
      this.UpdateAfterListChange<CommunicationClusterValue>(null, null, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
      // Clusters are deleted only after the clear has been announced.
      DeleteChildren(removedItems);
    }

    private ulong topologyAffectorChange;

    /// <summary>
    /// Internal support property for topology change (creation or deletion of an ecu or a cluster).
    /// </summary>
    [PropertyChangedEvent]
    [System.ComponentModel.Category(@"Debug")]
      [UncheckedGetter]
      [Telerik.OpenAccess.FieldAliasAttribute("topologyAffectorChange")]
      public ulong TopologyAffectorChange        
      { 
        get
        {
              return OpenAccessEnhancedGettopologyAffectorChange(this);
        }
        internal set
        {
          // Any failed condition, such as the element not being writeable, is raised as an
          // exception by the setter.
          ElementCheckResult result = this.TrySetTopologyAffectorChange(value);
          BaseElement.EvaluateResultForException(result);
        }
      }

    private void SetTopologyAffectorChange(ulong value)
    {
      // Unchanged values cause neither a write nor a change notification.
      if (OpenAccessEnhancedGettopologyAffectorChange(this) != value)
      {
        OpenAccessEnhancedSettopologyAffectorChange(this, value);
        NotifyPropertyChanged(@"TopologyAffectorChange");
      }
    }
    internal ElementCheckResult TrySetTopologyAffectorChange(ulong value)
    {
      // The only condition is that the element is writeable.
      ElementCheckResult conditionCheckResult = this.CheckSetTopologyAffectorChange(value);
      if (conditionCheckResult)
      {
        this.SetTopologyAffectorChange(value);
      }
      return conditionCheckResult;
    }
    internal ElementCheckResult CheckSetTopologyAffectorChange(ulong value)
    {
      ElementCheckResult conditionCheckResult = CheckIsWriteable();
      return conditionCheckResult;
    }

        /// <summary>
        /// <para>Adds a new object on basis of the given container to the specified list.</para>
        /// <para>The conditions in the containers are only used to determine the check failure message.</para>
        /// <para>This method can lead to inconsistencies inside the SystemEditor and should only
        /// be used for bulk adding after a successfull conditioncheck.</para>
        /// </summary>
        /// <param name="list">The list to which the object should be added.</param>
        /// <param name="newObject">The new object to be added.</param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // The target list is chosen by reference identity with the stored list instances. A
            // list that is neither of them goes to the base class. This path runs no add check and
            // no license check.
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                int index = OpenAccessEnhancedGetecuInstances(this).InternalAdd((EcuInstanceValue)newObject);
                EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetecuInstances(this), index, newObject);
                this.UpdateAfterListChange<EcuInstanceValue>(null, ((EcuInstanceValue)(newObject)), OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
                return;
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                int index = OpenAccessEnhancedGetclusters(this).InternalAdd((CommunicationClusterValue)newObject);
                EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetclusters(this), index, newObject);
                this.UpdateAfterListChange<CommunicationClusterValue>(null, ((CommunicationClusterValue)(newObject)), OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
                return;
            }
            base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// <para>Adds a new object on basis of the given container to the specified list.</para>
        /// </summary>
        /// <param name="list">The list to which the object should be added.</param>
        /// <param name="newObject">The new object to be added.</param>
        internal override int Add(IList list, object newObject)
        {
            // This dispatch uses the checked add paths, so adding an ECU here goes through the
            // license check and can return -1.
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.AddEcu((EcuInstanceValue)(newObject));
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                return this.AddCluster((CommunicationClusterValue)(newObject));
            }
            return base.Add(list, newObject);
        }

        /// <summary>
        /// <para>Inserts a new object on basis of the given container into the specified list on the specified index.</para>
        /// </summary>
        /// <param name="list">The list to which the object should be inserted.</param>
        /// <param name="index">The index on which the object should be inserted.</param>
        /// <param name="newObject">The new object to be inserted.</param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                this.InsertEcu(index, ((EcuInstanceValue)(newObject)));
                return;
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                this.InsertCluster(index, ((CommunicationClusterValue)(newObject)));
                return;
            }
            base.Insert(list, index, newObject);
        }

        /// <summary>
        /// <para>Checks the condition to add a new object on basis of the given container to the specified list.</para>
        /// </summary>
        /// <param name="list">The list to which the new object should be added.</param>
        /// <param name="newObject">The new object to be checked against the condition for adding it to this container.</param>
        /// <returns>The result of the condition check.</returns>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            // The cast throws if newObject does not match the element type of the matched list.
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.CheckAddEcu((EcuInstanceValue)(newObject));
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                return this.CheckAddCluster((CommunicationClusterValue)(newObject));
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// <para>Removes an object on basis of the given container from the specified list.</para>
        /// </summary>
        /// <param name="list">The list from which the object should be removed.</param>
        /// <param name="oldObject">The object that should be removed.</param>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.RemoveEcu((EcuInstanceValue)(oldObject));
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                return this.RemoveCluster((CommunicationClusterValue)(oldObject));
            }
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// <para>Checks the condition to remove an object on basis of the given container from the specified list.</para>
        /// </summary>
        /// <param name="list">The list from which the object should be removed.</param>
        /// <param name="oldObject">The object that will be removed.</param>
        /// <returns>The result of the condition check.</returns>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.CheckRemoveEcu((EcuInstanceValue)(oldObject));
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                return this.CheckRemoveCluster((CommunicationClusterValue)(oldObject));
            }
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// <para>Move an object inside the specified list from one index to another.</para>
        /// </summary>
        /// <param name="list">The list inside which the object should be moved.</param>
        /// <param name="from">The old index of the item.</param>
        /// <param name="to">The new index of the item.</param>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.MoveEcu(from, to);
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                return this.MoveCluster(from, to);
            }
            return base.Move(list, from, to);
        }

        /// <summary>
        /// <para>Moves an object on basis of the given container from the specified list to another list
        /// by also checking the condition to remove it from the current list.</para>
        /// </summary>
        /// <param name="sourceList">The list from which the object should be removed.</param>
        /// <param name="entity">The object that should be moved.</param>
        /// <param name="destinationList">The list to which the object should be moved.</param>
        /// <param name="newIndex">The index of the object in the destination list.</param>
        /// <returns>Flag, if the element was moved successfully.</returns>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            // The source list is matched by reference. The destination list can belong to any
            // owner.
            if (sourceList == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.MoveEcuTo(((EcuInstanceValue)(entity)), destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetclusters(this))
            {
                return this.MoveClusterTo(((CommunicationClusterValue)(entity)), destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// <para>Checks the condition to move an object on basis of the given container from the specified list
        /// to another list by also checking the condition to remove it from the current list.</para>
        /// </summary>
        /// <param name="sourceList">The list from which the object should be moved.</param>
        /// <param name="entity">The object that will be moved.</param>
        /// <param name="destinationList">The list to which the object should be moved.</param>
        /// <param name="newIndex">The index of the element in the destination list.</param>
        /// <returns>The result of the condition check.</returns>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetecuInstances(this))
            {
                return this.CheckMoveEcuTo(((EcuInstanceValue)(entity)), destinationList, newIndex);
            }
            if (sourceList == OpenAccessEnhancedGetclusters(this))
            {
                return this.CheckMoveClusterTo(((CommunicationClusterValue)(entity)), destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// <para>Sorts the specified list by the selection specified for a certain list.</para>
        /// </summary>
        /// <param name="list">The list to sort.</param>
        internal override void Sort(IList list)
        {
            // After sorting, listeners get a Reorganized event instead of events for each item.
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                OpenAccessEnhancedGetecuInstances(this).InternalSort();
                EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetecuInstances(this));
                this.UpdateAfterListChange<EcuInstanceValue>(null, null, OpenAccessEnhancedGetecuInstances(this), entityListChangedEventArgs);
                return;
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                OpenAccessEnhancedGetclusters(this).InternalSort();
                EntityListChangedEventArgs entityListChangedEventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetclusters(this));
                this.UpdateAfterListChange<CommunicationClusterValue>(null, null, OpenAccessEnhancedGetclusters(this), entityListChangedEventArgs);
                return;
            }
            base.Sort(list);
        }

        /// <summary>
        /// <para>Clears the complete specified list and deletes the items in the list.</para>
        /// </summary>
        /// <param name="list">The list to clear.</param>
        internal override void Clear(IList list)
        {
            if (list == OpenAccessEnhancedGetecuInstances(this))
            {
                this.ClearEcus();
                return;
            }
            if (list == OpenAccessEnhancedGetclusters(this))
            {
                this.ClearClusters();
                return;
            }
            base.Clear(list);
        }

        #region " Constructors "

        /// <summary>
        /// Constructor used by the object-relational mapper only.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private TopologyValue()
        {
        }

        /// <summary>
        /// Creates a new TopologyValue with the given name within the specified owner.
        /// </summary>
        /// <param name="name">The name of the topology.</param>
        /// <param name="owner">The owner of the topology.</param>
        public TopologyValue(string name, SystemValue owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates a new TopologyValue with a default name within the specified owner.
        /// </summary>
        /// <param name="owner">The owner of the topology.</param>
        public TopologyValue(SystemValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Creates a new instance of this class and copies the given protocol.
        /// </summary>
        /// <param name="source">Source Element</param>
        /// <param name="copyProtocol">Copy Protocol</param>
        private TopologyValue(TopologyValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Clusters are copied before ECUs. Passing the same copy protocol makes elements that
            // are referenced twice map to a single copy. The "as" cast yields null if DeepCopy
            // returns another list type.
            OpenAccessEnhancedSetclusters(this, OpenAccessEnhancedGetclusters(source).DeepCopy(copyProtocol) as OrderedEntityList<CommunicationClusterValue>);
            OpenAccessEnhancedSetecuInstances(this, OpenAccessEnhancedGetecuInstances(source).DeepCopy(copyProtocol) as OrderedEntityList<EcuInstanceValue>);
            // The copied lists still name the source as their owner until this call moves them to
            // the new topology.
            OpenAccessEnhancedGetclusters(this).UpdateEntityListOwnerAfterCopy(this);
            OpenAccessEnhancedGetecuInstances(this).UpdateEntityListOwnerAfterCopy(this);
        }
        #endregion " Constructors "


        #region " Standard functionality of the entity (not modified by codegen) "

        /// <summary>
        /// Creates a new TopologyValue which is placed within the specified owner.
        /// </summary>
        /// <param name="owner">The owner of the newly created TopologyValue.</param>
        /// <returns>A newly created TopologyValue.</returns>
        public static TopologyValue CreateNew(SystemValue owner)
        {
            // The name is set again after construction, using the same default-name helper.
            return new TopologyValue(owner)
                       {
                        Name = Namespace.CreateNewDefaultName(owner, TopologyResources.TopologyPrefix, null)
                       };
        }

        private static string DefaultName(SystemValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, TopologyResources.TopologyPrefix, proposalName);
        }

        private void Initialize()
        {
            // Only constructor-created instances get fresh empty lists here. Instances created by
            // the mapper or by copying get their lists from elsewhere.
            OpenAccessEnhancedSetecuInstances(this, new OrderedEntityList<EcuInstanceValue>(this));
            OpenAccessEnhancedSetclusters(this, new OrderedEntityList<CommunicationClusterValue>(this));
        }
        private void InitializeByConstructor()
        {
            Initialize();
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this topology was already copied within this protocol, the existing copy is
            // reused. This avoids duplicates and endless recursion on cyclic references.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            TopologyValue newTopologyValue = new TopologyValue(this, copyProtocol);
            // After copying, the new instance is initialized the way a loaded instance would be.
            newTopologyValue.InitializeByORMapper();
            return newTopologyValue;
        }

        /// <summary>
        /// Updates all members of the entity
        /// by just copying the entity reference
        /// of the specified entity and not creating
        /// a real deep copy
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Represents the default value of the IsBrowsableEntity-property
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        #endregion " Standard functionality of the entity (not modified by codegen) "

    /// <summary>
    /// Represents the ChildSort-method from the IChildSortableEntity-interface
    /// </summary>
    public void SortChilds()
    {
        // ECUs are sorted before clusters, and each sort raises its own Reorganized event.
        this.Sort(OpenAccessEnhancedGetecuInstances(this));
        this.Sort(OpenAccessEnhancedGetclusters(this));
    }

    protected override DomainClassInfo CreateDomainClassInfo()
    {
        var classInfo = base.CreateDomainClassInfo();

        
        // These strings must equal the field names registered with the mapper.
        classInfo.AddListFieldInfo<EcuInstanceValue>("ecuInstances", ElementListFieldGetter_ecuInstances, Namespace.OwnedMembersAttribute.ID);
        classInfo.AddListFieldInfo<CommunicationClusterValue>("clusters", ElementListFieldGetter_clusters, Namespace.OwnedMembersAttribute.ID);

        
        classInfo.AddPrimitiveScalarFieldInfo("topologyAffectorChange", PrimitiveScalarFieldGetter_topologyAffectorChange, PrimitiveScalarFieldSetter_topologyAffectorChange);
        return classInfo;
    }

    // ecuInstances
    private static OrderedEntityList<EcuInstanceValue> ElementListFieldGetter_ecuInstances(IBaseElement item)
    {
        // The cast throws if the item is not a TopologyValue. These getters are only meant for
        // instances of this class.
        var typedItem = (TopologyValue)item;
        return OpenAccessEnhancedGetecuInstances(typedItem);
    }

    // clusters
    private static OrderedEntityList<CommunicationClusterValue> ElementListFieldGetter_clusters(IBaseElement item)
    {
        var typedItem = (TopologyValue)item;
        return OpenAccessEnhancedGetclusters(typedItem);
    }

    // topologyAffectorChange
    private static ulong PrimitiveScalarFieldGetter_topologyAffectorChange(IBaseElement item)
    {
        var typedItem = (TopologyValue)item;
        return OpenAccessEnhancedGettopologyAffectorChange(typedItem);
    }

    private static void PrimitiveScalarFieldSetter_topologyAffectorChange(IBaseElement item, ulong value)
    {
        var typedItem = (TopologyValue)item;
        OpenAccessEnhancedSettopologyAffectorChange(typedItem, value);
    }


    private static DomainClassInfo staticClassInfo;

    protected override DomainClassInfo GetDomainClassInfo()
    {
        // Built on first use and then shared by all instances of this class.
        if (staticClassInfo == null)
            staticClassInfo = CreateDomainClassInfo();
        return staticClassInfo;
    }

        #region " Original OpenAccess Column Handling "
        /// <summary cref="clusters">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<CommunicationClusterValue> OpenAccessEnhancedGetclusters(TopologyValue a)
        {
            // Field index 0 is clusters. If a state manager is attached and the field is not
            // loaded yet, the manager supplies the value, which may load it from the database.
            // Otherwise the plain field is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { int index = 0 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.isLoaded(a, index)) { return (OrderedEntityList<CommunicationClusterValue>)stateManager.getObjectField(a, index, a.clusters);} return a.clusters;} else return a.clusters;
        }

        /// <summary cref="clusters">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetclusters(TopologyValue a, OrderedEntityList<CommunicationClusterValue> value)
        {
            // With a state manager attached, the manager performs the assignment so the change is
            // tracked; the plain field is only written on a detached instance.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.setObjectField(a, 0 + OpenAccessEnhancedInheritedFieldCount, a.clusters, value); }else{a.clusters = value;}
        }

        /// <summary cref="ecuInstances">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<EcuInstanceValue> OpenAccessEnhancedGetecuInstances(TopologyValue a)
        {
            // Field index 1 is ecuInstances. Loading follows the same rule as for clusters.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { int index = 1 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.isLoaded(a, index)) { return (OrderedEntityList<EcuInstanceValue>)stateManager.getObjectField(a, index, a.ecuInstances);} return a.ecuInstances;} else return a.ecuInstances;
        }

        /// <summary cref="ecuInstances">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetecuInstances(TopologyValue a, OrderedEntityList<EcuInstanceValue> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.setObjectField(a, 1 + OpenAccessEnhancedInheritedFieldCount, a.ecuInstances, value); }else{a.ecuInstances = value;}
        }

        /// <summary cref="topologyAffectorChange">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGettopologyAffectorChange(TopologyValue a)
        {
            // Field index 2 is topologyAffectorChange. The mapper stores it as a signed long, so
            // the value is cast in both directions. The cast keeps the bit pattern, so
            // ulong.MaxValue is stored as -1 and reads back as ulong.MaxValue. The state manager
            // is only asked when flags are set, a manager is attached and the field is not yet
            // loaded; otherwise the plain field is returned.
            if (a.OpenAccessEnhancedFlags > 0){ Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { int index = 2 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.isLoaded(a, index)) { return (ulong)stateManager.getLongField(a, index, (long)a.topologyAffectorChange);} } } return a.topologyAffectorChange;
        }

        /// <summary cref="topologyAffectorChange">
        /// This method is for internal use only;  it allows direct access to the fields for persistence purpose.
        /// Calling this method yourself will not trigger validity checks or update notifications.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSettopologyAffectorChange(TopologyValue a, ulong value)
        {
            // When flags are set and a state manager is attached, the write goes through the
            // manager so the mapper can track the change, and the plain field is left to the
            // mapper. Otherwise the field is assigned directly.
            if (a.OpenAccessEnhancedFlags != 0){ Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = a.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.setLongField(a, 2 + OpenAccessEnhancedInheritedFieldCount, (long)a.topologyAffectorChange, (long)value); return;} } a.topologyAffectorChange = value;
        }

        /// <exclude/>
        // Field replacement methods
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // The cases must follow the registration order in the static constructor. Indices
            // below this class's range go to the base class.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0: this.clusters = (OrderedEntityList<CommunicationClusterValue>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex); break;
            case 1: this.ecuInstances = (OrderedEntityList<EcuInstanceValue>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex); break;
            case 2: this.topologyAffectorChange = (ulong)this.OpenAccessEnhancedStateManager.replacingLongField(this, fieldIndex); break;
            default: base.OpenAccessEnhancedReplaceField(fieldIndex); break;
            }
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            // Uses the same index mapping as OpenAccessEnhancedReplaceField. The ulong is handed
            // over as a long, keeping its bit pattern.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0: this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.clusters); break;
            case 1: this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.ecuInstances); break;
            case 2: this.OpenAccessEnhancedStateManager.providedLongField(this, fieldIndex, (long)this.topologyAffectorChange); break;
            default: base.OpenAccessEnhancedProvideField(fieldIndex); break;
            }
        }

        /// <exclude/>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
            default: break;
            }
        }


        // Static members
        private static readonly int OpenAccessEnhancedSlotCount;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <exclude/>
        // Constructor
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static TopologyValue()
        {
            // This must equal the number of fields registered below and the 3 in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 3;
    // Fields of this class are numbered after all managed fields of ValueElement. For example, if
    // the base has 10 managed fields, clusters is 10, ecuInstances is 11 and
    // topologyAffectorChange is 12.
    OpenAccessEnhancedInheritedFieldCount = ValueElement.OpenAccessEnhancedGetManagedFieldCount();
    // The order of this array fixes the mapper field indices used everywhere in this class:
    // clusters is 0, ecuInstances is 1 and topologyAffectorChange is 2, each offset by the
    // inherited field count. Reordering it without changing the getters, setters and switch cases
    // would map values onto the wrong fields.
    System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[]
    {
        typeof(TopologyValue).GetField("clusters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
        typeof(TopologyValue).GetField("ecuInstances", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
        typeof(TopologyValue).GetField("topologyAffectorChange", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
        };
    System.Type baseType = typeof(ValueElement);
    // Registration uses the parameterless constructor to create a prototype instance, so that
    // constructor must stay free of side effects.
    Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(TopologyValue), fields, baseType, new TopologyValue());
}

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Derived classes use this total as their own inherited offset, so it must include the
            // three fields of this class.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            // The private constructor does not create the lists. The state manager attached next
            // is responsible for supplying them.
            TopologyValue newInstance = new TopologyValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            TopologyValue newInstance = new TopologyValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            TopologyValue newInstance = (TopologyValue)base.OpenAccessEnhancedMemberwiseClone();
            return newInstance;
        }

        #endregion " Original OpenAccess Column Handling "
    }
}
