using System.Collections.Generic;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Properties;
using System;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	#region Enumerations

	#endregion

	#region Delegates

	#endregion

	#region Classes

	#region SenderReceiverInterfaceType

	/// <summary>
	/// A <see cref="SenderReceiverInterfaceType">sender receiver interface</see> is the model representation of a 
	/// partial datavision sender receiver interface file.<br/>
	/// For more information about the concepts of datavision please refer to the related 
	/// <a href="../dvConcepts/glh_datavision.htm">help topic</a>.
	/// The brief summary of its <b>purpose</b> follows:
	/// <ul>
	/// <li>for <b>ports</b> it specifies names and types of the data they send/receive or provide/require</li>
	/// <li>it comprises <b>data elements</b> and <b>event messages</b>
	/// <ul>
	/// <li>event message is just a data element that is observable by SystemDesk exception manager.
	/// Please refer to help for details.
	/// If you rename a data element to event message or the another way
	/// then all existing connections are broken because of the interface roles
	/// in a 'real model' in HW are differ.</li>
	/// </ul></li>
	/// </ul>
	/// </summary>
	/// <include file='..\..\EntityFoundation\CommonGuidance.dox' path='customization_notice' />
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase"/>
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.LocatableEntity"/>
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IPossibleORefTarget"/>
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity"/>
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ISortable"/>
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("InterfacePartOwner", "EntityPartOwner")]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("OwningLibraryFolder", "Namespace")]
	public partial class SenderReceiverInterfaceType : torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType, torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ISenderReceiverInterfaceType
	{
		#region Model Design Part

		#region Constructors

		/// <summary>
		/// Constructs a new instance with the given name, owned by the given library folder.
		/// </summary>
		public SenderReceiverInterfaceType(string name, LibraryFolder owner) : base(name, owner)
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Constructs a new instance from the given <see cref="torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize"/> record.
		/// </summary>
		public SenderReceiverInterfaceType(ORInitialize init) : base(init)
		{
			Initialize();
		}

		/// <summary>
		/// Protected constructor for copy operation.
		/// </summary>
		protected SenderReceiverInterfaceType(SenderReceiverInterfaceType source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
					// A deep copy gives the new interface its own element lists, each deep-copied
					// through the shared copy protocol so that an element reached twice maps to
					// one copy.
					eventMessages = source.eventMessages.DeepCopy(copyProtocol) as SenderReceiverInterfaceType.EventMessageList;
					dataInterfaceElements = source.dataInterfaceElements.DeepCopy(copyProtocol) as UnionNamedEntityList<DataInterfaceElementPart>;
					dataElements = source.dataElements.DeepCopy(copyProtocol) as SenderReceiverInterfaceType.DataElementList;
					// Only the sort flags are copied here; the lists' EnsureDefaultSorting is
					// applied later from these flags when InitializeByORMapper runs
					// InternalInitialize.
					InitializePrimitivesForCopy(source);
					break;

				case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
					// A shallow copy takes list copies made without the copy protocol, so the
					// elements themselves are not duplicated through it.
					eventMessages = source.eventMessages.ShallowCopy() as SenderReceiverInterfaceType.EventMessageList;
					dataInterfaceElements = source.dataInterfaceElements.ShallowCopy() as UnionNamedEntityList<DataInterfaceElementPart>;
					dataElements = source.dataElements.ShallowCopy() as SenderReceiverInterfaceType.DataElementList;
					InitializePrimitivesForCopy(source);
					break;

				// Any CopyKind other than deep or shallow is rejected rather than leaving the list
				// fields unset.
				default:
					string msg = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}
		}

		/// <summary>
		/// Initializes this instance when constructed by ORMapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base runs first so that the inherited state exists before the sort flags are
			// pushed into the lists.
			base.InitializeByORMapper();
			// The sort flags restored by the mapper or by a copy only take effect on the lists
			// once this runs.
			InternalInitialize();
			// The exact type test leaves subclasses to register their own subsetted roles, so that
			// registration is not done twice.
			if (this.GetType() == typeof(SenderReceiverInterfaceType))
			{
				InitializeSubsettedRolls();
			}
		}

		#endregion

		#region Public Properties

		/// <summary>
		/// The <see cref="DataElementList">sender receiver interface data elements</see> grouped to this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.
		/// </summary>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException"> if data elements could not be read.</exception>
		[System.ComponentModel.Category("Debug")]
		public SenderReceiverInterfaceType.DataElementList DataElements
		{
			get
			{
				SenderReceiverInterfaceType.DataElementList value;
				// PropertyException mode is used for code access; the Gui variant records errors
				// against the property instead.
				this.TryGetDataElements(out value, ErrorHandlingEnum.PropertyException);
				return value;
			}
		}

		/// <summary>
		/// Just like <see cref="DataElements"/>, but designed for GUI usage.<br/>
		/// If the feature data elements doesn't exist, an exception is thrown and the feature is marked with
		/// a red icon in the object inspector.<br/>
		/// </summary>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">
		/// if the data elements could not be read.
		/// </exception>
		[System.ComponentModel.Category("Content")]
		public SenderReceiverInterfaceType.DataElementList DataElementsGui
		{
			get
			{
				SenderReceiverInterfaceType.DataElementList value;
				// ErrorRecordsException mode clears and records the error under the Gui property
				// name, which drives the red marker in the object inspector.
				this.TryGetDataElements(out value, ErrorHandlingEnum.ErrorRecordsException);
				return value;
			}
		}

		/// <summary>
		/// The union of all data interface elements (data elements and event messages) of this
		/// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.<br/>
		/// </summary>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">
		/// if the data interface elements could not be read.
		/// </exception>
		[System.ComponentModel.Category("Debug")]
		public virtual INamedUnionEntityList<DataInterfaceElementPart> DataInterfaceElements
		{
			get
			{
				INamedUnionEntityList<DataInterfaceElementPart> value;
				// Returns null when the check fails and the error mode does not throw.
				this.TryGetDataInterfaceElements(out value, ErrorHandlingEnum.PropertyException);
				return value;
			}
		}

		/// <summary>
		/// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessagePart">Event messages</see> that are part of this
		/// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.
		/// </summary>
		/// <remarks>
		/// By default, the model tree navigator will display the event messages before the data elements.
		/// </remarks>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">
		/// if the event messages could not be read.
		/// </exception>
		[System.ComponentModel.Category("Debug")]
		public SenderReceiverInterfaceType.EventMessageList EventMessages
		{
			get
			{
				SenderReceiverInterfaceType.EventMessageList value;
				this.TryGetEventMessages(out value, ErrorHandlingEnum.PropertyException);
				return value;
			}
		}

		/// <summary>
		/// Just like <see cref="EventMessages"/>, but designed for GUI usage.<br/>
		/// If the feature event messages doesn't exist, an exception is thrown and the feature is marked with
		/// a red icon in the object inspector.<br/>
		/// </summary>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">
		/// if the event messages could not be read.
		/// </exception>
		[System.ComponentModel.Category("Content")]
		public SenderReceiverInterfaceType.EventMessageList EventMessagesGui
		{
			get
			{
				SenderReceiverInterfaceType.EventMessageList value;
				this.TryGetEventMessages(out value, ErrorHandlingEnum.ErrorRecordsException);
				return value;
			}
		}

		///<summary>
		/// Part that owns this feature.<br/>
		/// </summary>
		///<remarks>
		/// A feature can not be moved to another <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder">LibraryFolder</see> using this
		/// assignment. Please use the persistent assignment beetween the folders and the namespace instead.
		///</remarks>
		///<exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">if the entity part owner could not be read.</exception>
		///<exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertySetException">if the entity part owner could not be set.</exception>
		[System.ComponentModel.Category("Debug")]
		public SenderReceiverInterfacePart InterfacePartOwner
		{
			get
			{
				SenderReceiverInterfacePart value;
				this.TryGetInterfacePartOwner(out value, ErrorHandlingEnum.PropertyException);
				return value;
			}
			set
			{
				// The setter's result is dropped; a failed check only surfaces through the chosen
				// error mode.
				this.TrySetInterfacePartOwner(value, ErrorHandlingEnum.PropertyException);
			}
		}

		/// <summary>
		/// The <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder">folder</see> that owns this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.<br/>
		/// </summary>
		/// <remarks>
		/// If this property is empty, this interface is unusable for ports: <see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder">A library folder</see> has to be object owner, in order
		/// to operate on it.<br/>
		/// By assignment of an ownerp<see cref="torneTec.SystemDesk.Entities.Projects.LibraryFolder">an object owner</see>, it will be attached to the model tree.<br/>
		/// </remarks>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertyGetException">
		/// if the inherited <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.Namespace">namespace</see> could not be read.
		/// </exception>
		/// <exception cref="torneTec.SystemDesk.EntityFoundation.Core.PropertySetException">
		/// if the inherited <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.Namespace">namespace</see> could not be set.
		/// </exception>
		[System.ComponentModel.Category("Debug")]
		public torneTec.SystemDesk.Entities.Projects.LibraryFolder OwningLibraryFolder
		{
			get
			{
				torneTec.SystemDesk.Entities.Projects.LibraryFolder value;
				this.TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.PropertyException);
				return value;
			}
			set
			{
				// Assigning the folder sets the inherited Namespace, which attaches the interface
				// to the model tree.
				this.TrySetOwningLibraryFolder(value, ErrorHandlingEnum.PropertyException);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Shallow copies the given entity into this one.
		/// </summary>
		/// <remarks>
		/// Read the help topic about the <a href="../dvDeveloperGuidance/dvdgExtendUsingC.htm">shallow and deep copy</a> operation to see
		/// what happens during this operation.
		/// </remarks>
		/// <param name="sourceEntity">The entity that serves as data source.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The sort flags are taken before the base update so they are already in place for
			// whatever the base refreshes.
			InitializePrimitivesForCopy((SenderReceiverInterfaceType)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// Returns the images of the entity, extended by all icons of the sender receiver interface entity type.
		/// </summary>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.IEntityType.GetDefaultImage"/>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IEntityBase.EntityImages"/>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				// Extends the base images with every icon of this entity type.
				return base.EntityImages.AddRange(SenderReceiverInterfaceInformation.AllIcons);
			}
		}

		/// <summary>
		/// Gets the default image assigned to entities of this type.<br/>
		/// </summary>
		/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.IEntityType.GetDefaultImage"/>
		public override KeyValuePair<String, Image> DefaultImageInformation
		{
			get
			{
				return SenderReceiverInterfaceInformation.DefaultIcon;
			}
		}
		#endregion

		#endregion

		#region EntityFoundation Part

		#region Constructors

		#endregion

		#region Public Properties

		#endregion

		#region Public Methods

		#endregion

		#endregion

		#region Infrastructure Part

		#region Constructors

		#endregion

		#region Public Properties

		#endregion

		#region Public Methods

		#endregion

		#endregion

		#region Private Part

		/// <summary>
		/// Creates an interface with a name unique among the folder's members, built from the
		/// interface prefix; owner must not be null.
		/// </summary>
		static public SenderReceiverInterfaceType CreateNewSenderReceiverInterface(LibraryFolder owner)
        {
            string interfaceName = owner.OwnedMembers.GenerateValidNameWithPrefix(SenderReceiverInterfacePrefix);
            SenderReceiverInterfaceType newInterface = new SenderReceiverInterfaceType(interfaceName, owner);

            return newInterface;
        }

		#region Constants

		#region Property Names

		/// <summary>
		/// These names end in Gui because errors are recorded against the Gui properties the object
		/// inspector shows.
		/// </summary>
		private const string DataElementsPropertyName = "DataElementsGui";
		private const string DataInterfaceElementsPropertyName = "DataInterfaceElementsGui";
		private const string EventMessagesPropertyName = "EventMessagesGui";
		private const string InterfacePartOwnerPropertyName = "InterfacePartOwnerGui";
		private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";

		#endregion

		#endregion

		#region Fields

		/// <summary>
		/// The sort flags are the stored state; the lists' EnsureDefaultSorting is derived from
		/// them and must be kept in step by every setter.
		/// </summary>
		private bool areDataElementsSorted;
		private bool areEventMessagesSorted;
		private SenderReceiverInterfaceType.DataElementList dataElements;
		private UnionNamedEntityList<DataInterfaceElementPart> dataInterfaceElements;
		private SenderReceiverInterfaceType.EventMessageList eventMessages;

		#endregion

		#region Constructors

		#endregion

		#region Static Properties

        /// <summary>
        /// Gets the name prefix used for newly created sender receiver interfaces.
        /// </summary>
        public static String SenderReceiverInterfacePrefix
        {
            get
            {
                return SoftwareSystemsProperties.SoftwareSystemsResources.InterfacePrefix;
            }
        }

		/// <summary>
		/// Provides the one and only default 'common' icon of this entity type.
		/// </summary>
		public static Image DefaultEntityIcon
		{
			get
			{
				return SenderReceiverInterfaceInformation.DefaultIcon.Value;
			}
		}

        /// <summary>
        /// Provides the default unspecialized 'provide' icon of this entity type.
        /// </summary>
        public static Image DefaultProvidedEntityIcon
        {
            get
            {
                return SenderReceiverInterfaceInformation.ProvidedDefaultIcon.Value;
            }
        }

        /// <summary>
        /// Provides the default unspecialized 'required' icon of this entity type.
        /// </summary>
        public static Image DefaultRequiredEntityIcon
        {
            get
            {
                return SenderReceiverInterfaceInformation.RequiredDefaultIcon.Value;
            }
        }

		#endregion

		#region Helper Methods

		/// <summary>
		/// Initializes most of the private fields of this instance and its children related to model design.
		/// </summary>
		private void Initialize()
		{
			// The lists are created with this interface as their namespace context, which their
			// add checks cast back to InterfaceType.
			dataElements = new SenderReceiverInterfaceType.DataElementList(this);
			eventMessages = new SenderReceiverInterfaceType.EventMessageList(this);
			dataInterfaceElements = new UnionNamedEntityList<DataInterfaceElementPart>();
		}

        private void InternalInitialize()
        {
            // Copies the stored flags into the lists; must run after the lists exist.
            dataElements.EnsureDefaultSorting = areDataElementsSorted;
            eventMessages.EnsureDefaultSorting = areEventMessagesSorted;
        }

		/// <summary>
		/// Initializes this instance when created by a constructor and makes it persistent.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// Only the exact type registers roles and persists itself here, so a subclass can
			// finish its own setup first.
			if (this.GetType() == typeof(SenderReceiverInterfaceType))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(SenderReceiverInterfaceType))
			{
				// Persisting comes last, after lists and role registration are complete.
				MakePersistent();
			}
		}

		#endregion

		#region Interface Implementation

		/// <summary>
		/// Removes the interface element from this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.<br/>
		/// Returns false if the element could not be removed.
		/// </summary>
		public override bool RemoveInterfaceElement(InterfaceElementPart element)
		{
			// Elements of any other type are not held here and give false.
			if (element is DataElementPart) return DataElements.Remove(element as DataElementPart);
			if (element is EventMessagePart) return EventMessages.Remove(element as EventMessagePart);
			return false;
		}

		/// <summary>
		/// Removes the interface element from this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see>.<br/>
		/// Returns false if the part cannot be removed.
		/// </summary>
		public override bool CheckRemoveInterfaceElement(InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Starts at true, so an element that is neither a data element nor an event message
			// passes the check even though RemoveInterfaceElement would return false for it.
			bool value = true;
			if (element is DataElementPart) value = DataElements.CheckRemove(element as DataElementPart, errorHandling, messages);
			else if (element is EventMessagePart) value = EventMessages.CheckRemove(element as EventMessagePart, errorHandling, messages);
			return value;
		}

		/// <summary>
		/// Returns true if this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see> can 
		/// be sorted for the given type.
		/// </summary>
		/// <param name="type">The type of children that should be sorted.</param>
		/// <returns>if the given type is supported to be sorted. If the type is null, then this method
		/// checks if all element types that are sortable can be sorted.</returns>
		public override bool AreChildsSortable(Type type)
		{
			// Null asks about all sortable child types; both types are always sortable.
			if (type == null || 
				type.Equals(typeof(DataElementPart)) ||
				type.Equals(typeof(EventMessagePart)))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true if this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see> 
		/// is sorted for the given type.
		/// </summary>
		/// <param name="type">The type of children that are checked to be sorted.</param>
		/// <returns>if all children objects are sorted. If type is given as null, then this feature
		/// returns true if all children types that are sortable are sorted.</returns>
		public override bool AreChildsSorted(Type type)
		{
			// For null, both lists must be sorted to report true.
			if (type == null)
			{
				return dataElements.EnsureDefaultSorting && eventMessages.EnsureDefaultSorting;
			}
			if (type.Equals(typeof(DataElementPart)))
			{
				return dataElements.EnsureDefaultSorting;
			}
			if (type.Equals(typeof(EventMessagePart)))
			{
				return eventMessages.EnsureDefaultSorting;
			}
			// Types other than the two element kinds are never reported as sorted.
			return false;
		}

		/// <summary>
		/// Sets if this <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType">sender receiver interface</see> should be sorted for the given type.
		/// </summary>
		/// <param name="type">The type of children that shall be sorted or unsorted or null to take effect for all children types.</param>
		/// <param name="value">if the children shall be sorted, either unsorted.</param>
		public override void SetChildsSorted(Type type, bool value)
		{
			// Each branch updates the stored flag and the list together so they cannot drift
			// apart.
			if (type == null)
			{
				this.areDataElementsSorted = value;
				dataElements.EnsureDefaultSorting = value;
				this.areEventMessagesSorted = value;
				eventMessages.EnsureDefaultSorting = value;
				return;
			}
			if (type.Equals(typeof(DataElementPart)))
			{
				this.areDataElementsSorted = value;
				dataElements.EnsureDefaultSorting = value;
				return;
			}
			if (type.Equals(typeof(EventMessagePart)))
			{
				this.areEventMessagesSorted = value;
				eventMessages.EnsureDefaultSorting = value;
				return;
			}
		}

		#endregion

		#endregion

		#region NewDeveloped Part
		#region Classes

		#region SenderReceiverInterfaceSelection

		/// <summary />
		[Serializable]
		public class SenderReceiverInterfaceSelection
		{
			private SenderReceiverInterfaceType selectedType;

			/// <summary />
			public SenderReceiverInterfaceSelection() { }

			/// <summary />
			public SenderReceiverInterfaceSelection(SenderReceiverInterfaceType selectedType)
			{
				this.selectedType = selectedType;
			}

			/// <summary />
			public SenderReceiverInterfaceType SelectedType { get { return this.selectedType; } }
		}

		#endregion
		#endregion

		#region Properties

		#endregion

		#region Methods

		internal bool InternalCheckGetInterfacePartOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Checks that the generic EntityPartOwner really is a SenderReceiverInterfacePart
			// before the getter casts it.
			return EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfacePart>(this.EntityPartOwner,
				"EntityPartOwner",
				"InterfacePartOwner",
				this,
				errorHandling,
                messages);
		}

		internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Checks that the inherited Namespace really is a LibraryFolder before the getter
			// casts it.
			return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.Projects.LibraryFolder>(this.Namespace,
				"Namespace",
				"OwningLibraryFolder",
				this,
				errorHandling,
                messages);
		}


		#endregion
		#endregion

		#region InterfaceType Overrides

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already made for this instance, which keeps shared references and
			// cycles to a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				SenderReceiverInterfaceType result = new SenderReceiverInterfaceType(
					this,
					torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy,
					copyProtocol);
				// Completes the copy as if loaded by the mapper, which applies the sort flags and
				// registers the roles.
				result.InitializeByORMapper();
				return result;
			}
		}

		#endregion

		#region ISoftwareSystemInterface Implementation
		
		private void InitializePrimitivesForCopy(SenderReceiverInterfaceType source)
		{
			this.areDataElementsSorted = source.areDataElementsSorted;
			this.areEventMessagesSorted = source.areEventMessagesSorted;
        }
		
		protected override void InitializeSubsettedRolls()
        {
            // Event messages and data elements are both registered into the union list, which is
            // itself registered into the inherited InterfaceElements.
            DataInterfaceElements.RegisterEntityList(this.eventMessages);

            this.InterfaceElements.RegisterEntityList(this.dataInterfaceElements);

            DataInterfaceElements.RegisterEntityList(this.dataElements);

            // The base registration runs last, after this type's lists are linked.
            base.InitializeSubsettedRolls();
        }
		#endregion
		#endregion

		#region SenderReceiverInterface Implementation

		/// <summary>
		/// Shallows copy.
		/// </summary>
		/// <returns>The result of the shallow copy operation.</returns>
		public override object ShallowCopy()
		{
			// A null copy protocol is passed because a shallow copy does not track copied objects.
			SenderReceiverInterfaceType result = new SenderReceiverInterfaceType(this,
				torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}
		#endregion

		#region SenderReceiverInterfaceType

		#region Methods

		private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType.DataElementList GetDataElements()
		{
			return this.dataElements;
		}
		private SenderReceiverInterfacePart GetInterfacePartOwner()
		{
			// This cast relies on the owner check having passed first; the Try methods ensure
			// that.
			return (SenderReceiverInterfacePart)this.EntityPartOwner;
		}

		private torneTec.SystemDesk.Entities.Projects.LibraryFolder GetOwningLibraryFolder()
		{
			return (torneTec.SystemDesk.Entities.Projects.LibraryFolder)this.Namespace;
		}

		private torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfaceType.EventMessageList GetEventMessages()
		{
			return this.eventMessages;
		}

		private INamedUnionEntityList<DataInterfaceElementPart> GetDataInterfaceElements()
		{
			return this.dataInterfaceElements;
		}

		/// <summary>
		/// On a failed check, value is null and false is returned, unless the error mode throws.
		/// </summary>
		private bool TryGetDataElements(out SenderReceiverInterfaceType.DataElementList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckGetDataElements(errorHandling, messages))
			{
				value = this.GetDataElements();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to gets data elements.
		/// </summary>
		/// <param name="value">Is set to the value of the property or to null (if an exception is thrown).</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TryGetDataElements(out SenderReceiverInterfaceType.DataElementList value, params EntityMessageContainer[] messages)
		{
			// The public overload always throws on failure, so the false return is only reached in
			// other modes.
			return TryGetDataElements(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		private bool TryGetInterfacePartOwner(out SenderReceiverInterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckGetInterfacePartOwner(errorHandling, messages))
			{
				value = this.GetInterfacePartOwner();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to gets the entity part owner.
		/// </summary>
		/// <param name="value">Is set to the value of the property or to null (if an exception is thrown).</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TryGetInterfacePartOwner(out SenderReceiverInterfacePart value, params EntityMessageContainer[] messages)
		{
			return TryGetInterfacePartOwner(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		private bool TryGetOwningLibraryFolder(out torneTec.SystemDesk.Entities.Projects.LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckGetOwningLibraryFolder(errorHandling, messages))
			{
				value = this.GetOwningLibraryFolder();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to gets the namespace.
		/// </summary>
		/// <param name="value">Is set to the value of the property or to null (if an exception is thrown).</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TryGetOwningLibraryFolder(out torneTec.SystemDesk.Entities.Projects.LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// Checks if gets data elements denoted by the property <see cref="SenderReceiverInterfaceType.DataElements"/> would succeed without an error.
		/// </summary>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckGetDataElements(params EntityMessageContainer[] messages)
		{
			return CheckGetDataElements(ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckGetDataElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In GUI mode the earlier recorded error is cleared first so that only the current
			// result stays.
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.DataElementsPropertyName);
			}
			bool isOk = CheckGetDataInterfaceElements(errorHandling, messages);
			return isOk;
		}

        private bool TryGetDataInterfaceElements(out INamedUnionEntityList<DataInterfaceElementPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckGetDataInterfaceElements(errorHandling, messages))
			{
				value = this.GetDataInterfaceElements();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}

		/// <summary>
		/// Checks if gets the data interface elements denoted by the property <see cref="SenderReceiverInterfaceType.DataInterfaceElements"/> would succeed without an error.
		/// </summary>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckGetDataInterfaceElements(params EntityMessageContainer[] messages)
		{
			return CheckGetDataInterfaceElements(ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckGetDataInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.DataInterfaceElementsPropertyName);
			}
			// The union list depends on the inherited interface elements being readable.
			bool isOk = CheckGetInterfaceElements(errorHandling, messages);
			return isOk;
		}

        /// <summary>
        /// Tries to gets the interface data elements.
        /// </summary>
        /// <param name="value">Is set to the value of the property or to null (if an exception is thrown).</param>
        /// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
        /// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
        public bool TryGetDataInterfaceElements(out INamedUnionEntityList<DataInterfaceElementPart> value, params EntityMessageContainer[] messages)
        {
            return TryGetDataInterfaceElements(out value, ErrorHandlingEnum.ThrowException, messages);
        }

		private bool TryGetEventMessages(out SenderReceiverInterfaceType.EventMessageList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckGetEventMessages(errorHandling, messages))
			{
				value = this.GetEventMessages();
			}
			else
			{
				isOk = false;
				value = null;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to gets event messages.
		/// </summary>
		/// <param name="value">Is set to the value of the property or to null (if an exception is thrown).</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TryGetEventMessages(out SenderReceiverInterfaceType.EventMessageList value, params EntityMessageContainer[] messages)
		{
			return TryGetEventMessages(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>
		/// Checks if gets event messages denoted by the property <see cref="SenderReceiverInterfaceType.EventMessages"/> would succeed without an error.
		/// </summary>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckGetEventMessages(params EntityMessageContainer[] messages)
		{
			return CheckGetEventMessages(ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckGetEventMessages(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.EventMessagesPropertyName);
			}
			// Event messages share the data interface elements check, like data elements.
			bool isOk = CheckGetDataInterfaceElements(errorHandling, messages);
			return isOk;
		}


		/// <summary>
		/// Checks if the entity part owner can be read.
		/// </summary>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckGetInterfacePartOwner(params EntityMessageContainer[] messages)
		{
			return CheckGetInterfacePartOwner(ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckGetInterfacePartOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.InterfacePartOwnerPropertyName);
			}
			// The generic owner is checked first; the type check runs only if it can be read.
			bool isOk = CheckGetEntityPartOwner(errorHandling, messages);
			isOk= isOk && InternalCheckGetInterfacePartOwner(errorHandling, messages);
			return isOk;
		}

		/// <summary>
		/// Checks if gets namespace denoted by the property <see cref="SenderReceiverInterfaceType.OwningLibraryFolder"/> would succeed without an error.
		/// </summary>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
		{
			return CheckGetOwningLibraryFolder(ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.OwningLibraryFolderPropertyName);
			}
			// The generic namespace is checked first; the type check runs only if it can be read.
			bool isOk = CheckGetNamespace(errorHandling, messages);
			isOk = isOk && InternalCheckGetOwningLibraryFolder(errorHandling, messages);
			return isOk;
		}


		private bool TrySetInterfacePartOwner(SenderReceiverInterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			// The setter only runs when the check passes, so a rejected value leaves the owner
			// unchanged.
			if (CheckSetInterfacePartOwner(value, errorHandling, messages))
			{
				SetInterfacePartOwner(value);
			}
			else
			{
				isOk = false;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to sets the entity part owner.
		/// </summary>
		/// <param name="value">The value to assign to the property.</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TrySetInterfacePartOwner(SenderReceiverInterfacePart value, params EntityMessageContainer[] messages)
		{
			return TrySetInterfacePartOwner(value, ErrorHandlingEnum.ThrowException, messages);
		}

		private bool TrySetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOk = true;
			if (CheckSetOwningLibraryFolder(value, errorHandling, messages))
			{
				SetOwningLibraryFolder(value);
			}
			else
			{
				isOk = false;
			}
			return isOk;
		}

		/// <summary>
		/// Tries to sets the namespace.
		/// </summary>
		/// <param name="value">The value to assign to the property.</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action was performed without an error; otherwise, false.</returns>
		public bool TrySetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return TrySetOwningLibraryFolder(value, ErrorHandlingEnum.ThrowException, messages);
		}

		#region Check methods

		/// <summary>
		/// Checks if sets the entity part owner denoted by the property <see cref="SenderReceiverInterfaceType.InterfacePartOwner"/> to the <paramref name="value"/> would succeed without an error.
		/// </summary>
		/// <param name="value">The value to assign to the property.</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckSetInterfacePartOwner(SenderReceiverInterfacePart value, params EntityMessageContainer[] messages)
		{
			return CheckSetInterfacePartOwner(value, ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckSetInterfacePartOwner(SenderReceiverInterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.InterfacePartOwnerPropertyName);
			}
			// The entity must be writeable before the owner value itself is validated.
			bool isOk = CheckIsWriteable(errorHandling, messages);
			isOk = isOk && CheckSetEntityPartOwner(value, errorHandling, messages);
			return isOk;
		}

		/// <summary>
		/// Checks if sets the namespace denoted by the property <see cref="SenderReceiverInterfaceType.OwningLibraryFolder"/> to the <paramref name="value"/> would succeed without an error.
		/// </summary>
		/// <param name="value">The value to assign to the property.</param>
		/// <param name="messages">Optional <see cref="torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer">messages</see> that can be filled on error.</param>
		/// <returns>Returns true, if the action would be performed without an error; otherwise, false.</returns>
		public bool CheckSetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.ThrowException, messages);
		}

		internal bool CheckSetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorRecordsException)
			{	
				this.PropertyErrorMessages.Remove(SenderReceiverInterfaceType.OwningLibraryFolderPropertyName);
			}
			// The entity must be writeable before the namespace value itself is validated.
			bool isOk = CheckIsWriteable(errorHandling, messages);
			isOk = isOk && CheckSetNamespace(value, errorHandling, messages);
			return isOk;
		}

		#endregion

		#region Set methods


		internal void SetInterfacePartOwner(SenderReceiverInterfacePart value)
		{
			// Assigning the same owner again sends no change notification.
			if (this.EntityPartOwner != value)
			{
				this.EntityPartOwner = value;
				this.NotifyPropertyChanged("InterfacePartOwner");
			}
		}

		internal void SetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value)
		{
			// Assigning the same folder again sends no change notification.
			if (this.Namespace != value)
			{
				this.Namespace = value;
				this.NotifyPropertyChanged("OwningLibraryFolder");
			}
		}

		#endregion
		#endregion

		#region ISenderReceiverInterface Implementation

		#region Methods

		#endregion

		#endregion
	}
	#endregion
	#endregion
}
