/*
 * Holds the IPDU routing paths of one EcuConfiguration as an owned, persistent list of IPduPath
 * entities, together with a ComStackModuleType value and a transient lookup from PduValue to
 * paths. Each list change runs in the same order: a Check method validates the request (mostly
 * that the element is writeable), the Internal list operation runs, an EntityListChangedEventArgs
 * describing the change is built, and UpdateAfterListChange publishes it. The generic list
 * overrides compare the passed list by reference with ipduPaths and forward matches to the typed
 * IPduPath methods, passing anything else to BaseElement. Copies go through DeepCopy, which reuses
 * an element already copied within the same copy protocol.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    
    /// <summary>Describes the routing paths in a PDU via PDU routing table.</summary>
    /// <include file='doc.ecu_configurations_xmlversion.xml' path='doc/pre/content' />
    [System.Serializable]
    [DomainClassInfo]
    [Persistent]
    [ElementTypeName("IPDU Routing Table")]
    public class IPduRoutingTable : BaseElement
    {
        /// <summary>
        /// Scalar state behind UsedModules; the copy constructor copies it directly through
        /// InitializePrimitivesForCopy, and CreateDomainClassInfo registers it under the name
        /// "usedModules".
        /// </summary>
        private ComStackModuleType usedModules;

        /// <summary>
        /// Paths owned by this table: ClearIPduPaths hands removed paths to DeleteChildren, and
        /// DeepCopy copies them along with the table instead of sharing them.
        /// </summary>
        [OwnedEntities]
        private EntityList<IPduPath> ipduPaths;

        /// <summary>
        /// Marked Transient and skipped by the copy constructor, so a copied table starts without
        /// this lookup until someone assigns IPduPathDictionary.
        /// </summary>
        [Transient]
        private Dictionary<PduValue, List<IPduPath>> ipduPathDictionary;

        /// <summary>
        /// Copy constructor used only by DeepCopy; the copied list's owner must be reset to the new
        /// table, or the copied paths would still report the source table as their owner.
        /// </summary>
        private IPduRoutingTable(IPduRoutingTable source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            this.ipduPaths = (EntityList<IPduPath>)source.ipduPaths.DeepCopy(copyProtocol);
            this.ipduPaths.UpdateEntityListOwnerAfterCopy(this);
            this.InitializePrimitivesForCopy(source);
        }

        /// <summary>
        /// Parameterless constructor for the object-relational mapper only; it leaves ipduPaths
        /// unset, so the mapper is expected to populate it.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        private IPduRoutingTable()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref='torneTec.SystemDesk.Entities.EcuConfigurations.IPduRoutingTable'/> class.
        /// </summary>
        /// <param name="owner">The owner ecu configuration.</param>
        public IPduRoutingTable(EcuConfiguration owner) : base(owner)
        {
            // The list is created with this table as its owner, which lets list operations route
            // back to this class through the overrides below.
            this.ipduPaths = new EntityList<IPduPath>(this);
        }

        /// <summary>
        /// Returns the same copy for the same source within one copy protocol, so an element
        /// reached twice during a copy is duplicated only once.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            
            // ReSharper disable RedundantArgumentDefaultValue
            var pdu = new IPduRoutingTable(this, copyProtocol);
            // The new copy is initialized through the same path the mapper uses for loaded objects
            // before it is returned.
            pdu.InitializeByORMapper();
            return pdu;
            // ReSharper restore RedundantArgumentDefaultValue
        }

        private void InitializePrimitivesForCopy(IPduRoutingTable source)
        {
            this.usedModules = source.usedModules;
        }
        
        [UncheckedGetter]
        [PropertyChangedEvent]
        public ComStackModuleType UsedModules
        {
            get
            {
                return this.usedModules;
            }
                
            set
            {
                // The setter hands the check result to EvaluateResultForException instead of
                // returning it; TrySetUsedModules is the variant that returns the result to the
                // caller.
                ElementCheckResult result = this.TrySetUsedModules(value);
                EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Checks first and assigns only when the check succeeds; a failed result is returned
        /// unchanged and the field keeps its old value.
        /// </summary>
        public ElementCheckResult TrySetUsedModules(ComStackModuleType value)
        {
            ElementCheckResult result = this.CheckSetUsedModules(value);
            if (result)
            {
                this.SetUsedModules(value); 
            }
            return result;
        }

        internal void SetUsedModules(ComStackModuleType value)
        {
            // Raises the "UsedModules" change notification only when the value actually differs,
            // so setting the same value twice fires no event.
            if (this.usedModules != value)
            {
                this.usedModules = value;
                this.NotifyPropertyChanged("UsedModules");
            }
        }

        /// <summary>
        /// The only rule for changing UsedModules is that this element is writeable; no value is
        /// rejected for its own sake.
        /// </summary>
        public ElementCheckResult CheckSetUsedModules(ComStackModuleType value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>Gets the IPDU paths.</summary>
        /// <value>
        /// Refers to the <see cref="IPduPath" />.
        /// </value>
        [UncheckedGetter]
        [Category("Debug")]
        public IEntityList<IPduPath> IPduPaths
        {
            get
            {
                return this.ipduPaths;
            }
        }

        /// <summary>
        /// Plain get and set with no writeability check and no change notification, unlike
        /// UsedModules.
        /// </summary>
        public Dictionary<PduValue, List<IPduPath>> IPduPathDictionary
        {
            get
            {
                return this.ipduPathDictionary;
            }

            set
            {
                this.ipduPathDictionary = value;
            }
        }
        
        /// <summary>
        /// Adds without calling CheckAddIPduPath, but still raises the add event with the index
        /// InternalAdd returns.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (list == this.ipduPaths)
            {
                int index = this.ipduPaths.InternalAdd((IPduPath) newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.ipduPaths, index, newObject);
                
                this.UpdateAfterListChange((IPduPath) null, (IPduPath) newObject, this.ipduPaths, args);
                return;
            }

            base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// This and the following overrides dispatch on list identity, so a list other than
        /// ipduPaths never reaches the IPduPath methods.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (list == this.ipduPaths)
            {
                return this.AddIPduPath((IPduPath)newObject);
            }
            
            return base.Add(list, newObject);
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.ipduPaths)
            {
                this.InsertIPduPath(index, (IPduPath) newObject);
                return;
            }
            
            base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.ipduPaths)
            {
                return this.CheckAddIPduPath((IPduPath) newObject);
            }
        
            return base.CheckAdd(list, newObject);
        }

        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.ipduPaths)
            {
                return this.RemoveIPduPath((IPduPath) oldObject);
            }
        
            return base.Remove(list, oldObject);
        }
        
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.ipduPaths)
            {
                return this.CheckRemoveIPduPath((IPduPath) oldObject);
            }
        
            return base.CheckRemove(list, oldObject);
        }
        
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.ipduPaths)
            {
                return this.MoveIPduPath(from, to);
            }
        
            return base.Move(list, from, to);
        }
 
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.ipduPaths)
            {
                return this.MoveIPduPathTo((IPduPath) entity, destinationList, newIndex);
            }
            
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }
        
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.ipduPaths)
            {
                return this.CheckMoveIPduPathTo((IPduPath) entity, destinationList, newIndex);
            }
        
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(IList list)
        {
            if (list == this.ipduPaths)
            {
                // Sorting needs no check and reports a Reorganized change with no single added or
                // removed item.
                this.ipduPaths.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.ipduPaths);
                this.UpdateAfterListChange(null, null, this.ipduPaths, args);
                return;
            }
            
            base.Sort(list);
        }
        
        internal override void Clear(IList list)
        {
            if (list == this.ipduPaths)
            {
                this.ClearIPduPaths();
                return;
            }
            
            base.Clear(list);
        }
        
        /// <summary>
        /// Returns the index InternalAdd reports for the new path; if the check fails, the check
        /// result's exception is thrown and the list is untouched.
        /// </summary>
        public int AddIPduPath(IPduPath ipduPath)
        {
            ElementCheckResult result = this.CheckAddIPduPath(ipduPath);
            if (result)
            {
                int newIndex = this.ipduPaths.InternalAdd(ipduPath);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.ipduPaths, newIndex, ipduPath);

                this.UpdateAfterListChange(null, ipduPath, this.ipduPaths, args);

                return newIndex;
            }
            
            throw result.Exception;
        }
        
        /// <summary>
        /// Uses the same check as AddIPduPath, then inserts at the given index and reports an
        /// InsertItem change at that index.
        /// </summary>
        public void InsertIPduPath(int index, IPduPath ipduPath)
        {
            ElementCheckResult result = this.CheckAddIPduPath(ipduPath);
            if (result)
            {
                this.ipduPaths.InternalInsert(index, ipduPath);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.ipduPaths, index, ipduPath);
                
                this.UpdateAfterListChange(null, ipduPath, this.ipduPaths, args);
                return;
            }
            
            throw result.Exception;
        }
        
        /// <summary>
        /// Throws for a null path via DoAssert before checking writeability, so null is rejected
        /// even on a writeable table.
        /// </summary>
        public ElementCheckResult CheckAddIPduPath(IPduPath ipduPath)
        {
            DoAssert.IfArgumentNull(ipduPath, nameof(ipduPath));
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Creates the path with this table as owner, then adds it; when AddIPduPath throws, the
        /// new path is not added to the list.
        /// </summary>
        public IPduPath AddNewIPduPath()
        {
            IPduPath newIPduPath = new IPduPath(this);
            this.AddIPduPath(newIPduPath);
            return newIPduPath;
        }
        
        public ElementCheckResult CheckAddNewIPduPath()
        {
            ElementCheckResult result;
            // The probe path exists only to run the same check a real add would; it is created
            // inside a temporary element creation scope and never added.
            using (BaseElement.TempElementCreation())
            {
                result = this.CheckAddIPduPath(new IPduPath(this));
            }
            return result;
        }
        
        /// <summary>
        /// Returns what InternalRemove reports; the change event and UpdateAfterListChange run
        /// whichever value that is.
        /// </summary>
        public bool RemoveIPduPath(IPduPath ipduPath)
        {
            ElementCheckResult result = this.CheckRemoveIPduPath(ipduPath);
            if (result)
            {
                bool result2 = this.ipduPaths.InternalRemove(ipduPath);
                // Index -1 is passed because the path's position is not looked up before removal.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.ipduPaths, -1, ipduPath);
                
                this.UpdateAfterListChange(ipduPath, null, this.ipduPaths, args);
                return result2;
            }
            
            throw result.Exception;
        }
        
        public ElementCheckResult CheckRemoveIPduPath(IPduPath ipduPath)
        {
            DoAssert.IfArgumentNull(ipduPath, nameof(ipduPath));
            return this.CheckIsWriteable();
        }
        
        /// <summary>
        /// Returns false without raising an event when from equals to or InternalMove reports no
        /// move; on success the moved path is read at its new index to fill the event.
        /// </summary>
        public bool MoveIPduPath(int from, int to)
        {
            if (from == to)
            {
                return false;
            }
            
            if (this.ipduPaths.InternalMove(from, to))
            {
                IPduPath movedIPduPath = this.ipduPaths[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.ipduPaths, from, to, movedIPduPath);
                this.UpdateAfterListChange(null, null, this.ipduPaths, args);
                return true;
            }
            return false;
        }
        
        public bool MoveIPduPathTo(IPduPath ipduPath, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveIPduPathTo(ipduPath, destinationList, newIndex);
            if (result)
            {
                // The path is taken out of this list with the internal call, then inserted through
                // the destination's own IList.Insert, so the destination list handles its side of
                // the move.
                bool result2 = this.ipduPaths.InternalRemove(ipduPath);
                destinationList.Insert(newIndex, ipduPath);
                // The event is raised only on this list, with source index -1 and the destination
                // list and index describing where the path went.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.ipduPaths, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, ipduPath);
                
                this.UpdateAfterListChange(null, null, this.ipduPaths, args);
                return result2;
            }
            
            throw result.Exception;
        }
        
        public ElementCheckResult CheckMoveIPduPathTo(IPduPath ipduPath, IList destinationList, int newIndex)
        {
            // The && chain short-circuits: the destination must be an IInternalEntityList, removal
            // from here must be allowed, and the destination's owner must accept the add, each
            // checked only if the previous one succeeded.
            ElementCheckResult result = this.CheckIsWriteable() && BaseElement.CheckGetSubsettedProperty<IInternalEntityList>(destinationList, nameof(destinationList));
            result = result && this.CheckRemoveIPduPath(ipduPath);
            result = result && ((IEntityList) destinationList).EntityListOwner.CheckAdd(destinationList, ipduPath);

            return result;
        }
        
        public void ClearIPduPaths()
        {
            EvaluateResultForException(this.CheckIsWriteable());
            // The snapshot is taken before clearing so the Cleared event and DeleteChildren still
            // have the removed paths; for an empty list both receive an empty list.
            var removedList = new List<IPduPath>(this.ipduPaths);

            this.ipduPaths.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.ipduPaths, removedList);

            this.UpdateAfterListChange(null, null, this.ipduPaths, args);

            // Children are deleted only after the change has been published, so listeners see the
            // Cleared event while the paths still exist.
            this.DeleteChildren(removedList);
        }

        /// <summary>
        /// Gets a value indicating whether this element is allowed to be the target of an
        /// <see cref="Reference"/> element or not.
        /// </summary>
        public override bool ORefTargetAllowed => false;

        /// <summary>
        /// Creates the domain class info overriding the one from EntityObject
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Registers each field by name with getter and setter delegates, so generic code can
            // read and write them without knowing this class.
            var result = base.CreateDomainClassInfo();

            result.AddPrimitiveScalarFieldInfo<ComStackModuleType>("usedModules", item => ((IPduRoutingTable)item).usedModules, (item, value) => ((IPduRoutingTable)item).usedModules = value);
            // The list is registered with the owned-entities ID, matching the OwnedEntities
            // attribute on the field.
            result.AddListFieldInfo<IPduPath>("ipduPaths", item => ((IPduRoutingTable)item).ipduPaths, OwnedEntitiesAttribute.ID);
            result.AddPrimitiveScalarFieldInfo<Dictionary<PduValue, List<IPduPath>>>("ipduPathDictionary", item => ((IPduRoutingTable)item).ipduPathDictionary, (item, value) => ((IPduRoutingTable)item).ipduPathDictionary = value);
    
            return result;
        }
    }
}
