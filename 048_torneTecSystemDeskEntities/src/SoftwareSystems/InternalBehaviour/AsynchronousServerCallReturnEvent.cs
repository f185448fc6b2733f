#region using directives

using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System.Resources;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	#region AsynchronousServerCallReturnEvent
	/// <summary>
	///   Represents a <see cref="AsynchronousServerCallReturnEvent"/> class.
	/// </summary>
	[Serializable]
	public class AsynchronousServerCallReturnEvent : RteEvent, IWaitPointTriggerEvent
	{

		#region Fields
        /// <summary>
        /// The key string names the icon within the image dictionary; AllIcons must include
        /// DefaultIcon so EntityImages can resolve DefaultImageInformation.
        /// </summary>
        public static readonly KeyValuePair<string, System.Drawing.Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.AsynchronousServerCallReturnEventIcon", SoftwareSystemsResources.AsynchronousServerCallReturnEventIcon);
        public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
    {
        DefaultIcon
    };

        private const string ServerCallPointPropertyName = "ServerCallPointGui";
		
		
		private Guid variantValue;

        private ObjectReference serverCallPoint;
        #endregion
        #region DefaultEntityIcon
		/// <summary>
		///   Default entity icon.
		/// </summary>
		/// <remarks>
		///   Object is of type <see cref="System.Drawing.Image"/>.
		/// </remarks>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.DefaultImageInformation"/>
		public static Image DefaultEntityIcon
		{
			get
			{
				return DefaultIcon.Value;
			}
		}

	#endregion

		#region Construction and Finalization

		#region ShallowEntityUpdate

		/// <summary>
		///   Shallow updates this instance by using the attributes of the specified
		///   <paramref name="sourceEntity"/> in order to build a new <see cref="AsynchronousServerCallReturnEvent"/> instance.
		/// </summary>
		/// <param name="sourceEntity">
		///   The object being the source of this instance.
		/// </param>
		/// <seealso cref="EntityBase.ShallowUpdate"/>
		/// <seealso cref="InitializeShallowCopy"/>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}

		#endregion

        #region DefaultName
        private static string DefaultName(Namespace owner)
        {
            // The name is generated from the owner's members with the resource prefix, so each new
            // event gets a unique default name; a null owner throws here, before the base
            // constructor's own check.
            return owner.OwnedMembers.GenerateValidNameWithPrefix(SoftwareSystemsResources.AsynchronousServerCallReturnEventPrefix);
        }
		#endregion

		#region AsynchronousServerCallReturnEvent(OperationAccessDetail, InternalBehaviour)
		/// <summary>
		///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance using the specified
		///   <paramref name="serverCallPoint"/> and owner <paramref name="owner"/>.
		/// </summary>
		/// <param name="serverCallPoint">
		///   The serverCallPoint of this instance.
		/// </param>
		/// <param name="owner">
		///   The object being the <see cref="HierarchicallyEntity.Owner"/>
		///   of this instance.
		/// </param>
		/// <exception cref="ArgumentException">
		///   <paramref name="owner"/> is a null reference.
		/// </exception>
		/// <remarks>
		///   Sets <see cref="Deletable"/> to <c>true</c>.
		/// </remarks>
		public AsynchronousServerCallReturnEvent(OperationAccessDetail serverCallPoint, InternalBehaviourEntity owner)
            : this(DefaultName(owner), serverCallPoint, owner, null)
		{
		}
		#endregion

        #region AsynchronousServerCallReturnEvent(OperationAccessDetail, InternalBehaviour, Runnable)
        /// <summary>
        ///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance using the specified
        ///   <paramref name="serverCallPoint"/> and <paramref name="owner"/> and <paramref name="runnable"/>.
        /// </summary>
        /// <param name="serverCallPoint">
        ///   The serverCallPoint of this instance.
        /// </param>
        /// <param name="owner">
        ///   The object being the <see cref="HierarchicallyEntity.Owner"/>
        ///   of this instance.
        /// </param>
        /// <param name="runnable">
        ///   The <see cref="Runnable"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        ///   <paramref name="owner"/> is a null reference.
        /// </exception>
        public AsynchronousServerCallReturnEvent(OperationAccessDetail serverCallPoint, InternalBehaviourEntity owner, Runnable runnable)
            : this(DefaultName(owner), serverCallPoint, owner, runnable)
        {
        }
        #endregion

        #region AsynchronousServerCallReturnEvent(string, OperationAccessDetail, InternalBehaviour)
        /// <summary>
        ///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance using the specified
        ///   <paramref name="name"/>, <paramref name="serverCallPoint"/> and owner <paramref name="owner"/>.
        /// </summary>
        /// <param name="name">
        ///   The <see cref="NamedEntity.Name"/> of this instance.
        /// </param>
        /// <param name="serverCallPoint">
        ///   The serverCallPoint of this instance.
        /// </param>
        /// <param name="owner">
        ///   The object being the <see cref="HierarchicallyEntity.Owner"/>
        ///   of this instance.
        /// </param>
        /// <exception cref="ArgumentException">
        ///   <paramref name="name"/> is a null reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="owner"/> is a null reference.
        /// </exception>
        /// <remarks>
        ///   Sets <see cref="Deletable"/> to <c>true</c>.
        /// </remarks>
        public AsynchronousServerCallReturnEvent(string name, OperationAccessDetail serverCallPoint, InternalBehaviourEntity owner)
            : this(name, serverCallPoint, owner, null)
        {
        }
        #endregion

        #region AsynchronousServerCallReturnEvent(string, OperationAccessDetail, InternalBehaviour, Runnable)
        /// <summary>
        ///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance using the specified
        ///   <paramref name="name"/>, <paramref name="serverCallPoint"/>, owner <paramref name="owner"/> and a <paramref name="runnable"/>.
        /// </summary>
        /// <param name="name">
        ///   The <see cref="NamedEntity.Name"/> of this instance.
        /// </param>
        /// <param name="serverCallPoint">
        ///   The serverCallPoint of this instance.
        /// </param>
        /// <param name="owner">
        ///   The object being the <see cref="HierarchicallyEntity.Owner"/>
        ///   of this instance.
        /// </param>
        /// <param name="runnable">
        ///   The <see cref="Runnable"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        ///   <paramref name="name"/> is a null reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="owner"/> is a null reference.
        /// </exception>
        /// <remarks>
        ///   Sets <see cref="Deletable"/> to <c>true</c>.
        /// </remarks>
        public AsynchronousServerCallReturnEvent(string name, OperationAccessDetail serverCallPoint, InternalBehaviourEntity owner, Runnable runnable)
            : base(name, owner, runnable)
		{
			// The base constructor has already set the runnable, so the server call point is
			// assigned after this class's fields exist.
			InitializeByConstructor();

            // Update fills the existing reference object, keeping its ownership registration
            // intact instead of replacing it.
            this.serverCallPoint.Update(serverCallPoint);
		}
	#endregion
		#endregion
        #region DefaultImageInformation
        /// <summary>
        ///   Gets the default for this <see cref="AsynchronousServerCallReturnEvent"/>.
        /// </summary>
        /// <value>
        ///   The <see cref="EntityBase.NamespaceForImages"/> value.<br/>
        ///   Not a null reference.
        /// </value>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return DefaultIcon;
            }
        }
        #endregion
        #region IsCompatible

        /// <summary>
        /// Returns whether the given <see cref="AsynchronousServerCallReturnEvent"/> is compatible to this <see cref="AsynchronousServerCallReturnEvent"/>
        /// </summary>
        /// <param name="compareRteEvent">The <see cref="AsynchronousServerCallReturnEvent"/> to be compared</param>
        /// <returns><c>True</c>, if the <see cref="AsynchronousServerCallReturnEvent"/>s are equal, <c>False</c> if not</returns>
        /// <remarks>
        /// The method does not check whether the element is deletable via <see cref="NamedEntity.Deletable"/>.
        /// </remarks>
        public override bool IsCompatible(RteEvent compareRteEvent)
        {
            bool retVal = base.IsCompatible(compareRteEvent);

            if (retVal)
            {
                // The cast is safe because base.IsCompatible returned true only for an identical
                // runtime type, or for the same instance.
                AsynchronousServerCallReturnEvent castComparEvent = (AsynchronousServerCallReturnEvent)compareRteEvent;

                // Server Call Point
                retVal = retVal && this.ServerCallPoint.CheckGetTarget() == castComparEvent.ServerCallPoint.CheckGetTarget();
                if (retVal && this.ServerCallPoint.CheckGetTarget())
                {
                    // Server call points are compared by reference identity, not structurally.
                    retVal = retVal && (this.ServerCallPointTarget == castComparEvent.ServerCallPointTarget);
                }
            }

            return retVal;
        }

        #endregion

        #region AsynchronousServerCallReturnEvent(ORInitialize)
        /// <summary>
		///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance with
		///   the passed <see cref="ORInitialize"/>. <br/>
		///   This constructor is for metamodel-specific purposes only. <b>Do not use
		///   this constructor in your add-on.</b>
		/// </summary>
		/// <param name="init"><see cref="ORInitialize"/>.</param>
		public AsynchronousServerCallReturnEvent(ORInitialize init)
			: base(init)
		{
			// Only the fields are created here; ownership registration happens in
			// InitializeByORMapper once the mapper has loaded the data.
			Initialize();
		}
	#endregion

		#region InitializeByConstructor
		private void InitializeByConstructor()
		{
			Initialize();

			// The exact-type test makes only the most derived class register ownership and
			// persist, so a subclass does this once, after all its own fields exist.
			if (this.GetType() == typeof(AsynchronousServerCallReturnEvent))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(AsynchronousServerCallReturnEvent))
			{
				// MakePersistent runs last, after ownership registration, so the entity is stored
				// with its owned references already in place.
				MakePersistent();
			}
		}
	#endregion

		#region InitializeByORMapper
		/// <summary>
		///   Initializes this instance by the O/R Mapper. <br/>
		///   This method is for metamodel-specific purposes only. <b>Do not use
		///   this method in your add-on.</b>
		/// </summary>
		public override void InitializeByORMapper()
		{
            base.InitializeByORMapper();

			// The same exact-type rule as in InitializeByConstructor applies, so registration
			// happens once for the concrete type.
			if (this.GetType() == typeof(AsynchronousServerCallReturnEvent))
			{
				InitializeSubsettedRolls();
			}
		}
	#endregion

		#region AsynchronousServerCallReturnEvent(AsynchronousServerCallReturnEvent, CopyKind, ICopyProtocol)
		/// <summary>
		///   Initializes a <see cref="AsynchronousServerCallReturnEvent"/> instance with the passed
		///   <see cref="RteEvent"/> <paramref name="source"/>, the
		///   desired <see cref="Core.CopyKind"/> <paramref name="copyKind"/> and the
		///   <see cref="Core.ICopyProtocol"/> <paramref name="copyProtocol"/>.
		/// </summary>
		/// <param name="source">Source object for the copy construction.</param>
		/// <param name="copyKind">Kind of copy.</param>
		/// <param name="copyProtocol">Protocol for the copy construction.</param>
		/// <exception cref="System.ArgumentException">
		///   Passed <see cref="Core.CopyKind">CopyKind</see> value is
		///   not supported and therefore not handled when constructing this
		///   <see cref="AsynchronousServerCallReturnEvent"/>.
		/// </exception>
		/// <seealso cref="DeepCopy"/>
		/// <seealso cref="ShallowCopy"/>
		protected AsynchronousServerCallReturnEvent(AsynchronousServerCallReturnEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
		{
			// Initialize attributes:
			string msg;
			switch ( copyKind )
			{
				case CopyKind.DeepCopy:					
                    // The server call point goes through the same copy protocol as the base
                    // references, so shared targets map consistently within one copy operation.
                    serverCallPoint = source.serverCallPoint.DeepCopy(copyProtocol) as ObjectReference;
					break;
				case CopyKind.ShallowCopy:
                    serverCallPoint = source.serverCallPoint.ShallowCopy() as ObjectReference;
					break;
				default:
					msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}

            // Reparenting is needed because the copied reference would otherwise stay owned by the
            // source event.
            UpdateOwnerAfterCopy(serverCallPoint);
        }
		 #endregion
		#region Access
		#region CheckGetServerCallPoint
		/// <summary>
		///   Checks whether <see cref="ServerCallPoint"/> can be read or not.
		/// </summary>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the operation is safe (<see cref="ServerCallPoint"/> access may be called),
		///    <c>false</c> if not.
		/// </returns>
		/// <seealso cref="ServerCallPoint"/>
		/// <seealso cref="TryGetServerCallPoint(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		public bool CheckGetServerCallPoint(params EntityMessageContainer[] messages)
		{
			return CheckGetServerCallPoint(ErrorHandlingEnum.DeepTry, messages);
		}
        #endregion

        #region CheckGetServerCallPoint
        internal bool CheckGetServerCallPoint(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShallowTry)
            {
                PropertyErrorMessages.Remove(ServerCallPointPropertyName);
            }
            return true;
        }
		#endregion
        #region CheckSetServerCallPoint
        /// <summary>
		///   Checks whether <see cref="ServerCallPoint"/> can be written or not.
		/// </summary>
		/// <param name="value">
		///   The object to be assigned, if allowed.
		/// </param>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the operation is safe (<see cref="ServerCallPoint"/> access may be called),
		///    <c>false</c> if not.
		/// </returns>
		/// <seealso cref="ServerCallPoint"/>
		/// <seealso cref="TrySetServerCallPoint(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		public bool CheckSetServerCallPoint(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return CheckSetServerCallPoint(value, ErrorHandlingEnum.DeepTry, messages);
		}
	#endregion
        #region CheckSetServerCallPoint
        internal bool CheckSetServerCallPoint(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShallowTry)
            {
                PropertyErrorMessages.Remove(ServerCallPointPropertyName);
            }
            // A write is allowed only if the entity is writeable; the value itself is not
            // validated.
            bool returnValue = CheckIsWriteable(errorHandling, messages);
            return returnValue;
        }
		#endregion
		#endregion

		#region Methods

		#region DeepCopy
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the protocol's existing copy breaks cycles and keeps one copy per source
			// within a deep-copy operation.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			AsynchronousServerCallReturnEvent copy = new AsynchronousServerCallReturnEvent(this, CopyKind.DeepCopy, copyProtocol);
			// The copy constructor does not register owned references, so InitializeByORMapper is
			// called to register them on the new instance.
			copy.InitializeByORMapper();
			return copy;
		}
		#endregion

        #region GetServerCallPoint

        private ObjectReference GetServerCallPoint()
        {
            return serverCallPoint;
        }
        #endregion

		#region Initialize
		private void Initialize()
		{
            serverCallPoint = new ObjectReference(null, typeof(OperationAccessDetail));
		}
	#endregion

        #region SetServerCallPoint

        internal void SetServerCallPoint(ObjectReference value)
        {
            // The registered reference object is kept and only updated from the given one (null
            // empties it); assigning the same object again raises no change notification.
            if (this.serverCallPoint != value)
            {
                this.serverCallPoint.Update(value); NotifyPropertyChanged("ServerCallPoint");
            }
        }
        #endregion

		#region ShallowCopy
		/// <summary>
		///   Returns a shallow copy (Clone) of this object.
		/// </summary>
		/// <returns>
		///   Shallow copy of this object. <br/>
		///   Not a null reference.
		/// </returns>
		/// <seealso cref="NamedEntity.ShallowCopy"/>
		public override object ShallowCopy()
		{
            AsynchronousServerCallReturnEvent copy = new AsynchronousServerCallReturnEvent(this, CopyKind.ShallowCopy, null);
			// The copy's shallow-specific state is initialised from the source after construction.
			copy.InitializeShallowCopy(this);
			return copy;

		}
		#endregion

        #region InitializeSubsettedRolls
        /// <summary>
        /// Initialialises the subsetted rolls, to maintain the right ownership structure .
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // The server call point is registered before the base call, so the base adds the
            // runnable and disabled modes after it.
            OwnedEntities.RegisterEntity(serverCallPoint, this, "ServerCallPoint");
            base.InitializeSubsettedRolls();
        }
        #endregion
        #endregion

        #region Properties

        #region ServerCallPoint

        /// <summary>
        ///   Provides read access to the value of the <b>ServerCallPoint</b> property.
        /// </summary>
        /// <value>
        ///   <see cref="ObjectReference"/>.<br/>
        ///   Not a null reference.
        /// </value>
        /// <exception cref="InconsistentModelException">
        ///   <b>Get:</b> Value not set (invalid).
        /// </exception>
        /// <seealso cref="CheckGetServerCallPoint()"/>
        /// <seealso cref="TryGetServerCallPoint(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
        public ObjectReference ServerCallPoint
        {
            get
            {
                ObjectReference returnValue = null;
                TryGetServerCallPoint(out returnValue, ErrorHandlingEnum.Throw);
                return returnValue;
            }
            set
            {
                TrySetServerCallPoint(value, ErrorHandlingEnum.Throw);
            }
        }
        #endregion

        #region ServerCallPointTarget

        /// <summary>
        ///   Provides read access to the target of the value of the <b>ServerCallPoint</b> property.
        /// </summary>
        /// <value>
        ///   <see cref="OperationAccessDetail"/>.<br/>
        ///   Not a null reference.
        /// </value>
        /// <exception cref="InconsistentModelException">
        ///   <b>Get:</b> Target of value not set (invalid).
        /// </exception>
        public OperationAccessDetail ServerCallPointTarget
        {
            get
            {
                ObjectReference value;
                TryGetServerCallPoint(out value, ErrorHandlingEnum.Throw);

                // The result is null when no target is set or the target is not an
                // OperationAccessDetail.
                return value.Target as OperationAccessDetail;
            }
        }
        #endregion

        #endregion
        #region AllIcons
        /// <summary>
        ///   All available icons.
        /// </summary>
        /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.DefaultImageInformation"/>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                // The base image dictionary is extended with this class's icons on every read.
                return base.EntityImages.AddRange(AllIcons);
            }
        }
	#endregion

		#region TryGetXyz
		#region TryGetServerCallPoint
		private bool TryGetServerCallPoint(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetServerCallPoint(errorHandling, messages))
			{
				value = GetServerCallPoint();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		///   Tries to get the value of the <b>ServerCallPoint</b> property.
		/// </summary>
		/// <param name="value">
		///   This parameter will be set to the value belonging to the
		///   <b>ServerCallPoint</b> property.
		/// </param>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the value can be read,
		///    <c>false</c> if not.
		/// </returns>
		/// <seealso cref="ServerCallPoint"/>
		/// <seealso cref="CheckGetServerCallPoint()"/>
		public bool TryGetServerCallPoint(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TryGetServerCallPoint(out value, ErrorHandlingEnum.DeepTry, messages);
		}
		#endregion

		#region TrySetServerCallPoint
		private bool TrySetServerCallPoint(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckSetServerCallPoint(value, errorHandling, messages))
			{
				SetServerCallPoint(value);
			}
			else
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		///   Tries to set the value of the <b>ServerCallPoint</b> property.
		/// </summary>
		/// <param name="value">
		///   The value to be set.
		/// </param>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the value can be set,
		///    <c>false</c> if not (readonly, invalid value etc.).
		/// </returns>
		/// <seealso cref="ServerCallPoint"/>
		/// <seealso cref="CheckSetServerCallPoint(torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		public bool TrySetServerCallPoint(ObjectReference value, params EntityMessageContainer[] messages)
		{
			return TrySetServerCallPoint(value, ErrorHandlingEnum.DeepTry, messages);
		}
		#endregion
		#endregion

	}

	#endregion
}
