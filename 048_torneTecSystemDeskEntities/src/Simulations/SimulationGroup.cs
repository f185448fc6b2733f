/*
 * Models a group of simulations owned by an experiment and keeps an ordered list of the Simulation
 * entities it owns. The framework calls the generic IList overrides, which compare the given list
 * by reference with the simulations list and hand it to a typed Simulation method, or to the base
 * class for any other list. Each changing method first runs a check that returns an
 * ElementCheckResult and throws that result's exception if it fails. It then makes the internal
 * list change and reports it as an EntityListChangedEventArgs through UpdateAfterListChange.
 * Copies go through an ICopyProtocol, and class metadata is built once and cached in a static
 * field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.SimulationsProperties;

namespace torneTec.SystemDesk.Entities.Simulations
{
	#region -- documentation summary --

	/// <summary>
	///  Represents a simulation group within an experiment.
	/// </summary>

	#endregion

  [StandardIcon(typeof(SimulationsResources), "SimulationGroupIcon")]
  [ElementTypeName("Simulation Group")]
  [Serializable]
  [DomainClassInfo]
  [Telerik.OpenAccess.Persistent, ContextID(101, 620, 156)  ]
  public sealed class SimulationGroup : SimulationEntityBase, IChildSortableEntity  {
      /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
      public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
      /// <summary>
      /// No sorted flag is kept in this class; both methods pass this instance and the type on to
      /// ChildSorting.
      /// </summary>
      public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
      public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


    /// <summary>
    /// Initialize assigns this field for new groups and the copy constructor assigns it for copies;
    /// the parameterless ORM constructor leaves it unassigned here.
    /// </summary>
    [OwnedMembersAttribute]
    private OrderedEntityList<Simulation> simulations;

    #region -- documentation summary --

    /// <summary>
    /// CreateNew method.
    /// </summary>

    #endregion

    public static SimulationGroup CreateNew(Experiment owner)
    {
      // The object initializer sets Name after the constructor and Initialize have run, using a
      // default name built from the owner and the group name prefix.
      return new SimulationGroup(owner)
      {
        Name = Namespace.CreateNewDefaultName(owner, SimulationsResources.SimulationGroupNamePrefix, string.Empty)
      };
    }


    #region -- documentation summary --

    /// <summary>
    /// Return Deep Copy.
    /// </summary>

    /// <param name="copyProtocol">
    ///   The Copy Protocol which provides convert informations for mapping the objects correct.
    /// </param>

    #endregion

    private SimulationGroup(SimulationGroup source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // Copies the list with the same protocol, so a simulation already copied elsewhere in this
      // copy run maps to its existing copy.
      simulations = source.simulations.DeepCopy( copyProtocol) as OrderedEntityList<Simulation>;
      // Ties the copied list to this new group as owner, as Initialize does for a new group by
      // passing this to the list constructor.
      simulations.UpdateEntityListOwnerAfterCopy(this);
    }

    /// <summary>
    /// Used only for ORM materialisation; unlike the owner constructor, it does not call
    /// Initialize.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    SimulationGroup()
    {
    }

    #region -- documentation summary --

    /// <summary>
    /// Initializes a new instance of the SimulationGroup class.
    /// </summary>

    /// <param name="owner">
    ///   The owner reference of SimulationGroup.
    /// </param>

    #endregion

    SimulationGroup(Experiment owner)
      : base(owner)
    {
      // Starts every new group with an empty owned simulation list.
      Initialize();
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // When the protocol already holds a copy of this group, that copy is returned, so a group
      // reached more than once in one copy run yields a single copy.
      if (copyProtocol.Contains(this))
        return copyProtocol[this];
      SimulationGroup copy = new SimulationGroup(this, copyProtocol);
      // Runs on the finished copy, after the copy constructor has filled and re-owned its list.
      copy.InitializeByORMapper();
      return copy;
    }

    void Initialize()
    {
      simulations = new OrderedEntityList<Simulation>(this);
    }

    /// <summary>
    /// Repeats the steps of AddSimulation without CheckAddSimulation, so neither the writeability
    /// check nor the namespace check can reject or throw here.
    /// </summary>
    internal override void AddWithoutTests(IList list, object newObject)
    {
      // This and every dispatch override below compare by reference, so only this exact list
      // instance takes the Simulation path.
      if (list == simulations)
      {
        int newIndex = simulations.InternalAdd((Simulation)newObject);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(simulations, newIndex, newObject);
        UpdateAfterListChange<Simulation>(null, (Simulation)newObject, simulations, args);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>
    /// The cast to Simulation throws InvalidCastException when the simulations list is given an
    /// object of another type.
    /// </summary>
    internal override int Add(IList list, object newObject)
    {
      if (list == simulations)
        return AddSimulation((Simulation)newObject);
      return base.Add(list, newObject);
    }

    internal override void Insert(IList list, int index, object newObject)
    {
      if (list == simulations)
        InsertSimulation(index,(Simulation)newObject);
      else
        base.Insert(list, index, newObject);
    }

    internal override ElementCheckResult CheckAdd(IList list, object newObject)
    {
      if (list == simulations)
        return CheckAddSimulation((Simulation)newObject);
      return base.CheckAdd(list, newObject);
    }

    internal override object AddNew(IList list)
    {
      if (list == simulations)
        return AddNewSimulation();
      return base.AddNew(list);
    }

    internal override ElementCheckResult CheckAddNew(IList list)
    {
      if (list == simulations)
        return CheckAddNewSimulation();
      return base.CheckAddNew(list);
    }

    internal override bool Remove(IList list, object oldObject)
    {
      if (list == simulations)
        return  RemoveSimulation((Simulation)oldObject);
      return base.Remove(list, oldObject);
    }

    internal override ElementCheckResult CheckRemove(IList list, object oldObject)
    {
      if (list == simulations)
        return CheckRemoveSimulation((Simulation)oldObject);
      return base.CheckRemove(list, oldObject);
    }

    internal override bool Move(IList list, int from, int to)
    {
      if (list == simulations)
        return MoveSimulation(from, to);
      return base.Move(list, from, to);
    }

    internal override object CreateNew(IList list)
    {
      if (list == simulations)
        return CreateNewSimulation();
      return base.CreateNew(list);
    }

    /// <summary>
    /// Dispatch depends only on the source list; the destination may belong to any owner and is
    /// checked in CheckMoveSimulationTo.
    /// </summary>
    internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      if (sourceList == simulations)
        return MoveSimulationTo((Simulation)entity, destinationList, newIndex);
      return base.MoveTo(sourceList, entity, destinationList, newIndex);
    }

    internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
    {
      if (sourceList == simulations)
        return CheckMoveSimulationTo((Simulation)entity, destinationList, newIndex);
      return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
    }

    /// <summary>
    /// Does the same work as the first half of SortChilds but leaves VariablesFolders untouched.
    /// </summary>
    internal override void Sort(IList list)
    {
      if (list == simulations)
      {
        simulations.InternalSort();
        EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(simulations);
        UpdateAfterListChange<Simulation>(null, null, simulations, args);
      }
      else
        base.Sort(list);
    }

    internal override void Clear(IList list)
    {
      if (list == simulations)
        ClearSimulations();
      else
        base.Clear(list);
    }

    #region -- documentation summary --

    /// <summary>
    /// Adds the Simulation object to the owning object and inserts it at end of the list.
    /// </summary>

    /// <param name="simulation">
    ///   The Simulation object that will be added.
    /// </param>

    #endregion


    public int AddSimulation(Simulation simulation)
    {

      // The check runs before any change, so a failed check throws and leaves the list as it was.
      ElementCheckResult check = CheckAddSimulation(simulation);
      if (check)
      {
        // The index that InternalAdd reports is used both for the change event and as the return
        // value.
        int newIndex = simulations.InternalAdd(simulation);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(simulations, newIndex, simulation);
        // Passes null as the removed item and the new simulation as the added item, unlike moves
        // and sorts, which pass null for both.
        UpdateAfterListChange<Simulation>(null, simulation, simulations, args);
        return newIndex;
      }
      throw check.Exception;
    }

    #region -- documentation summary --

        /// <summary>
    /// Inserts the Simulation object to the owning object at the given index.
    /// </summary>

    /// <param name="index">
    ///   The index where the Simulation object will be inserted.
    /// </param>
    /// <param name="simulation">
    ///   The Simulation object that will be inserted.
    /// </param>

    #endregion


    public void InsertSimulation(int index, Simulation simulation)
    {
      // Uses the same check as add; the index itself is not checked in this method and goes
      // straight to InternalInsert.
      ElementCheckResult check = CheckAddSimulation(simulation);
      if (check)
      {
        simulations.InternalInsert(index, simulation);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(simulations, index, simulation);
        UpdateAfterListChange<Simulation>(null, simulation, simulations, args);
      }
      else
        throw check.Exception;
    }

    #region -- documentation summary --

    /// <summary>
    /// CheckAddSimulation method.
    /// </summary>

    /// <param name="simulation">
    ///   A simulation parameter.
    /// </param>

    #endregion

  
    public ElementCheckResult CheckAddSimulation(Simulation simulation)
    {
	  // CheckNamespaceItem is evaluated only when the group is writeable, and &= merges its result
	  // into the writeability result.
	  ElementCheckResult check = CheckIsWriteable(); 
      if (check)
		check &= CheckNamespaceItem(simulation);
      return check;
    }

    #region -- documentation summary --

    /// <summary>
    /// Adds a newly created Simulation object.
    /// </summary>

    #endregion

    public Simulation AddNewSimulation()
    {
      // AddSimulation throws when its check fails, so the new element is returned only after it
      // has actually been added.
      Simulation newElem = CreateNewSimulation();
      AddSimulation(newElem);
      return newElem;
    }   

    #region -- documentation summary --

    /// <summary>
    /// Checks whether the AddNew operation can be performed.
    /// </summary>

    #endregion
    public ElementCheckResult CheckAddNewSimulation()
    {
      // Always overwritten inside the using block; the initial Empty value is never returned.
      ElementCheckResult result = ElementCheckResult.Empty;
      // The throwaway simulation exists only to run the add check; the using block disposes the
      // temporary-creation scope even if the check throws.
      using (BaseElement.TempElementCreation())
      {
        result = CheckAddSimulation(CreateNewSimulation());
      }
      return result;
    }

    #region -- documentation summary --

    /// <summary>
    /// CreateNewSimulation method.
    /// </summary>

    #endregion

    public  Simulation CreateNewSimulation()
    {
      return Simulation.CreateNew(this);
    }



    #region -- documentation summary --

    /// <summary>
    /// Removes the given object from the owning object.
    /// </summary>

    /// <param name="simulation">
    ///   The Simulation object that will be removed.
    /// </param>

    #endregion

    public bool RemoveSimulation(Simulation simulation)
    {
      // Removal is checked only for writeability, not for whether the simulation is in this list.
      ElementCheckResult check = CheckRemoveSimulation(simulation);
      if (check)
      {
        // The position is read before removal because it cannot be found once the item is gone,
        // and the remove event needs it.
        int oldIndex = simulations.IndexOf(simulation);
        bool result = simulations.InternalRemove(simulation);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(simulations, oldIndex, simulation);
        UpdateAfterListChange<Simulation>(simulation, null, simulations, args);
        return result;
      }
      throw check.Exception;
    }

    #region -- documentation summary --

    /// <summary>
    /// CheckRemoveSimulation method.
    /// </summary>

    /// <param name="simulation">
    ///   A simulation parameter.
    /// </param>

    #endregion

    public ElementCheckResult CheckRemoveSimulation(Simulation simulation)
    {
		// Only writeability decides removal; the simulation argument is not inspected.
		ElementCheckResult check = CheckIsWriteable();
		return check; 
    }

    #region -- documentation summary --

    /// <summary>
    /// Moves the Simulation object from the given position to another position.
    /// </summary>

    /// <param name="from">
    ///   The actual position of Simulation object.
    /// </param>
    /// <param name="to">
    ///   The final position of Simulation object.
    /// </param>

    #endregion

    public bool MoveSimulation(int from, int to)
    {
      // Equal positions return false without touching the list, and false is also returned when
      // InternalMove reports no move; an event is raised only for a real move.
      if (from != to)
      {
        if (simulations.InternalMove(from, to))
        {
          // Read at the target index after the move, which is where the moved element now sits.
          Simulation movedElement = simulations[to];
          EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(simulations, from, to, movedElement);
          UpdateAfterListChange<Simulation>(null, null, simulations, args);
          return true;
        }
      }
      return false;
    }

    #region -- documentation summary --

    /// <summary>
    /// Moves the Simulation object to destination list.
    /// </summary>

    /// <param name="simulation">
    ///   The Simulation object that will be moved.
    /// </param>
    /// <param name="destinationList">
    ///   The destination list where the Simulation object will be moved.
    /// </param>
    /// <param name="newIndex">
    ///   The new index in destination list.
    /// </param>

    #endregion

    public bool MoveSimulationTo(Simulation simulation, IList destinationList, int newIndex)
    {
      ElementCheckResult check = CheckMoveSimulationTo(simulation, destinationList, newIndex);
      if (check)
      {
        // The simulation is removed here with InternalRemove and inserted through the
        // destination's IList.Insert; the return value reports only the removal.
        bool result = simulations.InternalRemove(simulation);
        destinationList.Insert(newIndex, simulation);
        EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(simulations, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, simulation);
        UpdateAfterListChange<Simulation>(null, null, simulations, args);
        return result;
      }
      throw check.Exception;
    }

    #region -- documentation summary --

    /// <summary>
    /// CheckMoveSimulationTo method.
    /// </summary>

    /// <param name="simulation">
    ///   A simulation parameter.
    /// </param>
    /// <param name="destinationList">
    ///   A destination list parameter.
    /// </param>
    /// <param name="newIndex">
    ///   A new index parameter.
    /// </param>

    #endregion

    public ElementCheckResult CheckMoveSimulationTo(Simulation simulation, IList destinationList, int newIndex)
    {
	  // Moving out needs this group writeable, removal allowed here and adding allowed by the
	  // destination's owner, all combined with &=.
	  ElementCheckResult check = CheckIsWriteable();
      if (destinationList is IInternalEntityList)
      {
        check &= CheckRemoveSimulation(simulation);
        // The destination's owner runs its own CheckAdd, so another SimulationGroup applies its
        // writeability and namespace checks to the incoming simulation.
        check &= (destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, simulation);
      }
      else
      {
        // A destination that is not an IInternalEntityList has no owner to ask, so the result is
        // replaced outright by a failure whose message and exception are built lazily.
        check = new ElementCheckResult(() => new CannotPerformListOperationMessage("Simulations", "Move To", "Simulation"),
          () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("Simulations", "Move To", "Simulation")));
      }
      return check;
    }

    #region -- documentation summary --

    /// <summary>
    /// Removes all Simulation objects.
    /// </summary>

    #endregion

    public void ClearSimulations()
    {
      // A snapshot is taken first because InternalClear empties the list, and both the Cleared
      // event and DeleteChildren need the removed items.
      List<Simulation> deletedItems = new List<Simulation>(simulations);
      simulations.InternalClear();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(simulations,deletedItems);
      UpdateAfterListChange<Simulation>(null, null, simulations, args);
      // Deletion runs after the change notification and works on the snapshot, not on the emptied
      // list.
      DeleteChildren(deletedItems);
    }


    #region -- documentation summary --

    /// <summary>
    /// Sort childs.
    /// </summary>

    #endregion

    public void SortChilds()
    {
      // Sorts both the simulations list and VariablesFolders, each followed by its own Reorganized
      // event, whereas Sort(IList) handles only one list.
      simulations.InternalSort();
      EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(simulations);
      UpdateAfterListChange<Simulation>(null, null, simulations, args);
      VariablesFolders.InternalSort();
      args = EntityListChangedEventArgs.Reorganized(VariablesFolders);
      UpdateAfterListChange<VariableFolder>(null, null, VariablesFolders, args);
    }

    #region -- documentation summary --

    /// <summary>
    /// Provides access to all owned Simulation objects.
    /// </summary>

    /// <seealso cref="OrderedEntityList{T}"/>

    #endregion

    [UncheckedGetterAttribute()]
    [Category("Debug")]
    [PropertyChangedEvent()]
    public OrderedEntityList<Simulation> Simulations 
    {
        // Returns the owned list itself, not a copy.
        get { return simulations; }
    }


    /// <summary>
    /// Create meta data informations
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      // The name string matches the private field, and OwnedMembersAttribute.ID marks the list as
      // owned, as the attribute on the field does.
      DomainClassInfo info = base.CreateDomainClassInfo();
      info.AddListFieldInfo<Simulation>("simulations", new ElementListFieldGetter<Simulation>(ElementListFieldGetter_simulations),
      OwnedMembersAttribute.ID);
      return info;
    }

    private static OrderedEntityList<Simulation> ElementListFieldGetter_simulations(IBaseElement item)
    {
      // The cast throws if the getter is given an element that is not a SimulationGroup.
      return ((SimulationGroup)item).simulations;
    }

    /// <summary>
    /// Shared by all instances: the first GetDomainClassInfo call builds it, and every later call
    /// returns the same object.
    /// </summary>
    private static DomainClassInfo staticClassInfo = null;
    protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
    {
      if (staticClassInfo == null)
        staticClassInfo = CreateDomainClassInfo();
      return staticClassInfo;
    }

  }
}
