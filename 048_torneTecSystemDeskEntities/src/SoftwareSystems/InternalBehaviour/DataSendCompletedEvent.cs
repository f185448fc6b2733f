namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

    /// <summary>
    /// Represents an in port processing termination event for the usage with the transmit and receive primitives of the AUTOSAR RTE interface.
    /// </summary>
    [Serializable()]
    public class DataSendCompletedEvent : RteEvent, IWaitPointTriggerEvent
    {
        #region Default Icon
        /// <summary>
        /// Key under which property error messages for DataSendPoint are kept; the check methods
        /// remove it before re-checking when errors are reported as messages.
        /// </summary>
        private const string DataSendPointPropertyName = "DataSendPointGui";

        /// <summary>
        /// Default icon for an in port processing termination event.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.DataSendCompletedEventIcon", SoftwareSystemsProperties.SoftwareSystemsResources.DataSendCompletedEventIcon);

        /// <summary>
        /// Gets the default icon for an in port processing termination event.
        /// </summary>
        /// <remarks>
        ///  <para>
        ///    Used for entities without overridden icon.
        ///  </para>
        /// </remarks>
        public static Image DefaultEntityIcon
        {
            get
            {
                return DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Available entity Icons for this entity including the DefaultIcon.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

        #endregion  // Icons

        private ObjectReference dataSendPoint;

        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private Guid variantValue;

        /// <summary>
        /// Implements shallow copying.
        /// </summary>
        /// <param name="sourceEntity">The source entity to copy data from.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Adds nothing to the base update; dataSendPoint is copied in the copy constructor
            // instead.
            base.ShallowEntityUpdate(sourceEntity);
        }

        private static string DefaultName(Namespace owner)
        {
            // The generated name is made unique among the owner's members. The owner is
            // dereferenced here, before the base constructor runs, so a null owner fails at this
            // point.
            return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.DataSendCompletedEventPrefix);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSendCompletedEvent"/> class.
        /// </summary>
        /// <param name="dataSendPoint">
        /// Access should intend to access a send point.
        /// </param>
        /// <param name="owner">Internal behaviour the event belongs to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        public DataSendCompletedEvent(DataAccessDetail dataSendPoint, InternalBehaviourEntity owner)
            : this(DefaultName(owner), dataSendPoint, owner, null)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataSendCompletedEvent"/> class.
        /// </summary>
        /// <param name="dataSendPoint">
        /// Access should intend to send point access.
        /// </param>
        /// <param name="owner">Internal behaviour the event belongs to.</param>
        /// <param name="runnable"><see cref="Runnable"/> instance the event refers to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        public DataSendCompletedEvent(DataAccessDetail dataSendPoint, InternalBehaviourEntity owner, Runnable runnable)
            : this(DefaultName(owner), dataSendPoint, owner, runnable)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DataSendCompletedEvent"/> class.
        /// </summary>
        /// <param name="name">Defines the string name of the runnable instance.</param>        
        /// <param name="dataSendPoint">
        /// Access should intend to send point access.
        /// </param>
        /// <param name="owner">Internal behaviour the event belongs to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        public DataSendCompletedEvent(string name, DataAccessDetail dataSendPoint, InternalBehaviourEntity owner)
            : this(name, dataSendPoint, owner, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSendCompletedEvent"/> class.
        /// </summary>
        /// <param name="name">Defines the string name of the runnable instance.</param>        
        /// <param name="dataSendPoint">
        /// Access should intend to send access.
        /// </param>
        /// <param name="owner">Internal behaviour the event belongs to.</param>
        /// <param name="runnable"><see cref="Runnable"/> instance the event refers to.</param>
        /// <exception cref="ArgumentNullException">
        /// Thrown, if the parameter <paramref name="owner"/> isn't set.
        /// </exception>
        public DataSendCompletedEvent(string name, DataAccessDetail dataSendPoint, InternalBehaviourEntity owner, Runnable runnable)
            : base(name, owner, runnable)
        {
            // Must run before Update: Initialize creates the empty ObjectReference that the next
            // line writes into.
            this.InitializeByConstructor();
            // The reference object stays the same and only its target changes, so it stays
            // registered as an owned entity under "DataSendPoint".
            this.dataSendPoint.Update(dataSendPoint);
        }

        /// <summary>
        /// Gets dictionary of available entity icons for this entity class including the DefaultIcon.
        /// </summary>
        public override EntityImageDictionary EntityImages
        {
            get
            {
              // Adds this class's icons to whatever the base class offers.
              return ((base.EntityImages).AddRange(AllIcons));
            }
        }

        /// <summary>
        /// Gets entity icon when the entity doesn't have an explicitly set icon.
        /// </summary>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
              return DefaultIcon;
            }
        }

        /// <summary>
        /// <para>
        ///  Checks if a connection can be established between <paramref name="this"/> RteEvent and another one.
        /// </para>
        /// <para>
        ///  Two rte events are compatible if they have the same type, trigger and referenced member.
        /// </para>
        /// </summary>
        /// <param name="compareRteEvent">The rte event used for compatibility checking.</param>
        /// <returns>
        ///  <para>
        /// <see langword="true"/>, if the events are compatible.
        /// </para>
        /// <para>
        /// <see langword="false"/>, otherwise.
        /// </para>
        /// </returns>
        public override bool IsCompatible(RteEvent compareRteEvent)
        {
            bool result = base.IsCompatible(compareRteEvent);

            if (result)
            {                
                // The cast assumes the base check returns true only for an event of the same type,
                // so it cannot fail here.
                DataSendCompletedEvent rteEvent = (DataSendCompletedEvent)compareRteEvent;
                
                // Both events must agree on whether their send point target can be read. If it can
                // be read on neither, they are compatible without comparing targets.
                result = (result && (this.DataSendPoint.CheckGetTarget() == rteEvent.DataSendPoint.CheckGetTarget()));

                if (result && this.DataSendPoint.CheckGetTarget())
                {
                    // Targets are compared by reference, so two events are compatible only when
                    // they point to the same DataAccessDetail instance.
                    result = (result && (this.DataSendPointTarget == rteEvent.DataSendPointTarget));
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataSendCompletedEvent"/> class.
        /// </summary>
        /// <param name='init'>
        /// <see cref="ORObjectInitialization"/> parameter.
        /// </param>
        public DataSendCompletedEvent(ORInitialize init) 
          : base(init)
        {
            // An object loaded by the OR mapper skips the normal constructors and would otherwise
            // have a null dataSendPoint; unlike the constructor path, it is neither registered nor
            // made persistent here.
            this.Initialize();
        }

        /// <summary>
        ///  Copy constructor that disables the Undo-Redo operations during the copy process.
        /// </summary>
        /// <param name='source'>
        /// Source element to copy from.
        /// </param>
        /// <param name="copyKind">
        /// Kind of copying process.
        /// </param>
        /// <param name="copyProtocol">
        /// Stores the information about the copying process. If null,
        ///        then a new CopyProtocol object will be created.
        /// </param>
        protected DataSendCompletedEvent(DataSendCompletedEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy clones the reference through the copy protocol, so a reference
                    // copied more than once in the same operation resolves to one clone.
                    this.dataSendPoint = source.dataSendPoint.DeepCopy(copyProtocol) as ObjectReference;
                    break;

                case CopyKind.ShallowCopy:
                    // A shallow copy gives this copy its own ObjectReference object, so
                    // retargeting it does not affect the source.
                    this.dataSendPoint = source.dataSendPoint.ShallowCopy() as ObjectReference;
                    break;
                
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }

            // Makes the copied reference belong to this event instead of to the source.
            this.UpdateOwnerAfterCopy(this.dataSendPoint);
        }

        /// <summary>
        /// Checks getting of the particular variant DataSendPoint. 
        /// </summary>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the reference ObjectReference is of a desired variant, if the caller is a member of the variant's
        ///     class instance and if the values were set.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool CheckGetDataSendPoint(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDataSendPoint(ErrorHandlingEnum.Both, messages);
        }

        internal bool CheckGetDataSendPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // With Messages handling, a stale error for this property is cleared first. The getter
            // has no conditions, so it always succeeds.
            if (errorHandling == ErrorHandlingEnum.Messages)
            {
                this.PropertyErrorMessages.Remove(DataSendPointPropertyName);
            }
            
            return true;
        }

        /// <summary>
        /// Checks setting of the particular variant DataSendPoint. 
        /// </summary>
        /// <param name="value">Value that shall be set.</param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the caller is a member of the variant's
        ///     class instance, it is writeable and the value is valid.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool CheckSetDataSendPoint(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetDataSendPoint(value, ErrorHandlingEnum.Both, messages);
        }

        internal bool CheckSetDataSendPoint(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Messages)
            {
                this.PropertyErrorMessages.Remove(DataSendPointPropertyName);
            }

            // The only rule for setting is that the entity is writeable; the value itself,
            // including null, is not checked.
            bool result = this.CheckIsWriteable(errorHandling, messages);

            return result;
        }

        /// <summary>
        /// Gets and sets the particular variant DataSendPoint. 
        /// </summary>
        public ObjectReference DataSendPoint
        {
            get 
            {
                ObjectReference value;
                // With Exceptions handling, a failed check throws instead of returning false, so
                // value is always assigned from the field.
                this.TryGetDataSendPoint(out value, ErrorHandlingEnum.Exceptions);
                return value;
            }
            set
            {
                this.TrySetDataSendPoint(value, ErrorHandlingEnum.Exceptions);
            }
        }

        /// <summary>
        /// Gets the resolved target of the ObjectReference DataSendPoint of the particular variant DataSendPoint. 
        /// </summary>
        public DataAccessDetail DataSendPointTarget
        {
          get
          {
            ObjectReference value;
            this.TryGetDataSendPoint(out value, ErrorHandlingEnum.Exceptions);
            // Returns null when no target is set or when the target is not a DataAccessDetail.
            return value.Target as DataAccessDetail;
          }
        }       
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already in the protocol keeps cyclic or shared references from
            // being copied twice.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            DataSendCompletedEvent copy = new DataSendCompletedEvent(this, CopyKind.DeepCopy, copyProtocol);

            // The copy constructor does not run the normal constructor setup, so subsetted roles
            // are registered here.
            copy.InitializeByORMapper();
            return copy;
        }

        private ObjectReference GetDataSendPoint()
        {
            return this.dataSendPoint;
        }

        private void Initialize()
        {
            this.dataSendPoint = new ObjectReference(null, typeof(DataAccessDetail));
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
            // The exact-type test lets a subclass run its own registration and persistence after
            // its fields are set, rather than from this base constructor.
            if (this.GetType() == typeof(DataSendCompletedEvent))
            {
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(DataSendCompletedEvent))
            {
                // Persisted only after the roles are registered, so the mapper stores a fully
                // built object.
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Overridden since ORMapper bypasses constructor when creating objects.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(DataSendCompletedEvent))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Initializes the rolls with subsetted collections.
        /// </summary>
        /// <remarks>
        /// Overridden since ORMapper bypasses constructor when creating objects.
        /// </remarks>
        protected override void InitializeSubsettedRolls()
        {
            // The reference is registered before the base roles, so it counts as an owned child of
            // this event.
            this.OwnedEntities.RegisterEntity(this.dataSendPoint, this, "DataSendPoint");
            base.InitializeSubsettedRolls();
        }

        internal void SetDataSendPoint(ObjectReference value)
        {
            // Compares references, so assigning the same instance raises no change notification.
            // The registered reference object is kept and only updated from the given one, so it
            // stays owned under "DataSendPoint".
            if (this.dataSendPoint != value)
            {
                this.dataSendPoint.Update(value);
                this.NotifyPropertyChanged("DataSendPoint");
            }
        }

        /// <summary>
        ///  Shallow copy without OR-Mapper object initialisation.
        /// </summary>
        /// <remarks>
        ///  To initialize objects refer to the respective ORInitializeByMapper method.
        /// </remarks>
        /// <returns>
        ///  Shallow copy.
        /// </returns>
        public override object ShallowCopy()
        {
            DataSendCompletedEvent copy = new DataSendCompletedEvent(this, CopyKind.ShallowCopy, null);
            // Copies the remaining base state from the source without the OR-mapper setup.
            copy.InitializeShallowCopy(this);
            return copy;
        }

        private bool TryGetDataSendPoint(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckGetDataSendPoint(errorHandling, messages))
            {
                value = this.GetDataSendPoint();
            }
            else
            {
                success = false;
                // Never reached while CheckGetDataSendPoint always returns true.
                value = default(ObjectReference);
            }

            return success;
        }

        /// <summary>
        /// Tries to get the particular variant DataSendPoint. 
        /// </summary>
        /// <param name="value">
        /// Returns value if getting is valid.
        /// </param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if the getting of the value was successful.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool TryGetDataSendPoint(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataSendPoint(out value, ErrorHandlingEnum.Both, messages);
        }

        private bool TrySetDataSendPoint(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            if (this.CheckSetDataSendPoint(value, errorHandling, messages))
            {
                this.SetDataSendPoint(value);
            }
            else
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Tries to set the particular variant DataSendPoint. 
        /// </summary>
        /// <param name="value">Value that shall be set.</param>
        /// <param name="messages">Appends messages to this list.</param>
        /// <returns>
        ///   <para>
        ///     <see langword="true"/> if setting of the value was successful.
        ///   </para>
        ///   <para>
        ///     <see langword="false"/> otherwise and <paramref name="messages"/> contains the
        ///     corresponding entity messages. If the <paramref name="messages"/> array is null no entity messages are provided.
        ///   </para>
        /// </returns>
        public bool TrySetDataSendPoint(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetDataSendPoint(value, ErrorHandlingEnum.Both, messages);
        }
    }
}
