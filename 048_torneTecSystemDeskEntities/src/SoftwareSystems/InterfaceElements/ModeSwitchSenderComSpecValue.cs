using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
/// <summary>
/// This class is an implementation class for the AUTOSAR specific domain entity type. 
/// </summary>
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// This class is used to represent channel related values for ModeSwitchInterfaces in DataInstances.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public sealed class ModeSwitchSenderComSpecValue : SynchronizableValueElement
    {
        [OwnedEntities]
        private AcknowledgementRequest modeSwitchAcknowledgement;
        private static DomainClassInfo staticClassInfo;
        /// <summary>
        /// A freshly created value starts with a queue length of 1 until synchronization or a
        /// setter changes it.
        /// </summary>
        private int modeSwitchQueueLength = 1;

        #region Creation
        /// <summary>
        /// LibraryElementLink must be set before SynchronizeFromLibrary, because the
        /// synchronization reads its values from that link.
        /// </summary>
        internal static ModeSwitchSenderComSpecValue CreateNew(ModeDeclarationGroupValue owner, ModeSwitchSenderComSpec libraryElement)
        {
            var result = new ModeSwitchSenderComSpecValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        internal ModeSwitchSenderComSpecValue(ModeDeclarationGroupValue owner)
            : base(owner)
        {
        }

        /// <summary>
        /// Parameterless constructor for the ORM only. Fields keep their initializers, such as
        /// queue length 1, until loaded values overwrite them.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ModeSwitchSenderComSpecValue()
        {
        }
        #endregion

        #region Copy construction
        private ModeSwitchSenderComSpecValue(ModeSwitchSenderComSpecValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.modeSwitchAcknowledgement != null)
            {
                // Deep copy through the same protocol gives the new value its own
                // AcknowledgementRequest instead of sharing the source's owned child.
                this.modeSwitchAcknowledgement = source.modeSwitchAcknowledgement.DeepCopy(copyProtocol) as AcknowledgementRequest;
            }
            InitializePrimitivesForCopy(source);
            // The copied child still points at the old owner until it is re-parented here. This
            // must run after the child is assigned above.
            UpdateOwnerAfterCopy(this.modeSwitchAcknowledgement);
        }
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Guard on non-null so that a null child cannot match an empty field and report a
            // deletion that never happened.
            if ((child == this.modeSwitchAcknowledgement) &&
                (this.modeSwitchAcknowledgement != null))
            {
                var oldItem = this.modeSwitchAcknowledgement;
                this.modeSwitchAcknowledgement = null;
                UpdateAfterPropertyChange(oldItem, null, "ModeSwitchAcknowledgement");
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each source to its single copy. Asking again returns that
            // copy, so shared references and cycles in one copy run yield one clone, not
            // duplicates or endless recursion.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ModeSwitchSenderComSpecValue result = new ModeSwitchSenderComSpecValue(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }
        private void InitializePrimitivesForCopy(ModeSwitchSenderComSpecValue source)
        {
            if (this.modeSwitchQueueLength != source.modeSwitchQueueLength)
            {
                this.modeSwitchQueueLength = source.modeSwitchQueueLength;
                // Primitive copy property 'ModeSwitchQueueLength', no update notification required
            }
        }
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitive fields are taken from the source before the base class applies its own
            // shallow update.
            this.InitializePrimitivesForCopy((ModeSwitchSenderComSpecValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion

        #region Primitive properties
        [UncheckedGetter]
        [PropertyChangedEvent]
        /// <summary>
        /// Gets or sets the value of the property ModeSwitchQueueLength. Throws an exception of type EntityException if there is a problem.
        /// </summary>
        public int ModeSwitchQueueLength
        {
            get
            {
                return this.modeSwitchQueueLength;
            }
            set
            {
                ElementCheckResult result = this.TrySetModeSwitchQueueLength(value);
                EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// Tries to set the value of the property ModeSwitchQueueLength.
        /// </summary>
        /// <returns>A check result indicating whether the value could be set.</returns>
        public ElementCheckResult TrySetModeSwitchQueueLength(int value)
        {
            ElementCheckResult result = this.CheckSetModeSwitchQueueLength(value);
            // The check result is used as a bool. Assigning the current value passes the check but
            // changes nothing, so no update notification is raised.
            if ((result) &&
                (this.modeSwitchQueueLength != value))
            {
                this.modeSwitchQueueLength = value;
                // Marks the change as relevant to the synchronization update counter, unlike the
                // direct writes made during synchronization or copying.
                UpdateAfterPrimitiveChange("ModeSwitchQueueLength", SynchronizationRelevanceKind.UpdateCounter);
            }
            return result;
        }
        /// <summary>
        /// Checks if TrySetModeSwitchQueueLength can be called with the specified value.
        /// </summary>
        public ElementCheckResult CheckSetModeSwitchQueueLength(int value)
        {
            return this.CheckIsModeSwitchQueueLengthWriteable();
        }
        /// <summary>
        /// Checks if ModeSwitchQueueLength property is currently writeable.
        /// </summary>
        public ElementCheckResult CheckIsModeSwitchQueueLengthWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        #endregion
        #region Non-primitive properties
        [PropertyChangedEvent]
        [UncheckedGetter]
        /// <summary>
        /// Gets the value of the property ModeSwitchAcknowledgement.
        /// </summary>
        public AcknowledgementRequest ModeSwitchAcknowledgement
        {
            get
            {
                return this.modeSwitchAcknowledgement;
            }
        }
        #endregion

        #region Element operations
        /// <summary>
        /// Checks if a SetNewModeSwitchAcknowledgement call is currently possible.
        /// </summary>
        public ElementCheckResult CheckSetNewModeSwitchAcknowledgement()
        {
            return this.CheckIsModeSwitchAcknowledgementWriteable();
        }
        /// <summary>
        /// Checks if property value ModeSwitchAcknowledgement is writable at the time of the call.
        /// </summary>
        public ElementCheckResult CheckRemoveModeSwitchAcknowledgement()
        {
            return this.CheckIsModeSwitchAcknowledgementWriteable();
        }
        /// <summary>
        /// Returns a check result indicating whether the property ModeSwitchAcknowledgement (element AcknowledgementRequest) can be changed.
        /// </summary>
        public ElementCheckResult CheckIsModeSwitchAcknowledgementWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }
        /// <inheritdoc />
        public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
        {
            // Writability of both properties is decided by the owning group. The cast assumes the
            // owner is always a ModeDeclarationGroupValue, as the creation paths enforce; any
            // other owner throws InvalidCastException.
            return ((ModeDeclarationGroupValue)this.Owner).CheckIsProvidedComSpecWriteable();
        }
        /// <summary>
        /// Creates a new AcknowledgementRequest below ModeSwitchAcknowledgement if none is assigned yet and returns the assigned one. Throws an exception of type EntityException if the property is not writeable.
        /// </summary>
        public AcknowledgementRequest SetNewModeSwitchAcknowledgement()
        {
            ElementCheckResult result = this.CheckSetNewModeSwitchAcknowledgement();
            EvaluateResultForException(result);
            // Idempotent: when a request already exists, it is returned unchanged and no change
            // notification is raised.
            if (this.modeSwitchAcknowledgement == null)
            {
                this.modeSwitchAcknowledgement = new AcknowledgementRequest(this);
                UpdateAfterPropertyChange(null, this.modeSwitchAcknowledgement, "ModeSwitchAcknowledgement");
            }
            return this.modeSwitchAcknowledgement;
        }
        /// <summary>
        /// Removes the AcknowledgementRequest of ModeSwitchAcknowledgement.
        /// </summary>
        public void RemoveModeSwitchAcknowledgement()
        {
            // The check result is passed to EvaluateResultForException, so a property that is not
            // writeable stops the removal with an exception.
            ElementCheckResult result = this.CheckRemoveModeSwitchAcknowledgement();
            EvaluateResultForException(result);
            if (this.modeSwitchAcknowledgement != null)
            {
                this.modeSwitchAcknowledgement.Delete();
                UpdateAfterPropertyChange(this.modeSwitchAcknowledgement, null, "ModeSwitchAcknowledgement");
            }
        }
        #endregion
        #region Synchronization
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            var result = base.InternalSynchronizeFromLibrary();
            var libraryLink = (ModeSwitchSenderComSpec)this.LibraryElementLink;
            result.AddRange(SynchronizePrimitiveClonableProperty<AcknowledgementRequest>(() => libraryLink.ModeSwitchAcknowledgement,
                (item) =>
                {
                    if (item == null)
                    {
                        // A library value of null clears the local request, so an acknowledgement
                        // present only locally does not survive synchronization.
                        this.RemoveModeSwitchAcknowledgement();
                    }
                    else
                    {
                        // Reuses an existing request or creates one owned by this value.
                        // DeepUpdate then copies the library's content into it, so the library's
                        // own AcknowledgementRequest instance is never attached here.
                        this.SetNewModeSwitchAcknowledgement();
                        this.modeSwitchAcknowledgement.DeepUpdate(item);
                    }
                }
));
            result.AddRange(SynchronizePrimitiveProperty<int>(() => libraryLink.ModeSwitchQueueLength,
                (item) =>
                {
                    // Writes the field directly, with no writability check and no
                    // UpdateAfterPrimitiveChange notification. Library synchronization therefore
                    // still applies while the owner reports the com spec as read-only.
                    this.modeSwitchQueueLength = item;
                }
));
            return result;
        }
        #endregion
        #region ORM
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var result = base.CreateDomainClassInfo();
            // The OwnedEntities flag must match the attribute on the field, so that the ORM treats
            // the request as a child owned by this value.
            result.AddElementScalarFieldInfo<AcknowledgementRequest>("modeSwitchAcknowledgement",     // Base field name
              GetModeSwitchAcknowledgement, SetModeSwitchAcknowledgement,                // Field Accessors
              OwnedEntitiesAttribute.ID);                                                                            // Flags
            result.AddPrimitiveScalarFieldInfo<System.Int32>("modeSwitchQueueLength",     // Base field name
              GetModeSwitchQueueLength, SetModeSwitchQueueLength);                // Field Accessors
            return result;
        }
        private static AcknowledgementRequest GetModeSwitchAcknowledgement(IBaseElement item)
        {
            return ((ModeSwitchSenderComSpecValue)item).modeSwitchAcknowledgement;
        }
        private static void SetModeSwitchAcknowledgement(IBaseElement item, AcknowledgementRequest value)
        {
            ((ModeSwitchSenderComSpecValue)item).modeSwitchAcknowledgement = value;
        }
        private static System.Int32 GetModeSwitchQueueLength(IBaseElement item)
        {
            return ((ModeSwitchSenderComSpecValue)item).modeSwitchQueueLength;
        }
        private static void SetModeSwitchQueueLength(IBaseElement item, System.Int32 value)
        {
            ((ModeSwitchSenderComSpecValue)item).modeSwitchQueueLength = value;
        }
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Lazily built once and shared by every instance of this class. It is created on first
            // use, with no locking.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        #endregion
    }
}
