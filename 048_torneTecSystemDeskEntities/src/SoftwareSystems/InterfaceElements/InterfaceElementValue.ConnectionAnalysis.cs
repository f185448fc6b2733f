using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// What the connection analysis records on an interface element: the connections it takes
    /// part in.
    /// </summary>
    public abstract partial class InterfaceElementValue
    {
        /// <summary>
        /// The system value the element belongs to: that of the nearest value element owning it.
        /// </summary>
        public torneTec.SystemDesk.Entities.Systems.SystemValue OwnerSystemValue
        {
            get
            {
                for (HierarchicallyEntity owner = this.Owner; owner != null; owner = owner.Owner)
                {
                    if (owner is torneTec.SystemDesk.Entities.Systems.SystemValue)
                    {
                        return (torneTec.SystemDesk.Entities.Systems.SystemValue)owner;
                    }
                    if (owner is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement)
                    {
                        return ((torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement)owner).OwnerSystemValue;
                    }
                }
                return null;
            }
        }

        [NonSerialized]
        private ObjectReferenceList<ObjectReference> involvedInterfaceElementConnectionValues;

        [NonSerialized]
        private InterfaceElementConnectionValue involvedExternallyDefinedInterfaceElementConnectionValue;

        /// <summary>
        /// The connections of the connection analysis this element takes part in (as references,
        /// read through AliveTargets).
        /// </summary>
        public ObjectReferenceList<ObjectReference> InvolvedInterfaceElementConnectionValues
        {
            get
            {
                if (this.involvedInterfaceElementConnectionValues == null)
                {
                    this.involvedInterfaceElementConnectionValues = new ObjectReferenceList<ObjectReference>(this);
                }
                return this.involvedInterfaceElementConnectionValues;
            }
        }

        /// <summary>
        /// The connection to an externally defined element (a signal mapping of the system) this
        /// element takes part in; one at most.
        /// </summary>
        public InterfaceElementConnectionValue InvolvedExternallyDefinedInterfaceElementConnectionValue
        {
            get { return this.involvedExternallyDefinedInterfaceElementConnectionValue; }
            set { this.involvedExternallyDefinedInterfaceElementConnectionValue = value; }
        }

        /// <summary>
        /// Whether this (provided) element can serve the receiver: the same rule as
        /// IsCompatibleInterfaceElement (compatible interfaces, equal part names). The messages
        /// are not written to.
        /// </summary>
        public bool IsCompatibleProvidedElementFor(IInterfaceElementValue receiver, System.Collections.Generic.List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            InterfaceElementValue receiverValue = receiver as InterfaceElementValue;
            return receiverValue != null && this.IsCompatibleInterfaceElement(receiverValue);
        }

        /// <summary>
        /// IsCompatibleInterfaceElement in the form that collects check messages (none are written).
        /// </summary>
        public bool IsCompatibleInterfaceElement(InterfaceElementValue interfaceElement, System.Collections.Generic.List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            return this.IsCompatibleInterfaceElement(interfaceElement);
        }

        /// <summary>Records that the element takes part in the connection; returns its index.</summary>
        public int AddInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            ObjectReference newOR;
            int internalIndex = this.InvolvedInterfaceElementConnectionValues.InternalAdd(item, out newOR);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.InvolvedInterfaceElementConnectionValues, internalIndex, newOR);
            UpdateAfterORListChange(null, newOR, this.involvedInterfaceElementConnectionValues, args);
            return internalIndex;
        }

        /// <summary>Forgets that the element takes part in the connection.</summary>
        public bool RemoveInvolvedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            ObjectReference oldOR;
            bool removed = this.InvolvedInterfaceElementConnectionValues.InternalRemove(item, out oldOR);
            if (removed)
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.InvolvedInterfaceElementConnectionValues, -1, oldOR);
                UpdateAfterORListChange(item, oldOR, this.involvedInterfaceElementConnectionValues, args);
                oldOR.Delete();
            }
            return removed;
        }

        /// <summary>Forgets all connections the element takes part in.</summary>
        public void ClearInvolvedInterfaceElementConnectionValues()
        {
            System.Collections.Generic.List<ObjectReference> oldChildren = new System.Collections.Generic.List<ObjectReference>(this.InvolvedInterfaceElementConnectionValues);
            this.involvedInterfaceElementConnectionValues.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.InvolvedInterfaceElementConnectionValues, oldChildren);
            UpdateAfterORListChange(null, null, this.involvedInterfaceElementConnectionValues, args);
            DeleteChildren(oldChildren);
        }
    }
}
