/*
 * Keeps the implementations that belong to one internal behaviour entity and keeps a cached
 * default implementation in step with the owner's DefaultImplementation reference. New items are
 * built against the owner passed to the constructor, which is stored as the namespace context.
 * Reading DefaultImplementation checks that reference first and can rewrite it to the first item.
 * The setter writes the reference and then raises change notifications. The copy paths rebuild the
 * collection through the base copy constructor and then run InitializeByORMapper.
 */
using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    [Serializable()]
    public class ImplementationCollection : torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemBaseCollection<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>
    {
        private const string DefaultImplementationPropertyName = "DefaultImplementationGui";

        /// <summary>
        /// Cache of the last default that was resolved. The getter compares it with the owner's
        /// reference target to decide whether anything needs to change.
        /// </summary>
        private ImplementationEntity defaultImplementation;

        /// <summary>
        /// Set only by UpdateInternalBehaviourContextAfterUpdate and separate from the namespace
        /// context given to the constructor. A copied collection starts with it unset.
        /// </summary>
        private InternalBehaviourEntity internalBehaviourContext;

        internal ImplementationCollection(InternalBehaviourEntity namespaceContext)
            : base(namespaceContext)
        {
            this.defaultImplementation = null;
            this.InitializeByConstructor();
        }

        public bool CheckAddNewImplementation(params EntityMessageContainer[] messages)
        {
            // Uses ThrowException as the error handling mode when the caller does not choose one.
            return this.CheckAddNewImplementation(ErrorHandlingEnum.ThrowException, messages);
        }

        public bool CheckAddNewImplementation(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.CheckAddNew(errorHandling, messages);
        }

        public new ImplementationEntity AddNewImplementation()
        {
            return this.AddNew();
        }

        public override ImplementationEntity CreateNew()
        {
            // Binds each new implementation to the owning entity. The cast throws if the namespace
            // context is not an InternalBehaviourEntity.
            return new ImplementationEntity((InternalBehaviourEntity)this.NamespaceContext);
        }

        /// <summary>
        /// Defines the default implementation
        /// </summary>
        /// <remarks>
        /// If no default implementation is specified, then an implementation is chosen as default implementation.
        /// </remarks>
        public ImplementationEntity DefaultImplementation
        {
            get
            {
                if (((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementation.CheckGetTarget())
                {
                    // The reference resolves, so its target becomes the candidate default. The
                    // cache is only touched when the candidate differs from it.
                    ImplementationEntity implementationsTarget = ((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementationTarget;
                    if (this.defaultImplementation != implementationsTarget)
                    {
                        if (implementationsTarget != null)
                        {
                            // A target that is not in this collection is replaced by the first
                            // item. If the collection is empty, the cache keeps its earlier value.
                            if (this.Contains(implementationsTarget))
                            {
                                this.defaultImplementation = implementationsTarget;
                            }
                            else if (this.Count > 0)
                            {
                                ((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementation.Update(this[0]);
                                // Only the field is updated on this path, so no ActualImage or
                                // DefaultImplementation notifications are raised here.
                                this.defaultImplementation = this[0];
                            }
                        }
                        else
                        {
                            this.defaultImplementation = implementationsTarget;
                        }
                    }
                }
                //DefaultImplementation removed without concequence, set the first implementation as default instead
                else if (((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementation.IsEmpty)
                {
                    // An empty reference is filled with the first item. With items [A, B], the
                    // reference is updated to A and the setter then caches A.
                    if (this.Count > 0)
                    {
                        ((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementation.Update(this[0]);
                        // This assigns through the setter rather than the field, so every
                        // implementation gets an "ActualImage" notification and the collection
                        // raises "DefaultImplementation". Nothing is notified when the
                        // collection is empty.
                        this.DefaultImplementation = this[0];
                    }
                }
                else
                {
                    // The reference neither resolves nor is empty, so the result is null.
                    this.defaultImplementation = null;
                }

                return this.defaultImplementation;
            }
            set
            {
                // Assigning the current value again writes nothing and raises no events.
                if (this.defaultImplementation != value)
                {
                    this.defaultImplementation = value;
                    ((InternalBehaviourEntity)this.NamespaceContext).DefaultImplementation.Update(value);
                    
                    // Every implementation is notified, because changing the default can change
                    // how each one is shown, not only the old and new default.
                    foreach (ImplementationEntity impl in this)
                    {
                        impl.FirePropertyChangedEvent("ActualImage");
                    }
                    this.NotifyPropertyChanged("DefaultImplementation");
                }
            }
        }

        protected ImplementationCollection(ImplementationCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only the two known copy kinds are accepted. Both need no work beyond the base copy,
            // and any other value throws an ArgumentException.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    break;
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(errorMessage);
            }
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps originals to copies already made, so a collection reached twice
            // during one deep copy yields a single shared copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                ImplementationCollection copied = new ImplementationCollection(this, CopyKind.DeepCopy, copyProtocol);
                copied.InitializeByORMapper();
                return copied;
            }
        }

        private InternalBehaviourEntity GetInternalBehaviourContext()
        {
            return this.internalBehaviourContext;
        }

        private void InitializeByConstructor()
        {
            // Runs InitializeSubsettedRolls only when the runtime type is exactly this class, so
            // subclasses skip it.
            if (this.GetType() == typeof(ImplementationCollection))
            {
                this.InitializeSubsettedRolls();
            }
        }

        protected InternalBehaviourEntity InternalBehaviourContext
        {
            get
            {
                return this.GetInternalBehaviourContext();
            }
        }

        public override object ShallowCopy()
        {
            //This method is declared abstract in the supertype and must be implemented in every subtype with the default functionality.

            ImplementationCollection copied = new ImplementationCollection(this, CopyKind.ShallowCopy, null);
            copied.InitializeByORMapper();
            return copied;
        }

        internal void UpdateInternalBehaviourContextAfterUpdate(InternalBehaviourEntity internalBehaviourContext)
        {
            this.internalBehaviourContext = internalBehaviourContext;
        }
    }
}
