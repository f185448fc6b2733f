using System;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
	/// <summary>
	/// Event fired when data arrives on a port data element. Registration and persistence run only
	/// when this class is the concrete type, so a subclass does them itself once it is fully built.
	/// </summary>
	[SerializableAttribute()]
	public class DataReceivedEvent : InterfaceElementRelatedRteEvent, IWaitPointTriggerEvent {

		/// <summary>
		/// Key/image pair used both as the default image and as this entity's only extra entry in
		/// EntityImages.
		/// </summary>
		public readonly static KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.DataReceivedEventIcon", SoftwareSystemsProperties.SoftwareSystemsResources.DataReceivedEventIcon);

		public readonly static KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

		public static Image DefaultEntityIcon {
			get {
				return DefaultIcon.Value;
			}
		}
		private static string DefaultName(Namespace owner) {
            // Generates a name from the event prefix that is unique among the owner's members, for
            // example a prefix followed by a number. The owner must be non-null, because it is
            // dereferenced before the base constructor runs.
            return ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(SoftwareSystemsProperties.SoftwareSystemsResources.DataReceivedEventPrefix);
		}
		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
        [System.Obsolete("Use DataReceivedEvent(InternalBehaviourEntity) instead")]
		public DataReceivedEvent(PortDataElement dataElement, InternalBehaviourEntity owner)
			: this(DefaultName(owner), owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		public DataReceivedEvent(InternalBehaviourEntity owner)
			: this(DefaultName(owner), owner, null)
		{
		}
		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
        [System.Obsolete("Use DataReceivedEvent(InternalBehaviourEntity, Runnable) instead")]
		public DataReceivedEvent(PortDataElement dataElement, InternalBehaviourEntity owner, Runnable runnable)
			: this(DefaultName(owner), owner, runnable)
		{
		}
		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
		public DataReceivedEvent(InternalBehaviourEntity owner, Runnable runnable)
			: this(DefaultName(owner), owner, runnable)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
        [System.Obsolete("Use DataReceivedEvent(string, InternalBehaviourEntity) instead")]
		public DataReceivedEvent(string name, PortDataElement dataElement, InternalBehaviourEntity owner)
			: this(name, owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		public DataReceivedEvent(string name, InternalBehaviourEntity owner)
			: this(name, owner, null)
		{
		}
		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
		/// <param name="dataElement">The <see cref="PortDataElement"/> the newly created <see cref="InterfaceElementRelatedRteEvent.AssociatedInterfaceElement"/> should refer to.</param>
        /// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
        [System.Obsolete("Use DataReceivedEvent(string, InternalBehaviourEntity, Runnable) instead")]
		public DataReceivedEvent(string name, PortDataElement dataElement, InternalBehaviourEntity owner, Runnable runnable)
			: base(name, owner, runnable) {
			// parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
			InitializeByConstructor();
		}
		/// <summary>
		/// Initializes a new instance of the DataReceivedEvent class.
		/// </summary>
		/// <param name="name">The name of the newly created event.</param>
        /// <param name="owner">The <see cref="InternalBehaviourEntity"/> that will own the newly created instance.</param>
		/// <param name="runnable">The <see cref="Runnable"/> the newly created <see cref="RteEvent"/> should be started with.</param>
		public DataReceivedEvent(string name, InternalBehaviourEntity owner, Runnable runnable)
			: base(name, owner, runnable)
		{
			// parameters of constructor are checked in called constructor -> but it's necessary to initialize some properties by constructor
			InitializeByConstructor();
		}

		public override EntityImageDictionary EntityImages {
			get {
				// Adds this class's icons to those supplied by the base class.
				return base.EntityImages.AddRange(DataReceivedEvent.AllIcons);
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
		public DataReceivedEvent(ORInitialize init)
			: base(init) {
		}

		#endregion ORMSupport

		#region Copy Constructor

		/// <summary>
		/// Copy constructor. It creates deep or shallow copy of DataReceivedEvent, depending on <see cref="CopyKind" />.
		/// In case of deep copy, all additional entities belonging to this RteEvent are recursively copied via <see cref="ICopyProtocol"/>.
		/// See <see cref="WaitPoint.WaitPoint(WaitPoint, CopyKind, ICopyProtocol)" /> for an example how to subclass this constructor.
		/// </summary>
		/// <param name="source"> Source RteEvent to be copied by the respective kind of <paramref name="copyKind"/>.</param>
		/// <param name="copyKind">Defines the kind of copy. Use <see cref="CopyKind.DeepCopy"/> or <see cref="CopyKind.ShallowCopy"/>.</param>
		/// <param name="copyProtocol"> The protocol used for deep copying, needed to control the copy behavior. </param>
		protected DataReceivedEvent(DataReceivedEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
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
			DataReceivedEvent copy = new DataReceivedEvent(this, CopyKind.DeepCopy, copyProtocol);
			// A deep copy is built through the copy constructor, which skips
			// InitializeByConstructor. Its roles are therefore registered here, through the
			// ORMapper path, and it is not made persistent.
			copy.InitializeByORMapper();
			return copy;
		}
		#endregion

		#region Initialization

		private void InitializeByConstructor() {

			// The type guards keep a subclass from registering roles or persisting before its own
			// constructor has run.
			if (GetType() == typeof(DataReceivedEvent)) {
				InitializeSubsettedRolls();
			}
			if (GetType() == typeof(DataReceivedEvent)) {
				// Roles are registered before MakePersistent, so the owned element reference is in
				// place when the event is persisted.
				MakePersistent();
			}
		}

		public override void InitializeByORMapper() {
			base.InitializeByORMapper();
			// After a load, roles are re-registered only for the exact type. A subclass does this
			// in its own override.
			if (GetType() == typeof(DataReceivedEvent)) {
				InitializeSubsettedRolls();
			}
		}
		#endregion Initialization

		public override object ShallowCopy() {
			DataReceivedEvent copy = new DataReceivedEvent(this, CopyKind.ShallowCopy, null);
			// The copy constructor for a shallow copy gets no protocol. The remaining shallow
			// state is taken from the source here.
			copy.InitializeShallowCopy(this);
			return copy;
		}
	}
}
