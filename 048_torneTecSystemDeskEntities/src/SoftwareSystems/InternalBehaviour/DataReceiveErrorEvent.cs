using System;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
	/// <summary>
	/// Event fired when receiving data on a port data element fails. Construction, copying and
	/// persistence follow the same rules as DataReceivedEvent.
	/// </summary>
	[SerializableAttribute()]
	public class DataReceiveErrorEvent : InterfaceElementRelatedRteEvent, IWaitPointTriggerEvent {

		/// <summary>
		/// Key/image pair used both as the default image and as this entity's only extra entry in
		/// EntityImages.
		/// </summary>
		public readonly static KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.DataReceiveErrorEventIcon", SoftwareSystemsProperties.SoftwareSystemsResources.DataReceiveErrorEventIcon);

		public readonly static KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

		public static Image DefaultEntityIcon {
			get {
				return DefaultIcon.Value;
			}
		}

		private static string DefaultName(Namespace owner) {
            // Generates a unique name among the owner's members from the receive-error prefix. The
            // owner must be non-null, because it is dereferenced before the base constructor runs.
            return ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.DataReceiveErrorEventPrefix);
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
        [System.Obsolete("Use DataReceiveErrorEvent(InternalBehaviourEntity) instead")]
		public DataReceiveErrorEvent(PortDataElement dataElement, InternalBehaviourEntity owner)
			: this(DefaultName(owner), owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		public DataReceiveErrorEvent(InternalBehaviourEntity owner)
			: this(DefaultName(owner), owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
        [System.Obsolete("Use DataReceiveErrorEvent(PortDataElement, InternalBehaviourEntity, Runnable) instead")]
		public DataReceiveErrorEvent(PortDataElement dataElement, InternalBehaviourEntity owner, Runnable runnable)
			: this(DefaultName(owner), owner, runnable)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
		public DataReceiveErrorEvent(InternalBehaviourEntity owner, Runnable runnable)
			: this(DefaultName(owner), owner, runnable)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
        [System.Obsolete("Use DataReceiveErrorEvent(string, InternalBehaviourEntity) instead")]
		public DataReceiveErrorEvent(string name, PortDataElement dataElement, InternalBehaviourEntity owner)
			: this(name, owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		public DataReceiveErrorEvent(string name, InternalBehaviourEntity owner)
			: this(name, owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
        [System.Obsolete("Use DataReceiveErrorEvent(string, InternalBehaviourEntity, Runnable) instead")]
		public DataReceiveErrorEvent(string name, PortDataElement dataElement, InternalBehaviourEntity owner, Runnable runnable)
			: base(name, owner, runnable) {
			// parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
			InitializeByConstructor();
		}
		/// <summary>
		/// Initializes a new instance of the DataReceiveErrorEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
		public DataReceiveErrorEvent(string name, InternalBehaviourEntity owner, Runnable runnable)
			: base(name, owner, runnable)
		{
			// parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
			InitializeByConstructor();
		}

		public override EntityImageDictionary EntityImages {
			get {
				// Adds this class's icons to those supplied by the base class.
				return base.EntityImages.AddRange(DataReceiveErrorEvent.AllIcons);
			}
		}

		public override KeyValuePair<string, Image> DefaultImageInformation {
			get {
				return DefaultIcon;
			}
		}

		#region ORMSupport

		/// <summary>
		/// Standard constructor for the ORMapper, used to create an instance from DB.
		/// We use automatic property persistence in this constructor to set properties from the DB!
		/// </summary>
		/// <param name="init">Needed for ORMapper</param>
		public DataReceiveErrorEvent(ORInitialize init)
			: base(init) {
		}

		#endregion ORMSupport

		#region Copy Constructor

		/// <summary>
		/// Copy constructor. It creates deep or shallow copy of DataReceiveErrorEvent, depending on <see cref="CopyKind" />.
		/// In case of deep copy, all additional entities belonging to this RteEvent are recursively copied via <see cref="ICopyProtocol"/>.
		/// See <see cref="WaitPoint.WaitPoint(WaitPoint, CopyKind, ICopyProtocol)" /> for an example how to subclass this constructor.
		/// </summary>
		/// <param name="source"> Source RteEvent to be copied by the respective kind of <paramref name="copyKind"/>.</param>
		/// <param name="copyKind">Defines the kind of copy. Use <see cref="CopyKind.DeepCopy"/> or <see cref="CopyKind.ShallowCopy"/>.</param>
		/// <param name="copyProtocol"> The protocol used for deep copying, needed to control the copy behavior. </param>
		protected DataReceiveErrorEvent(DataReceiveErrorEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol) {
			// Nothing beyond the base state needs copying. The switch only rejects CopyKind values
			// other than DeepCopy and ShallowCopy.
			switch (copyKind) {
				case CopyKind.DeepCopy:
					break;
				case CopyKind.ShallowCopy:
					break;
				default:
					string specificMsg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(specificMsg);
			}
		}
		internal override object DeepCopy(ICopyProtocol copyProtocol) {
			// Returns the copy already made in this copy operation, so shared or cyclic references
			// resolve to a single copy.
			if (copyProtocol.Contains(this)) {
				return copyProtocol[this];
			}
			DataReceiveErrorEvent copy = new DataReceiveErrorEvent(this, CopyKind.DeepCopy, copyProtocol);
			// The copy constructor skips InitializeByConstructor, so the deep copy's roles are
			// registered here and the copy is not made persistent.
			copy.InitializeByORMapper();
			return copy;
		}
		#endregion

		#region Initialization

		private void InitializeByConstructor() {

			// The type guards keep a subclass from registering roles or persisting before its own
			// constructor has run.
			if (GetType() == typeof(DataReceiveErrorEvent)) {
				InitializeSubsettedRolls();
			}
			if (GetType() == typeof(DataReceiveErrorEvent)) {
				// Roles are registered before MakePersistent, so the owned element reference is in
				// place when the event is persisted.
				MakePersistent();
			}
		}

		public override void InitializeByORMapper() {
			base.InitializeByORMapper();
			// After a load, roles are re-registered only for the exact type. A subclass does this
			// in its own override.
			if (GetType() == typeof(DataReceiveErrorEvent)) {
				InitializeSubsettedRolls();
			}
		}
		#endregion Initialization

		public override object ShallowCopy() {
			DataReceiveErrorEvent copy = new DataReceiveErrorEvent(this, CopyKind.ShallowCopy, null);
			// The copy constructor for a shallow copy gets no protocol. The remaining shallow
			// state is taken from the source here.
			copy.InitializeShallowCopy(this);
			return copy;
		}
	}
}
