using System;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using Telerik.OpenAccess;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents a relative reference to an object <see cref="ModeDeclaration"/>.
    /// </summary>
    /// <seealso cref="ModeDeclaration"/>
    /// <seealso cref="ObjectReference.ITargetDeletionObserver"/>
    [Serializable]
    [DomainClassInfo]
    [Persistent]
    public sealed class DependentOnModeIRef : BaseElement
                                       , ISortable
                                       , IComparable
                                    , ObjectReference.ITargetDeletionObserver
    {
		[OwnedEntities]
        [DefaultFetchGroup(true)]
        private ObjectReference portReference;
		[OwnedEntities]
        [DefaultFetchGroup(true)]
        private ObjectReference modeDeclarationGroupReference;
		[OwnedEntities]
		[DefaultFetchGroup(true)]
        private ObjectReference modeDeclarationReference;
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Clears the reference field that holds the given child and returns true;
        /// otherwise delegates to the base implementation.
        /// </summary>
        protected override bool DeletePropertyChild( BaseElement child )
        {
            // Each reference is compared by identity so that the ORM can detach exactly the owned
            // reference being removed; anything else is handled by the base class.
            if (child == portReference)
            {
                portReference = null;
                return true;
            }
            if (child == modeDeclarationReference)
            {
                modeDeclarationReference = null;
                return true;
            }

            if (child == modeDeclarationGroupReference)
            {
                modeDeclarationGroupReference = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #region construction / destruction / initialization

        /// <summary>
        /// Constructor (only for internal ORM purposes)
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DependentOnModeIRef()
        {
        }

        /// <summary>
        /// Constructor creating an instance.
        /// </summary>
        internal DependentOnModeIRef(
            NamedEntity owner, NamedEntity port, NamedEntity modeDeclarationGroup, ModeDeclaration modeDeclaration)
            :
            base((BaseElement)owner)
        {
            SetReferences(port, modeDeclarationGroup, modeDeclaration);
        }

        /// <summary>
        /// Initializes the instance after loading and subscribes to property changes of the referenced port.
        /// </summary>
        public override void InitializeByORMapper()
        {
            // Runs after loading and after deep copying, so both paths end up subscribed to the
            // referenced port.
            base.InitializeByORMapper();

            // there is currently no other way for being notified...
            Port.PropertyChanged += new PropertyChangedEventHandler(PortPropertyChanged);
        }

        private void PortPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only an interface change can leave the stored mode group foreign to the port; other
            // property changes of the port are ignored.
            if (e.PropertyName == "InterfacePart")
            {
                // 1. make sure we don't hang around if not necessary anymore... (this also is important in case
                // of element copying)
                if (!IsDeleted)
                {
                    // here we are in serious trouble if the port is not specified...
                    if ((Port.InterfacePart == null) ||
                        ((Port.InterfacePart.TypeElement != ModeDeclarationGroupPart.Owner)))
                    {
                        // we will void our existence... (the guard is necessary, since this event may be sent during
                        // our cleanup process)
                        Delete();
                        // this should also have the right behavior if the complete runnableitem is deleted...
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets a reference to an element contained within a port of
        /// the parent <see cref="IModeDependentElement"/> element.
        /// </summary>
        /// <remarks>
        /// TORNETEC_ACCESS_IS_GETTER
        /// </remarks>
        [UncheckedGetter]
        public PortElement Port
        {
            get
            {
                // Throws if portReference has been cleared by DeletePropertyChild or was never
                // set, so callers must not use this after the reference is removed.
                return (PortElement)portReference.Target;
            }
        }


        /// <summary>
        /// Gets a reference to the <see cref="ModeDeclarationGroupPart"/> of a mode declaration group to which the referenced mode belongs.
        /// </summary>
        /// <remarks>
        /// TORNETEC_ACCESS_IS_GETTER
        /// </remarks>
        [UncheckedGetter]
        public ModeDeclarationGroupPart ModeDeclarationGroupPart
        {
            get
            {
                // Same rule as Port: valid only while modeDeclarationGroupReference is set.
                return (ModeDeclarationGroupPart)modeDeclarationGroupReference.Target;
            }
        }
        
        /// <summary>
        /// Initializes references...
        /// </summary>
        private void SetReferences(
            NamedEntity port,
            NamedEntity modeDeclarationGroup,
            ModeDeclaration modeDeclaration)
        {
            // All three references are owned by this element and registered with this as observer,
            // which is what routes target deletions into OnTargetDeletion.
            SetORProperty(portReference, newOr => portReference = newOr, port, this, null, SynchronizationRelevanceKind.Ignored);
            SetORProperty(modeDeclarationGroupReference, newOr => modeDeclarationGroupReference = newOr, modeDeclarationGroup, this, null, SynchronizationRelevanceKind.Ignored);
            SetORProperty(modeDeclarationReference, newOr => modeDeclarationReference = newOr, modeDeclaration, this, null, SynchronizationRelevanceKind.Ignored);
		}



        #region ITargetDeletionObserver

        /// <summary>
        /// This method will be called automatically if necessary by torneTec.SystemDesk.Entities.
        /// Deletes this instance when the target of one of its references is deleted.
        /// </summary>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // Only deletion of one of the three owned references concerns this element;
            // notifications for any other reference fall through unchanged.
            if (oRef == portReference || oRef == modeDeclarationGroupReference || oRef == modeDeclarationReference)
            {
                // we will void our existence...
                if (!IsDeleted) 
                {
                    // Delete may itself trigger further target deletion or property change
                    // notifications, so the IsDeleted guard keeps this element from being deleted
                    // twice.
                    Delete();
                }
            }
        }

        #endregion ITargetDeletionObserver

        /// <summary>
		/// Gets a reference to the referenced <see cref="ModeDeclaration"/>.
        /// </summary>
        /// <remarks>
        /// TORNETEC_ACCESS_IS_GETTER
        /// </remarks>
        public ModeDeclaration ModeDeclaration
        {
            get
            {
				// Same rule as Port: valid only while modeDeclarationReference is set.
				return (ModeDeclaration)modeDeclarationReference.Target;
            }
        }

        /// <summary>
        /// Constructor for deep copying.
        /// </summary>
        private DependentOnModeIRef(DependentOnModeIRef source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Each reference is copied through the same copy protocol, so targets already copied
            // in this operation resolve to their copies.
            this.portReference = (ObjectReference)source.portReference.DeepCopy(copyProtocol);
            this.modeDeclarationGroupReference = (ObjectReference)source.modeDeclarationGroupReference.DeepCopy(copyProtocol);
            this.modeDeclarationReference = (ObjectReference)source.modeDeclarationReference.DeepCopy(copyProtocol);

            // The deep-copied references must point back to this new element as their owner,
            // otherwise deletion notifications and ownership-based persistence would still refer
            // to the source element.
            this.UpdateOwnerAfterCopy(this.portReference);
            this.UpdateOwnerAfterCopy(this.modeDeclarationGroupReference);
            this.UpdateOwnerAfterCopy(this.modeDeclarationReference);
        }

        /// <summary>
        /// See <see cref="BaseElement.DeepCopy"/> for a description of copying semantics.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the already copied instance keeps identity when the same element is
            // reached twice during one copy operation, so one source never produces two copies.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                DependentOnModeIRef result = new DependentOnModeIRef(this, copyProtocol);
                // Re-subscribe the copy to its own port's PropertyChanged; the constructor path
                // does not do this, so without it a copied element would never delete itself when
                // its port's interface changes.
                result.InitializeByORMapper();
                return result;
            }
        }

        /// <summary>
        /// Always reports this instance as greater, so sorting gives no meaningful order among
        /// these elements.
        /// </summary>
        public int CompareTo(object obj)
        {
            return 1;
        }

        /// <summary>
        /// Raised when the position of this element in a sorted list must be updated; nothing in
        /// this element changes its order (see CompareTo), so it is never raised.
        /// </summary>
        public event EventHandler OnNeedsUpdatePosition
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Sets the sequence number of this element.
        /// </summary>
        public void SetSequenceNo(int no)
        {
            sequenceNo = no;
        }

        [Telerik.OpenAccess.Transient]
        private int sequenceNo;

        /// <summary>
        /// Creates the domain class information describing the reference fields of this class.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // These field descriptions must name the private fields exactly and carry the
            // owned-entities marker, matching the OwnedEntities attributes on the fields.
            info.AddElementScalarFieldInfo<ObjectReference>(
                "portReference",
                delegate(IBaseElement item) { return ((DependentOnModeIRef)item).portReference; },
                delegate(IBaseElement item, ObjectReference value) { ((DependentOnModeIRef)item).portReference = value; },
                BaseElement.OwnedEntitiesAttribute.ID);
			info.AddElementScalarFieldInfo<ObjectReference>(
				"modeDeclarationGroupReference",
				delegate(IBaseElement item) { return ((DependentOnModeIRef)item).modeDeclarationGroupReference; },
				delegate(IBaseElement item, ObjectReference value) { ((DependentOnModeIRef)item).modeDeclarationGroupReference = value; },
				BaseElement.OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>(
                "modeDeclarationReference",
                delegate(IBaseElement item) { return ((DependentOnModeIRef)item).modeDeclarationReference; },
                delegate(IBaseElement item, ObjectReference value) { ((DependentOnModeIRef)item).modeDeclarationReference = value; },
                BaseElement.OwnedEntitiesAttribute.ID);
            return info;
		}

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built once and shared by all instances; the check is not
            // synchronized, so concurrent first calls may each build one.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }
	}
}
