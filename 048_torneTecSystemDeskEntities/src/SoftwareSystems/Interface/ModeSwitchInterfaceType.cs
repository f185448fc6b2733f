namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.Projects;
	using LibraryFolder = torneTec.SystemDesk.Entities.Projects.LibraryFolder;

	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

	using torneTec.SystemDesk.Entities.Properties;
	using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

	/// <summary>Represents a mode switch interface type element (<see cref="NamedEntity" />)</summary>
	[Serializable]
	[NotificationDelegation("OwningLibraryFolder", "Namespace")]
	public partial class ModeSwitchInterfaceType : InterfaceType, IModeSwitchInterfaceType, IContainsManagementInformation, IVersionControleable, IChildSortableEntity, ICloneableEntity, IContainsIcons, IBrowsableEntity
	{

		/// <summary>Name of the <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see> property.</summary>
		private const string ModeDeclarationGroupInterfaceElementsPropertyName = "ModeDeclarationGroupInterfaceElementsGui";

		/// <summary>Name of the <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";

		#region Aggregations (may be private or protected)

		private ModeDeclarationGroupList modeDeclarationGroupInterfaceElements;

		#endregion

		#region Attributes (may be private or protected)

		private bool areModeGroupsSorted = false;

		#endregion

		#region Constructors and factory methods (private, protected and internal first, public last)

		/// <summary>Creates a new <see cref="ModeSwitchInterfaceType">ModeSwitchInterfaceType</see> within a certain <see cref="LibraryFolder">LibraryFolder</see>.</summary>
		/// <param name="owner">Folder where the new element has to be placed.</param>
		/// <returns>New element.</returns>
		public static ModeSwitchInterfaceType CreateNewModeSwitchInterface(LibraryFolder owner)
		{
			// The name is generated among the folder's members so the new interface does not clash
			// with an existing member name; owner must not be null.
			string name = owner.OwnedMembers.GenerateValidNameWithPrefix(ModeSwitchInterfacePrefix);

			ModeSwitchInterfaceType newModeSwitchInterface = new ModeSwitchInterfaceType(name, owner);
			return newModeSwitchInterface;
		}

		#endregion

		/// <summary>Default icon for <see cref="ModeSwitchInterfaceType" />.</summary>
		public static Image DefaultEntityIcon
		{
			get
			{
				return ModeSwitchInterfaceInformation.DefaultIcon.Value;
			}
		}

		/// <summary>Default icon for a provided <see cref="ModeSwitchInterfaceType" />.</summary>
		public static Image DefaultProvidedEntityIcon
		{
			get
			{
				return ModeSwitchInterfaceInformation.ProvidedDefaultIcon.Value;
			}
		}

		/// <summary>Default icon for a required <see cref="ModeSwitchInterfaceType" />.</summary>
		public static Image DefaultRequiredEntityIcon
		{
			get
			{
				return ModeSwitchInterfaceInformation.RequiredDefaultIcon.Value;
			}
		}

		#region IEntityBase members (may be private or protected)

		/// <summary>Updates this entity shallowly from a source entity.</summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Primitives are taken from the source before the base update, so areModeGroupsSorted
			// is already current when any later initialization copies it into the list; the cast
			// throws InvalidCastException if the source is of another entity type.
			InitializePrimitivesForCopy((ModeSwitchInterfaceType)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);

		}

		#endregion


		#region Custom members

		/// <summary>Name prefix for new created interfaces.</summary>
		public static string ModeSwitchInterfacePrefix
		{
			get { return SoftwareSystemsProperties.SoftwareSystemsResources.InterfacePrefix; }
		}

		/// <summary>Ctor of top-level element.</summary>
		/// <param name="name">Name of <see cref="ModeSwitchInterfaceType">ModeSwitchInterfaceType</see>.</param>
		/// <param name="owner">The owning <see cref="LibraryFolder">library folder</see>.</param>
		public ModeSwitchInterfaceType(string name, LibraryFolder owner)
			: base(name, owner)
		{
			InitializeByConstructor();
		}

		private void Initialize()
		{

			modeDeclarationGroupInterfaceElements = new ModeDeclarationGroupList(this);

		}

		private void InternalInitialize()
		{

			// The list's sort flag is rebuilt from the persisted areModeGroupsSorted field after
			// construction, OR-mapper load and copy, so the field is the value that survives;
			// setting EnsureDefaultSorting on the list alone is lost on the next initialization.
			modeDeclarationGroupInterfaceElements.EnsureDefaultSorting = areModeGroupsSorted;
		}

		/// <summary>Removes an element from the collection.</summary>
		/// <param name="element">The element which has to be removed.</param>
		/// <returns>True, if the element was removed.</returns>
		public override bool RemoveInterfaceElement(InterfaceElementPart element)
		{
			// Elements that are not ModeDeclarationGroupPart become null through "as", so the
			// removal is attempted with null rather than throwing.
			return ModeDeclarationGroupInterfaceElements.Remove(element as ModeDeclarationGroupPart);
		}

		/// <summary>Checks removing from the collection.</summary>
		/// <param name='element'>The element which should be removed.</param>
		/// <param name='errorHandling'>Throw exception or logging.</param>
		/// <param name='messages'>Messages.</param>
		public override bool CheckRemoveInterfaceElement(InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The errorHandling argument is passed on to the collection check.
			return ModeDeclarationGroupInterfaceElements.CheckRemove(element as ModeDeclarationGroupPart, errorHandling, messages);
		}

		/// <summary>Icons which are used in this context.</summary>
		public override EntityImageDictionary EntityImages
		{
			get
			{
				return base.EntityImages.AddRange(ModeSwitchInterfaceInformation.AllIcons);
			}
		}

		/// <summary>The key of the default icon of <see cref="ModeSwitchInterfaceType">mode switch interface</see>.</summary>
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get { return ModeSwitchInterfaceInformation.DefaultIcon; }
		}

		/// <summary>Returns true, if the childs of a type are sortable</summary>
		public override bool AreChildsSortable(Type type)
		{
			// A null type means "children in general"; since mode declaration group parts are the
			// only child kind handled here, null is treated the same as
			// typeof(ModeDeclarationGroupPart), and any other type returns false.
			if (type == null || type.Equals(typeof(ModeDeclarationGroupPart)))
			{
				return true;
			}
			return false;
		}


		/// <summary>Returns true, if the childs of a type are sorted</summary>
		public override bool AreChildsSorted(Type type)
		{
			// Sortability alone is not enough: true is returned only when the list currently
			// enforces default sorting.
			if ((type == null || type.Equals(typeof(ModeDeclarationGroupPart))) && (modeDeclarationGroupInterfaceElements.EnsureDefaultSorting))
			{
				return true;
			}
			return false;
		}

		/// <summary>Sets if the childs of a type are sorted</summary>
		public override void SetChildsSorted(Type type, bool value)
		{
			if (type == null || type.Equals(typeof(ModeDeclarationGroupPart)))
			{
				// Field and list flag are set together so that AreChildsSorted, which reads the
				// list, and later re-initialization, which reads the field, agree.
				areModeGroupsSorted = value;
				modeDeclarationGroupInterfaceElements.EnsureDefaultSorting = value;
			}
			return;
		}

		/// <summary>Class constructor for OR-mapping.</summary>
		public ModeSwitchInterfaceType(ORInitialize init) : base (init)
		{
			Initialize();
		}

		/// <summary>Implements a custom copy constructor based on copyKind and copyProtocol.</summary>
		protected ModeSwitchInterfaceType(ModeSwitchInterfaceType source, CopyKind copyKind, ICopyProtocol copyProtocol) : base( source, copyKind, copyProtocol)
		{

            switch (copyKind)
            {                
				case CopyKind.DeepCopy:
					{
						// The list is deep-copied through the same protocol so parts already
						// copied elsewhere in the graph are reused; the result is cast with "as",
						// so a non-list copy becomes null.
						modeDeclarationGroupInterfaceElements = source.modeDeclarationGroupInterfaceElements.DeepCopy(copyProtocol) as ModeDeclarationGroupList;

						InitializePrimitivesForCopy(source);

						break;
					}

				case CopyKind.ShallowCopy:
					{
						// A shallow copy gets its own list object, whose elements are taken as the
						// source list's ShallowCopy provides them.
						modeDeclarationGroupInterfaceElements = source.modeDeclarationGroupInterfaceElements.ShallowCopy() as ModeDeclarationGroupList;

						InitializePrimitivesForCopy(source);

						break;
					}

				default:
					{
						// Reached only for a CopyKind value outside DeepCopy and ShallowCopy.
						string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
					}
			} // switch
		}

		/// <summary>Checks the Read function</summary>
		public bool CheckGetModeDeclarationGroupInterfaceElements(params EntityMessageContainer[] messages)
		{
			return CheckGetModeDeclarationGroupInterfaceElements(ErrorHandlingEnum.ThrowException, messages);
		}


		internal bool CheckGetModeDeclarationGroupInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)

		{
			if (errorHandling == ErrorHandlingEnum.LogOnly)
			{
				// In LogOnly mode earlier errors for this property are cleared first, so the GUI
				// shows only the outcome of this check; the key is the name of the Gui property,
				// which is what the GUI binds to.
				PropertyErrorMessages.Remove(ModeDeclarationGroupInterfaceElementsPropertyName);
			}
			// Read access to the mode group list is governed entirely by the general
			// interface-element read check.
			bool result = CheckGetInterfaceElements(errorHandling, messages);
			
						
			return result;
		}

		/// <summary>Checks the Read function</summary>
		public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
		{
			return CheckGetOwningLibraryFolder(ErrorHandlingEnum.ThrowException, messages);
		}


		internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)

		{
			if (errorHandling == ErrorHandlingEnum.LogOnly)
			{
				PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
			}
			// OwningLibraryFolder is a subsetted view of Namespace: Namespace must be readable,
			// and then it must actually hold a LibraryFolder.
			bool result = CheckGetNamespace(errorHandling, messages);
			result = result && InternalCheckGetOwningLibraryFolder(errorHandling, messages);
			return result;
		}


		/// <summary>Checks the Write function.</summary>
		/// <param name="value">Property value.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the check passes.</returns>
		public bool CheckSetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>Checks the Write function.</summary>
		/// <param name="value">Property value.</param>
		/// <param name="errorHandling">The way error message are handled.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the check passes.</returns>
		internal bool CheckSetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)

		{
			if (errorHandling == ErrorHandlingEnum.LogOnly)
			{
				PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
			}
			// Writing requires the whole entity to be writeable and the value to be acceptable as
			// the new Namespace; the second check is skipped when the first fails.
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckSetNamespace(value, errorHandling, messages);
			return result;
		}


		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to their copies, so an interface reached twice in
			// one deep copy yields one shared copy and reference cycles end here instead of
			// recursing.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
		// The copy constructor only copies fields; InitializeByORMapper afterwards applies the
		// sort flag to the copied list and registers the list as a subsetted role, the same path
		// as an object loaded from storage.
		ModeSwitchInterfaceType newEntityBase = new ModeSwitchInterfaceType(this, CopyKind.DeepCopy, copyProtocol);
			newEntityBase.InitializeByORMapper();
			return newEntityBase;
		}


		/// <summary>Read function to <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see> property.</summary>
		private ModeDeclarationGroupList GetModeDeclarationGroupInterfaceElements()
		{
			return modeDeclarationGroupInterfaceElements;
		}

		/// <summary>Read function to <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		private LibraryFolder GetOwningLibraryFolder()
		{
			// Cast without a check; callers reach this only after
			// InternalCheckGetOwningLibraryFolder has confirmed Namespace is a LibraryFolder.
			return (LibraryFolder)Namespace;
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// The exact-type checks keep subclasses from registering roles and persisting before
			// their own constructors have set up their fields; a subclass has to do both steps
			// itself once it is complete.
			if (GetType() == typeof(ModeSwitchInterfaceType))
			{
				InitializeSubsettedRolls();
			}
			if (GetType() == typeof(ModeSwitchInterfaceType))
			{
				// Persisting comes last so the entity is stored only after its list exists and is
				// registered.
				MakePersistent();
			}
		}

        /// <summary>OR-mapper initialization.</summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			// Loaded objects are already persistent, so unlike InitializeByConstructor this path
			// does not call MakePersistent.
			if (GetType() == typeof(ModeSwitchInterfaceType))
			{
				InitializeSubsettedRolls();
			}
		}


		private void InitializePrimitivesForCopy(ModeSwitchInterfaceType source)
		{
			areModeGroupsSorted = source.areModeGroupsSorted;


		}

		/// <summary>Used by the constructors to initialize subsetted rolls.</summary>
		protected override void InitializeSubsettedRolls()
		{
			// The mode group list is registered with the general InterfaceElements collection
			// before the base registers its roles, so generic element operations see the mode
			// group parts.
			InterfaceElements.RegisterEntityList(modeDeclarationGroupInterfaceElements);
			base.InitializeSubsettedRolls();
		}


		internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return EntityBase.CheckGetSubsettedProperty<LibraryFolder>(Namespace, "Namespace", "OwningLibraryFolder", this, errorHandling, messages);

		}

		/// <summary>Debug property to <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see>.</summary>
		[Category("Debug")]
		public ModeDeclarationGroupList ModeDeclarationGroupInterfaceElements
		{
			get
			{
				ModeDeclarationGroupList result;
				// The Debug property throws on failure, while the Gui property below only logs and
				// then returns null, so GUI callers must handle a null list.
				TryGetModeDeclarationGroupInterfaceElements(out result, ErrorHandlingEnum.LogAndThrowException);
				return result;
			}
		}

		/// <summary>GUI property to <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see>.</summary>
		[Category("Content")]
		public ModeDeclarationGroupList ModeDeclarationGroupInterfaceElementsGui
		{
			get
			{
				ModeDeclarationGroupList result;
				TryGetModeDeclarationGroupInterfaceElements(out result, ErrorHandlingEnum.LogOnly);
				return result;
			}
		}

		/// <summary>Debug property to <see cref="OwningLibraryFolder">OwningLibraryFolder</see>.</summary>
		[Category("Debug")]
		public LibraryFolder OwningLibraryFolder
		{
			get
			{
				LibraryFolder result;
				TryGetOwningLibraryFolder(out result, ErrorHandlingEnum.LogAndThrowException);
				return result;
			}
			set
			{
				TrySetOwningLibraryFolder(value, ErrorHandlingEnum.LogAndThrowException);
			}
		}

		internal void SetOwningLibraryFolder(LibraryFolder value)
		{
			// The change notification is raised only for a real change, so setting the same folder
			// again does not trigger listeners.
			if (Namespace != value)
			{
				Namespace = value;
				NotifyPropertyChanged("OwningLibraryFolder");
			}
		}

		/// <summary>Implements the shallow copy constructor.</summary>
		/// <returns>The copy of this object.</returns>
		public override object ShallowCopy()
		{
			ModeSwitchInterfaceType copy = new ModeSwitchInterfaceType(this, CopyKind.ShallowCopy, null);
			// Unlike DeepCopy, a shallow copy is finished with InitializeShallowCopy instead of
			// the OR-mapper initialization.
			copy.InitializeShallowCopy(this);
			return copy;
		}

		/// <summary>Read wrapper to <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see> property.</summary>
		/// <param name="value">Read property value.</param>
		/// <param name="errorHandling">The way error message are handled.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Read operation passes.</returns>
		private bool TryGetModeDeclarationGroupInterfaceElements(out ModeDeclarationGroupList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool res = true;
			if (CheckGetModeDeclarationGroupInterfaceElements(errorHandling, messages))
			{
				value = GetModeDeclarationGroupInterfaceElements();
			}
			else
			{
				res = false;
				value = null;
			}
			return res;
		}

		/// <summary>Read wrapper to <see cref="ModeDeclarationGroupInterfaceElements">ModeDeclarationGroupInterfaceElements</see> property.</summary>
		/// <param name="value">Read property value.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Read operation passes.</returns>
		public bool TryGetModeDeclarationGroupInterfaceElements(out ModeDeclarationGroupList value, params EntityMessageContainer[] messages)
		{
			return TryGetModeDeclarationGroupInterfaceElements(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>Read wrapper to <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		/// <param name="value">Read property value.</param>
		/// <param name="errorHandling">The way error message are handled.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Read operation passes.</returns>
		private bool TryGetOwningLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool res = true;
			if (CheckGetOwningLibraryFolder(errorHandling, messages))
			{
				value = GetOwningLibraryFolder();
			}
			else
			{
				res = false;
				value = null;
			}
			return res;
		}

		/// <summary>Read wrapper to <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		/// <param name="value">Read property value.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Read operation passes.</returns>
		public bool TryGetOwningLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.ThrowException, messages);
		}

		/// <summary>Write wrapper to <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		/// <param name="value">Write property value.</param>
		/// <param name="errorHandling">The way error message are handled.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Write operation passes.</returns>
		private bool TrySetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool res = true;
			if (CheckSetOwningLibraryFolder(value, errorHandling, messages))
			{
				SetOwningLibraryFolder(value);
			}
			else
			{
				res = false;
			}
			return res;
		}

		/// <summary>Write wrapper to <see cref="OwningLibraryFolder">OwningLibraryFolder</see> property.</summary>
		/// <param name="value">Write property value.</param>
		/// <param name="messages">Messages.</param>
		/// <returns>True, if the Write operation passes.</returns>
		public bool TrySetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return TrySetOwningLibraryFolder(value, ErrorHandlingEnum.ThrowException, messages);
		}

						#endregion

		#region Nested classes

		/// <summary>Collection of the <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see> elements of a <see cref="ModeSwitchInterfaceType">ModeSwitchInterfaceType</see>.</summary>
		[Serializable]
		public class ModeDeclarationGroupList : InterfaceElementCollection<ModeDeclarationGroupPart>
		{

			/// <summary>Ctor</summary>
			/// <param name='namespaceContext'>The parent namespace context.</param>
			public ModeDeclarationGroupList(ModeSwitchInterfaceType namespaceContext) : base(namespaceContext)
			{
				InitializeByConstructor();
			}

			/// <summary>Checks whether a new object can be added (AddNew method).</summary>
			/// <param name="messages">Messages.</param>
			/// <returns>True, if the check passes.</returns>
			public bool CheckAddNewModeDeclarationGroup(params EntityMessageContainer[] messages)
			{
				return CheckAddNewModeDeclarationGroup(ErrorHandlingEnum.ThrowException, messages);
			}

			/// <summary>Checks whether a new object can be added (AddNew method).</summary>
			/// <param name="messages">Messages.</param>
			/// <param name="errorHandling">The way error message are handled.</param>
			/// <returns>True, if the check passes.</returns>
			public bool CheckAddNewModeDeclarationGroup(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				return CheckAddNew(errorHandling, messages);
			}

			/// <summary>Adds a <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see> to this list.</summary>
			/// <returns>The new added <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see>.</returns>
			public ModeDeclarationGroupPart AddNewModeDeclarationGroup()
			{
				return AddNew();
			}

			/// <summary>Creates a new <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see>.</summary>
			/// <returns>The new <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see>.</returns>
			override public ModeDeclarationGroupPart CreateNew()
			{
				// The new part is always created with the owning interface as its context.
				return new ModeDeclarationGroupPart((ModeSwitchInterfaceType)NamespaceContext);
			}

			/// <summary>Checks whether a new object can be added.</summary>
			/// <param name="modeDeclarationGroup">ModeDeclarationGroup which the new part represents.</param>
			/// <param name="messages">Messages.</param>
			/// <returns>True, if the check passes.</returns>
			public bool CheckAddInstance(ModeDeclarationGroupType modeDeclarationGroup, params EntityMessageContainer[] messages)
			{
				return CheckAddInstance(modeDeclarationGroup, ErrorHandlingEnum.ThrowException, messages);
			}

			/// <summary>Checks whether a new object can be added.</summary>
			/// <param name="modeDeclarationGroup">ModeDeclarationGroup which the new part represents.</param>
			/// <param name="messages">Messages.</param>
			/// <param name="errorHandling">The way error message are handled.</param>
			/// <returns>True, if the check passes.</returns>
			public bool CheckAddInstance(ModeDeclarationGroupType modeDeclarationGroup, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool result = true;
				try
				{
					// The temporary part exists only to run the add checks; it is created between
					// Start and Stop of temporary entity creation, and the finally block ends that
					// mode even when the check throws.
					EntityBase.StartTempEntityCreation();
					ModeDeclarationGroupPart temp = new ModeDeclarationGroupPart(modeDeclarationGroup, (ModeSwitchInterfaceType)NamespaceContext);
					result = CheckAdd(temp, errorHandling, messages);
				}
				finally
				{
					EntityBase.StopTempEntityCreation();
				}
				return result;
			}

			/// <summary>Creates a new <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see> which represents a certain <see cref="ModeDeclarationGroupType">ModeDeclarationGroupType</see> and adds it to this list.</summary>
			/// <param name="modeDeclarationGroup">ModeDeclarationGroup which the new part represents.</param>
			/// <returns>The new added <see cref="ModeDeclarationGroupPart">ModeDeclarationGroupPart</see>.</returns>
			public ModeDeclarationGroupPart AddInstance(ModeDeclarationGroupType modeDeclarationGroup)
			{
				ModeDeclarationGroupPart temp = new ModeDeclarationGroupPart(modeDeclarationGroup, (ModeSwitchInterfaceType)NamespaceContext);
				// Add runs the same checks as CheckAddInstance and CheckAddListItem, so a caller
				// that did not check first may get an exception here.
				Add(temp);
				return temp;
			}

			/// <summary>Checks whether a ModeDeclarationGroup with a certain name is in this collection.</summary>
			/// <param name="modeDeclarationGroupName">The name of the searched ModeDeclarationGroup.</param>
			/// <returns>True, if element is in the collection.</returns>
			public bool ContainsModeDeclarationGroup(string modeDeclarationGroupName)
			{
				return !(FindModeDeclarationGroup(modeDeclarationGroupName) == null);
			}

			/// <summary>Finds a ModeDeclarationGroup with a certain name in this collection.</summary>
			/// <param name="modeDeclarationGroupName">The name of the searched ModeDeclarationGroup.</param>
			/// <returns>The element if found, else NULL.</returns>
			public ModeDeclarationGroupPart FindModeDeclarationGroup(string modeDeclarationGroupName)
			{
				// The search is linear and compares names exactly with ordinal, case-sensitive
				// string equality; the first match wins, and null or no match returns null.
				foreach (ModeDeclarationGroupPart element in this)
				{
					if (element.Name == modeDeclarationGroupName)
					{
						return element;
					}
				}
				return null;
			}


			/// <summary>Check whether a certain element can be added to list.</summary>
			/// <param name="item">Element which has to be tested.</param>
			/// <param name="errorHandling">The way error message are handled.</param>
			/// <param name="messages">Messages.</param>
			/// <returns>True, if check passes.</returns>
			protected override bool CheckAddListItem(ModeDeclarationGroupPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool result = base.CheckAddListItem(item, errorHandling, messages);
				// Beyond the base checks, the owning interface must be readable and its parts
				// writeable; each step runs only if the previous one passed.
				result = result && CheckGetNamespaceContext(errorHandling, messages);
				result = result && InterfaceType.CheckPartsWriteable((ModeSwitchInterfaceType)NamespaceContext, errorHandling, messages);
				return result;
			}


			/// <summary>Class constructor with copy constructor.</summary>
			protected ModeDeclarationGroupList(ModeDeclarationGroupList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol)
			{

				// The list adds no state of its own, so both copy kinds rely entirely on the base
				// copy; any other value throws.
				switch (copyKind)
				{
					default:
					{
						string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
					}
					case CopyKind.DeepCopy:
						{
							break;
						}

					case CopyKind.ShallowCopy:
						{
							break;
						}
				} // switch
			}

			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				if (copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}
				ModeDeclarationGroupList newEntityBase = new ModeDeclarationGroupList(this, CopyKind.DeepCopy, copyProtocol);
				newEntityBase.InitializeByORMapper();
				return newEntityBase;
			}

			/// <summary>Initializes the list when it is constructed.</summary>
			private void InitializeByConstructor()
			{

				// As with the interface, role registration is left to the most-derived type.
				if (GetType() == typeof(ModeDeclarationGroupList))
				{
					InitializeSubsettedRolls();
				}
			}

			/// <summary>Implements the shallow copy constructor.</summary>
			/// <returns>The copy of this object.</returns>
			public override object ShallowCopy()
			{
				ModeDeclarationGroupList copy = new ModeDeclarationGroupList(this, CopyKind.ShallowCopy, null);
				// A shallow list copy is initialized through the OR-mapper path, the same as a
				// deep copy.
				copy.InitializeByORMapper();
				return copy;
			}
		}

		/// <summary>Internal structure to store a selected <see cref="ModeSwitchInterfaceType">ModeSwitchInterfaceType</see>.</summary>
		[Serializable]
		public class ModeSwitchInterfaceSelection
		{
			#region Attributes

			/// <summary>
			/// Holds a reference to the selected interface, not a copy.
			/// </summary>
			private ModeSwitchInterfaceType selectedType;

			#endregion

			#region Constructors

			/// <summary>Standard constructor.</summary>
			public ModeSwitchInterfaceSelection() : base()
			{
			}

			/// <summary>Constructor.</summary>
			/// <param name="selectedType">The mode switch interface type which should be stored.</param>
			public ModeSwitchInterfaceSelection(ModeSwitchInterfaceType selectedType)
				: base()
			{
				this.selectedType = selectedType;
			}

			#endregion

			#region Properties

			/// <summary>Returns the stored mode switch interface type.</summary>
			public ModeSwitchInterfaceType SelectedType
			{
				get { return selectedType; }
			}

			#endregion
		}

		#endregion
	}
}
