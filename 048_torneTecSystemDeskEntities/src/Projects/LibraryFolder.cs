namespace torneTec.SystemDesk.Entities.Projects
{
	using System;
	using torneTec.SystemDesk.Core;
	
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.Projects;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	
	/// <summary>
	/// Library folder entity: owns ordered lists of child folders, component types, interface
	/// types, data types, scalings and mode declaration groups. Its owner is another library
	/// folder, stored in Namespace.
	/// </summary>
	[Serializable]
	[NotificationDelegationAttribute("LibraryFolderOwner", "Namespace")]
	public partial class LibraryFolder : torneTec.SystemDesk.Entities.Projects.FolderBase, IChildSortableEntity
	{
		private const string SenderReceiverInterfaceTypesPropertyName = "SenderReceiverInterfaceTypesGui";
		
		private const string AdapterSoftwareComponentTypesPropertyName = "AdapterSoftwareComponentTypesGui";
		
		private const string InterfaceTypesPropertyName = "InterfaceTypesGui";
		
		private const string ModeSwitchInterfaceTypesPropertyName = "ModeSwitchInterfaceTypesGui";
		
		private const string ModeDeclarationGroupTypesPropertyName = "ModeDeclarationGroupTypesGui";
		
		private const string ScalingTypesPropertyName = "ScalingTypesGui";
		
		private const string ChildLibraryFoldersPropertyName = "ChildLibraryFoldersGui";
		
		private const string ClientServerInterfaceTypesPropertyName = "ClientServerInterfaceTypesGui";
		
		private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
		
		private const string AtomicSoftwareComponentTypesPropertyName = "AtomicSoftwareComponentTypesGui";
		
		private const string CompositionTypesPropertyName = "CompositionTypesGui";
		
		private const string DataTypesPropertyName = "DataTypesGui";
		
		private const string LibraryFolderOwnerPropertyName = "LibraryFolderOwnerGui";
		
		private const string IsPredefinedLibraryFolderPropertyName = "IsPredefinedLibraryFolderGui";
		
		/// <summary>
		/// Holds the answer of CheckParent between the two calls in
		/// CheckIsTargetLibraryFolderChildOfSourceLibraryFolder.
		/// </summary>
		private bool result;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'AdapterSoftwareComponentTypes'.
		/// </summary>
		private bool isAdapterSoftwareComponentTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'AtomicSoftwareComponentTypes'.
		/// </summary>
		private bool isAtomicSoftwareComponentTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'ChildLibraryFolders'.
		/// </summary>
		private bool isChildLibraryFolderListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'ClientServerInterfaceTypes'.
		/// </summary>
		private bool isClientServerInterfaceTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'CompositionTypes'.
		/// </summary>
		private bool isCompositionTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'DataTypes'.
		/// </summary>
		private bool isDataTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'ModeDeclarationGroupTypes'.
		/// </summary>
		private bool isModeDeclarationGroupTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'ModeSwitchInterfaceTypes'.
		/// </summary>
		private bool isModeSwitchInterfaceTypesListSorted = false;
		
		private bool isPredefinedLibraryFolder;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'ScalingTypes'.
		/// </summary>
		private bool isScalingTypesListSorted = false;
		
		/// <summary>
		/// Determines the initial sorting of entity list 'SenderReceiverInterfaceTypes'.
		/// </summary>
		private bool isSenderReceiverInterfaceTypesListSorted = false;
		
		/// <summary>
		/// Each ordered list below has an is...Sorted flag. InternalInitialize and SetChildsSorted
		/// copy that flag into the list's EnsureDefaultSorting.
		/// </summary>
		private OrderedEntityList<SenderReceiverInterfaceType> senderReceiverInterfaceTypes;
		
		private OrderedEntityList<AdapterSoftwareComponentType> adapterSoftwareComponentTypes;
		
		/// <summary>
		/// Union list: InitializeSubsettedRolls registers the sender-receiver, client-server and
		/// mode-switch lists into it, so it shows all three together.
		/// </summary>
		private UnionEntityList<InterfaceType> interfaceTypes;
		
		private OrderedEntityList<ModeSwitchInterfaceType> modeSwitchInterfaceTypes;
		
		private OrderedEntityList<ModeDeclarationGroupType> modeDeclarationGroupTypes;
		
		private OrderedEntityList<ScalingType> scalingTypes;
		
		private OrderedEntityList<LibraryFolder> childLibraryFolders;
		
		private OrderedEntityList<ClientServerInterfaceType> clientServerInterfaceTypes;
		
		private System.Guid packageGroupReferenceId;
		
		/// <summary>
		/// Overwritten by Initialize or by the copy constructor, so this initial temporary
		/// reference lasts only until then.
		/// </summary>
		private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
		
		private OrderedEntityList<AtomicSoftwareComponentType> atomicSoftwareComponentTypes;
		
		private OrderedEntityList<CompositionType> compositionTypes;
		
		private OrderedEntityList<DataType> dataTypes;
		
		/// <summary>
		/// Shallow updates instance with all serializable instance variables of another one.
		/// </summary>
		/// <param name="sourceEntity">The source entity for the shallow update.</param>
		protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
		{
			// Sort flags are copied before the base update, so they are already in place for
			// anything the base update triggers.
			this.InitializePrimitivesForCopy(((LibraryFolder)(sourceEntity)));
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		[System.ComponentModel.Category("Debug")]
		public override EntityImageDictionary EntityImages
		{
			get
			{
				return base.EntityImages.AddRange(AllIcons);
			}
		}
		
		[System.ComponentModel.Category("Debug")]
		public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
		{
			get
			{
				return LibraryFolder.DefaultIcon;
			}
		}
		
		/// <summary>
		/// Check if an item (EntityType: InterfaceType) can be removed from an entitylist containing all 'SoftwareSystems.Interface.InterfaceType' items.
		/// </summary>
		internal bool CheckRemoveInterfaceType(object item, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Only a null item reaches the assert. Any other item goes straight to the writeable
			// check of its parts.
			if ((item == null))
			{
				torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(item, "item");
			}
			// Registered in InternalInitialize as an extra remove check on the three interface
			// lists. A removal is allowed only if this returns true.
			return InterfaceType.CheckPartsWriteable(((InterfaceType)(item)), errorHandling, messages);
		}
		
		/// <summary>
		/// Checks whether the childs of the given type are sortable.
		/// </summary>
		/// <param name="type">Any type</param>
		/// <returns>If true the childs of the given type can be reordered.</returns>
		public bool AreChildsSortable(System.Type type)
		{
			// Null type means "any kind" and counts as sortable. A type not listed below is not
			// sortable.
			if ((type != null))
			{
				if (type.Equals(typeof(LibraryFolder)))
				{
					return true;
				}
				if (type.Equals(typeof(CompositionType)))
				{
					return true;
				}
				if (type.Equals(typeof(AdapterSoftwareComponentType)))
				{
					return true;
				}
				if (type.Equals(typeof(AtomicSoftwareComponentType)))
				{
					return true;
				}
				if (type.Equals(typeof(SenderReceiverInterfaceType)))
				{
					return true;
				}
				if (type.Equals(typeof(ClientServerInterfaceType)))
				{
					return true;
				}
				if (type.Equals(typeof(ModeSwitchInterfaceType)))
				{
					return true;
				}
				if (type.Equals(typeof(ModeDeclarationGroupType)))
				{
					return true;
				}
				if (type.Equals(typeof(DataType)))
				{
					return true;
				}
				if (type.Equals(typeof(ScalingType)))
				{
					return true;
				}
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Checks whether the childs of the given type are sorted.
		/// </summary>
		/// <param name="type">Any type</param>
		/// <returns>If true the childs of the given type are sorted.</returns>
		public bool AreChildsSorted(System.Type type)
		{
			// For a known type this returns that list's flag. An unknown type gives false.
			if ((type != null))
			{
				if (type.Equals(typeof(LibraryFolder)))
				{
					return isChildLibraryFolderListSorted;
				}
				if (type.Equals(typeof(CompositionType)))
				{
					return isCompositionTypesListSorted;
				}
				if (type.Equals(typeof(AdapterSoftwareComponentType)))
				{
					return isAdapterSoftwareComponentTypesListSorted;
				}
				if (type.Equals(typeof(AtomicSoftwareComponentType)))
				{
					return isAtomicSoftwareComponentTypesListSorted;
				}
				if (type.Equals(typeof(SenderReceiverInterfaceType)))
				{
					return isSenderReceiverInterfaceTypesListSorted;
				}
				if (type.Equals(typeof(ClientServerInterfaceType)))
				{
					return isClientServerInterfaceTypesListSorted;
				}
				if (type.Equals(typeof(ModeSwitchInterfaceType)))
				{
					return isModeSwitchInterfaceTypesListSorted;
				}
				if (type.Equals(typeof(ModeDeclarationGroupType)))
				{
					return isModeDeclarationGroupTypesListSorted;
				}
				if (type.Equals(typeof(DataType)))
				{
					return isDataTypesListSorted;
				}
				if (type.Equals(typeof(ScalingType)))
				{
					return isScalingTypesListSorted;
				}
				return false;
			}
			// Null type: true only when every one of the ten lists is flagged sorted. A single
			// unsorted list makes it false.
			return (((((((((((bool)(isChildLibraryFolderListSorted)) 
				&& ((bool)(isCompositionTypesListSorted)))
				&& ((bool)(isAdapterSoftwareComponentTypesListSorted)))
				&& ((bool)(isAtomicSoftwareComponentTypesListSorted)))
				&& ((bool)(isSenderReceiverInterfaceTypesListSorted)))
				&& ((bool)(isClientServerInterfaceTypesListSorted)))
				&& ((bool)(isModeSwitchInterfaceTypesListSorted)))
				&& ((bool)(isModeDeclarationGroupTypesListSorted)))
				&& ((bool)(isDataTypesListSorted)))
				&& ((bool)(isScalingTypesListSorted)));
		}
		
		/// <summary>
		/// Sets "sorted" state of the childs of the given type..
		/// </summary>
		/// <param name="type">Any type</param>
		/// <param name="value">Flag if true the childs of the given type are sorted otherwise not.</param>
		public void SetChildsSorted(System.Type type, bool value)
		{
			// Each branch sets the flag and the list's EnsureDefaultSorting together. Changing one
			// without the other would make AreChildsSorted disagree with the real list behaviour.
			if ((type != null))
			{
				if (type.Equals(typeof(LibraryFolder)))
				{
					this.isChildLibraryFolderListSorted = value;
					((OrderedEntityList<LibraryFolder>)(this.ChildLibraryFolders)).EnsureDefaultSorting = value;
				}
				else
				{
					if (type.Equals(typeof(CompositionType)))
					{
						this.isCompositionTypesListSorted = value;
						((OrderedEntityList<CompositionType>)(this.CompositionTypes)).EnsureDefaultSorting = value;
					}
					else
					{
						if (type.Equals(typeof(AdapterSoftwareComponentType)))
						{
							this.isAdapterSoftwareComponentTypesListSorted = value;
							((OrderedEntityList<AdapterSoftwareComponentType>)(this.AdapterSoftwareComponentTypes)).EnsureDefaultSorting = value;
						}
						else
						{
							if (type.Equals(typeof(AtomicSoftwareComponentType)))
							{
								this.isAtomicSoftwareComponentTypesListSorted = value;
								((OrderedEntityList<AtomicSoftwareComponentType>)(this.AtomicSoftwareComponentTypes)).EnsureDefaultSorting = value;
							}
							else
							{
								if (type.Equals(typeof(SenderReceiverInterfaceType)))
								{
									this.isSenderReceiverInterfaceTypesListSorted = value;
									((OrderedEntityList<SenderReceiverInterfaceType>)(this.SenderReceiverInterfaceTypes)).EnsureDefaultSorting = value;
								}
								else
								{
									if (type.Equals(typeof(ClientServerInterfaceType)))
									{
										this.isClientServerInterfaceTypesListSorted = value;
										((OrderedEntityList<ClientServerInterfaceType>)(this.ClientServerInterfaceTypes)).EnsureDefaultSorting = value;
									}
									else
									{
										if (type.Equals(typeof(ModeSwitchInterfaceType)))
										{
											this.isModeSwitchInterfaceTypesListSorted = value;
											((OrderedEntityList<ModeSwitchInterfaceType>)(this.ModeSwitchInterfaceTypes)).EnsureDefaultSorting = value;
										}
										else
										{
											if (type.Equals(typeof(ModeDeclarationGroupType)))
											{
												this.isModeDeclarationGroupTypesListSorted = value;
												((OrderedEntityList<ModeDeclarationGroupType>)(this.ModeDeclarationGroupTypes)).EnsureDefaultSorting = value;
											}
											else
											{
												if (type.Equals(typeof(DataType)))
												{
													this.isDataTypesListSorted = value;
													((OrderedEntityList<DataType>)(this.DataTypes)).EnsureDefaultSorting = value;
												}
												else
												{
													// Any other type matches no branch, so nothing
													// changes, but the notification below still fires.
													if (type.Equals(typeof(ScalingType)))
													{
														this.isScalingTypesListSorted = value;
														((OrderedEntityList<ScalingType>)(this.ScalingTypes)).EnsureDefaultSorting = value;
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// Null type applies the value to all ten lists.
				this.isChildLibraryFolderListSorted = value;
				((OrderedEntityList<LibraryFolder>)(this.ChildLibraryFolders)).EnsureDefaultSorting = value;
				this.isCompositionTypesListSorted = value;
				((OrderedEntityList<CompositionType>)(this.CompositionTypes)).EnsureDefaultSorting = value;
				this.isAdapterSoftwareComponentTypesListSorted = value;
				((OrderedEntityList<AdapterSoftwareComponentType>)(this.AdapterSoftwareComponentTypes)).EnsureDefaultSorting = value;
				this.isAtomicSoftwareComponentTypesListSorted = value;
				((OrderedEntityList<AtomicSoftwareComponentType>)(this.AtomicSoftwareComponentTypes)).EnsureDefaultSorting = value;
				this.isSenderReceiverInterfaceTypesListSorted = value;
				((OrderedEntityList<SenderReceiverInterfaceType>)(this.SenderReceiverInterfaceTypes)).EnsureDefaultSorting = value;
				this.isClientServerInterfaceTypesListSorted = value;
				((OrderedEntityList<ClientServerInterfaceType>)(this.ClientServerInterfaceTypes)).EnsureDefaultSorting = value;
				this.isModeSwitchInterfaceTypesListSorted = value;
				((OrderedEntityList<ModeSwitchInterfaceType>)(this.ModeSwitchInterfaceTypes)).EnsureDefaultSorting = value;
				this.isModeDeclarationGroupTypesListSorted = value;
				((OrderedEntityList<ModeDeclarationGroupType>)(this.ModeDeclarationGroupTypes)).EnsureDefaultSorting = value;
				this.isDataTypesListSorted = value;
				((OrderedEntityList<DataType>)(this.DataTypes)).EnsureDefaultSorting = value;
				this.isScalingTypesListSorted = value;
				((OrderedEntityList<ScalingType>)(this.ScalingTypes)).EnsureDefaultSorting = value;
			}
			// Raised with "no" so that a change in sorting does not mark the entity dirty.
			this.NotifyPropertyChanged("Tomas has notified sort LibraryFolder.", torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.NotifyPropertyChangedSetsIsDirty.no);
		}
		
		/// <summary>
		/// Checks if the parameter 'target' (libraryfolder) is a descendant of the libraryfolder 'source'.
		/// </summary>
		/// <param name="source">The source libraryfolder</param>
		/// <param name="target">The target libraryfolder</param>
		/// <returns>True if the libraryfolder 'target' is a child of the libraryfolder 'source'; false otherwize.</returns>
		public bool CheckIsTargetLibraryFolderChildOfSourceLibraryFolder(LibraryFolder source, LibraryFolder target)
		{
			// Reset first, because CheckParent sets the field only on a match.
			this.result = false;
			// Returns true only if source is a strict ancestor of target. When target equals
			// source, the result is false unless source also appears higher up the chain.
			this.CheckParent(source, target);
			return this.result;
		}
		
		private void CheckParent(LibraryFolder source, LibraryFolder target)
		{
			// Walks up the owner chain from target, one owner per step, until the owner getter
			// check fails. Example: chain target -> A -> source gives true on the second step.
			for (
			; ((target != null) && target.CheckGetLibraryFolderOwner(ErrorHandlingEnum.checkOnly)); 
			target = target.LibraryFolderOwner)
			{
				if ((target.LibraryFolderOwner == source))
				{
					this.result = true;
					return;
				}
			}
		}
		
		/// <summary>
		/// Checks whether the getter of property 'PackageGroupReference' can be called.
		/// </summary>
		/// <param name="errorHandling">The expected error handling.</param>
		/// <param name="messages">A number of messages.</param>
		/// <returns>
		/// <see langword="true"/> if the getter may be called without raising an exception; 
		///		otherwise, <see langword="false"/>.
		/// </returns>
		public bool CheckToGetPackageGroupReference(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Public wrapper that uses the raiseException handling of the params overload.
			return this.CheckGetPackageGroupReference(errorHandling, messages);
		}
		
		/// <summary>
		/// Determines whether the entity is browsable in the Project Browser.
		/// </summary>
		/// <value>
		/// true if node can be browsed in the Project Browser; otherwise false.
		/// </value>
		[System.ComponentModel.Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		
		/// <summary>
		/// Gets the visible qualified name of the entity.
		/// </summary>
		/// <value>
		/// The visible qualified name of the entity.
		/// </value>
		[System.ComponentModel.Category("Debug")]
		public override torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname VisibleQualifiedName
		{
			get
			{
				return this.QualifiedName;
			}
		}
		
		/// <summary>
		/// Gets the visible entity.
		/// </summary>
		/// <returns>
		/// The visible entity.
		/// </returns>
		[System.ComponentModel.Category("Debug")]
		public override torneTec.SystemDesk.Entities.EntityFoundation.IBrowsableEntity GetVisibleEntity()
		{
			// A library folder is its own visible entity in the browser.
			return this;
		}
		
		/// <summary>
		/// Constructor used by the OR mapper. It only creates empty lists; sort flags, remove
		/// checks and list registration come later in InitializeByORMapper.
		/// </summary>
		public LibraryFolder(ORInitialize init) : 
				base(init)
		{
			this.Initialize();
		}
		
		protected LibraryFolder(LibraryFolder source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, copyKind, copyProtocol)
		{
			// Neither branch calls Initialize. Each copies every list and the package group
			// reference from source. The caller then runs InitializeByORMapper or
			// InitializeShallowCopy to finish the setup.
			switch (copyKind)
			{
				// Deep copy clones each list through copyProtocol, so shared entities are copied
				// once.
				case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
					this.senderReceiverInterfaceTypes = source.senderReceiverInterfaceTypes.DeepCopy(copyProtocol) as OrderedEntityList<SenderReceiverInterfaceType>;
					this.adapterSoftwareComponentTypes = source.adapterSoftwareComponentTypes.DeepCopy(copyProtocol) as OrderedEntityList<AdapterSoftwareComponentType>;
					this.interfaceTypes = source.interfaceTypes.DeepCopy(copyProtocol) as UnionEntityList<InterfaceType>;
					this.modeSwitchInterfaceTypes = source.modeSwitchInterfaceTypes.DeepCopy(copyProtocol) as OrderedEntityList<ModeSwitchInterfaceType>;
					this.modeDeclarationGroupTypes = source.modeDeclarationGroupTypes.DeepCopy(copyProtocol) as OrderedEntityList<ModeDeclarationGroupType>;
					this.scalingTypes = source.scalingTypes.DeepCopy(copyProtocol) as OrderedEntityList<ScalingType>;
					this.childLibraryFolders = source.childLibraryFolders.DeepCopy(copyProtocol) as OrderedEntityList<LibraryFolder>;
					this.clientServerInterfaceTypes = source.clientServerInterfaceTypes.DeepCopy(copyProtocol) as OrderedEntityList<ClientServerInterfaceType>;
					// The package group reference is not copied. The deep copy starts with an
					// empty reference to PackageGroup.
					this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
					this.atomicSoftwareComponentTypes = source.atomicSoftwareComponentTypes.DeepCopy(copyProtocol) as OrderedEntityList<AtomicSoftwareComponentType>;
					this.compositionTypes = source.compositionTypes.DeepCopy(copyProtocol) as OrderedEntityList<CompositionType>;
					this.dataTypes = source.dataTypes.DeepCopy(copyProtocol) as OrderedEntityList<DataType>;
					// Sort flags must be copied here. InitializeByORMapper, run after this
					// constructor by DeepCopy, reads them into the lists.
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
					// Shallow copy: every list is passed through its own ShallowCopy, and the
					// package group reference is shallow-copied too.
					this.senderReceiverInterfaceTypes = source.senderReceiverInterfaceTypes.ShallowCopy() as OrderedEntityList<SenderReceiverInterfaceType>;
					this.adapterSoftwareComponentTypes = source.adapterSoftwareComponentTypes.ShallowCopy() as OrderedEntityList<AdapterSoftwareComponentType>;
					this.interfaceTypes = source.interfaceTypes.ShallowCopy() as UnionEntityList<InterfaceType>;
					this.modeSwitchInterfaceTypes = source.modeSwitchInterfaceTypes.ShallowCopy() as OrderedEntityList<ModeSwitchInterfaceType>;
					this.modeDeclarationGroupTypes = source.modeDeclarationGroupTypes.ShallowCopy() as OrderedEntityList<ModeDeclarationGroupType>;
					this.scalingTypes = source.scalingTypes.ShallowCopy() as OrderedEntityList<ScalingType>;
					this.childLibraryFolders = source.childLibraryFolders.ShallowCopy() as OrderedEntityList<LibraryFolder>;
					this.clientServerInterfaceTypes = source.clientServerInterfaceTypes.ShallowCopy() as OrderedEntityList<ClientServerInterfaceType>;
					this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
					this.atomicSoftwareComponentTypes = source.atomicSoftwareComponentTypes.ShallowCopy() as OrderedEntityList<AtomicSoftwareComponentType>;
					this.compositionTypes = source.compositionTypes.ShallowCopy() as OrderedEntityList<CompositionType>;
					this.dataTypes = source.dataTypes.ShallowCopy() as OrderedEntityList<DataType>;
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				// Only DeepCopy and ShallowCopy are accepted. Any other CopyKind throws
				// ArgumentException.
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException(message);
			}
			// Runs after either branch, so the reference in place, new or shallow-copied, gets
			// this folder as its owner.
			this.UpdateOwnerAfterCopy(this.packageGroupReference);
		}
		
		/// <summary>
		/// Parameterless constructor. It sets up everything in InitializeByConstructor, including
		/// persistence when the exact type is LibraryFolder.
		/// </summary>
		public LibraryFolder()
		{
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// GetProperty method for read-only property SenderReceiverInterfaceTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<SenderReceiverInterfaceType> SenderReceiverInterfaceTypes
		{
			get
			{
				IEntityList<SenderReceiverInterfaceType> value;
				// checkOnly: if the check fails, the getter returns null instead of throwing. The
				// same pattern applies to every list getter below.
				this.TryGetSenderReceiverInterfaceTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<SenderReceiverInterfaceType> GetSenderReceiverInterfaceTypes()
		{
			return this.senderReceiverInterfaceTypes;
		}
		
		private bool TryGetSenderReceiverInterfaceTypes(out IEntityList<SenderReceiverInterfaceType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetSenderReceiverInterfaceTypes(errorHandling, messages))
			{
				value = this.GetSenderReceiverInterfaceTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property SenderReceiverInterfaceTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetSenderReceiverInterfaceTypes(out IEntityList<SenderReceiverInterfaceType> value, params EntityMessageContainer[] messages)
		{
			// Same lookup as the property, but a failed check raises an exception.
			return this.TryGetSenderReceiverInterfaceTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'SenderReceiverInterfaceTypes'.
		/// </summary>
		internal bool InternalCheckGetSenderReceiverInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'SenderReceiverInterfaceTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetSenderReceiverInterfaceTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetSenderReceiverInterfaceTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'SenderReceiverInterfaceTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetSenderReceiverInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Silent mode first clears any earlier error message for this property, so stale
			// messages do not remain.
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.SenderReceiverInterfaceTypesPropertyName);
			}
			bool finalResult = this.CheckSenderReceiverInterfaceTypes(errorHandling, messages);
			// Interface lists depend on the InterfaceTypes union getter. The other lists below
			// depend on CheckGetOwnedMembers instead, matching where InitializeSubsettedRolls
			// registers them.
			finalResult = (finalResult && this.CheckGetInterfaceTypes(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetSenderReceiverInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckSenderReceiverInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckSenderReceiverInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'SenderReceiverInterfaceTypes'.
		/// </summary>
		private bool InternalCheckSenderReceiverInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property AdapterSoftwareComponentTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<AdapterSoftwareComponentType> AdapterSoftwareComponentTypes
		{
			get
			{
				IEntityList<AdapterSoftwareComponentType> value;
				this.TryGetAdapterSoftwareComponentTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<AdapterSoftwareComponentType> GetAdapterSoftwareComponentTypes()
		{
			return this.adapterSoftwareComponentTypes;
		}
		
		private bool TryGetAdapterSoftwareComponentTypes(out IEntityList<AdapterSoftwareComponentType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetAdapterSoftwareComponentTypes(errorHandling, messages))
			{
				value = this.GetAdapterSoftwareComponentTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property AdapterSoftwareComponentTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetAdapterSoftwareComponentTypes(out IEntityList<AdapterSoftwareComponentType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetAdapterSoftwareComponentTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'AdapterSoftwareComponentTypes'.
		/// </summary>
		internal bool InternalCheckGetAdapterSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'AdapterSoftwareComponentTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetAdapterSoftwareComponentTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetAdapterSoftwareComponentTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'AdapterSoftwareComponentTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetAdapterSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.AdapterSoftwareComponentTypesPropertyName);
			}
			bool finalResult = this.CheckAdapterSoftwareComponentTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetAdapterSoftwareComponentTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckAdapterSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckAdapterSoftwareComponentTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'AdapterSoftwareComponentTypes'.
		/// </summary>
		private bool InternalCheckAdapterSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for union entity list property InterfaceTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public virtual IUnionEntityList<InterfaceType> InterfaceTypes
		{
			get
			{
				IUnionEntityList<InterfaceType> value;
				this.TryGetInterfaceTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IUnionEntityList<InterfaceType> GetInterfaceTypes()
		{
			return this.interfaceTypes;
		}
		
		private bool TryGetInterfaceTypes(out IUnionEntityList<InterfaceType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetInterfaceTypes(errorHandling, messages))
			{
				value = this.GetInterfaceTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the union entity list property InterfaceTypes
		/// and should only be used if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetInterfaceTypes(out IUnionEntityList<InterfaceType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInterfaceTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for union entity list property 'InterfaceTypes'.
		/// </summary>
		internal bool InternalCheckGetInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'InterfaceTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetInterfaceTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetInterfaceTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'InterfaceTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.InterfaceTypesPropertyName);
			}
			bool finalResult = this.CheckInterfaceTypes(errorHandling, messages);
			// The union list itself is checked against OwnedMembers, where it is registered.
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'InterfaceTypes'.
		/// </summary>
		private bool InternalCheckInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property ModeSwitchInterfaceTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<ModeSwitchInterfaceType> ModeSwitchInterfaceTypes
		{
			get
			{
				IEntityList<ModeSwitchInterfaceType> value;
				this.TryGetModeSwitchInterfaceTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<ModeSwitchInterfaceType> GetModeSwitchInterfaceTypes()
		{
			return this.modeSwitchInterfaceTypes;
		}
		
		private bool TryGetModeSwitchInterfaceTypes(out IEntityList<ModeSwitchInterfaceType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetModeSwitchInterfaceTypes(errorHandling, messages))
			{
				value = this.GetModeSwitchInterfaceTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property ModeSwitchInterfaceTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetModeSwitchInterfaceTypes(out IEntityList<ModeSwitchInterfaceType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetModeSwitchInterfaceTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'ModeSwitchInterfaceTypes'.
		/// </summary>
		internal bool InternalCheckGetModeSwitchInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ModeSwitchInterfaceTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetModeSwitchInterfaceTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetModeSwitchInterfaceTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ModeSwitchInterfaceTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetModeSwitchInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.ModeSwitchInterfaceTypesPropertyName);
			}
			bool finalResult = this.CheckModeSwitchInterfaceTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetInterfaceTypes(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetModeSwitchInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckModeSwitchInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckModeSwitchInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'ModeSwitchInterfaceTypes'.
		/// </summary>
		private bool InternalCheckModeSwitchInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property ModeDeclarationGroupTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<ModeDeclarationGroupType> ModeDeclarationGroupTypes
		{
			get
			{
				IEntityList<ModeDeclarationGroupType> value;
				this.TryGetModeDeclarationGroupTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<ModeDeclarationGroupType> GetModeDeclarationGroupTypes()
		{
			return this.modeDeclarationGroupTypes;
		}
		
		private bool TryGetModeDeclarationGroupTypes(out IEntityList<ModeDeclarationGroupType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetModeDeclarationGroupTypes(errorHandling, messages))
			{
				value = this.GetModeDeclarationGroupTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property ModeDeclarationGroupTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetModeDeclarationGroupTypes(out IEntityList<ModeDeclarationGroupType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetModeDeclarationGroupTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'ModeDeclarationGroupTypes'.
		/// </summary>
		internal bool InternalCheckGetModeDeclarationGroupTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ModeDeclarationGroupTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetModeDeclarationGroupTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetModeDeclarationGroupTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ModeDeclarationGroupTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetModeDeclarationGroupTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.ModeDeclarationGroupTypesPropertyName);
			}
			bool finalResult = this.CheckModeDeclarationGroupTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetModeDeclarationGroupTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckModeDeclarationGroupTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckModeDeclarationGroupTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'ModeDeclarationGroupTypes'.
		/// </summary>
		private bool InternalCheckModeDeclarationGroupTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property ScalingTypes
		/// </summary>
		public IEntityList<ScalingType> ScalingTypes
		{
			get
			{
				IEntityList<ScalingType> value;
				this.TryGetScalingTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<ScalingType> GetScalingTypes()
		{
			return this.scalingTypes;
		}
		
		private bool TryGetScalingTypes(out IEntityList<ScalingType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetScalingTypes(errorHandling, messages))
			{
				value = this.GetScalingTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property ScalingTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetScalingTypes(out IEntityList<ScalingType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetScalingTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'ScalingTypes'.
		/// </summary>
		internal bool InternalCheckGetScalingTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ScalingTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetScalingTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetScalingTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ScalingTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetScalingTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.ScalingTypesPropertyName);
			}
			bool finalResult = this.CheckScalingTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetScalingTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckScalingTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckScalingTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'ScalingTypes'.
		/// </summary>
		private bool InternalCheckScalingTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property ChildLibraryFolders
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<LibraryFolder> ChildLibraryFolders
		{
			get
			{
				IEntityList<LibraryFolder> value;
				this.TryGetChildLibraryFolders(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<LibraryFolder> GetChildLibraryFolders()
		{
			return this.childLibraryFolders;
		}
		
		private bool TryGetChildLibraryFolders(out IEntityList<LibraryFolder> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetChildLibraryFolders(errorHandling, messages))
			{
				value = this.GetChildLibraryFolders();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property ChildLibraryFolders and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetChildLibraryFolders(out IEntityList<LibraryFolder> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetChildLibraryFolders(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'ChildLibraryFolders'.
		/// </summary>
		internal bool InternalCheckGetChildLibraryFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ChildLibraryFolders' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetChildLibraryFolders(params EntityMessageContainer[] messages)
		{
			return this.CheckGetChildLibraryFolders(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ChildLibraryFolders' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetChildLibraryFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.ChildLibraryFoldersPropertyName);
			}
			bool finalResult = this.CheckChildLibraryFolders(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetChildLibraryFolders(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Check for 'ChildLibraryFolders'.
		/// </summary>
		private bool CheckChildLibraryFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckChildLibraryFolders(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for 'ChildLibraryFolders'.
		/// </summary>
		private bool InternalCheckChildLibraryFolders(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property ClientServerInterfaceTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<ClientServerInterfaceType> ClientServerInterfaceTypes
		{
			get
			{
				IEntityList<ClientServerInterfaceType> value;
				this.TryGetClientServerInterfaceTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<ClientServerInterfaceType> GetClientServerInterfaceTypes()
		{
			return this.clientServerInterfaceTypes;
		}
		
		private bool TryGetClientServerInterfaceTypes(out IEntityList<ClientServerInterfaceType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetClientServerInterfaceTypes(errorHandling, messages))
			{
				value = this.GetClientServerInterfaceTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property ClientServerInterfaceTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetClientServerInterfaceTypes(out IEntityList<ClientServerInterfaceType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetClientServerInterfaceTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'ClientServerInterfaceTypes'.
		/// </summary>
		internal bool InternalCheckGetClientServerInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ClientServerInterfaceTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetClientServerInterfaceTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetClientServerInterfaceTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'ClientServerInterfaceTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetClientServerInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.ClientServerInterfaceTypesPropertyName);
			}
			bool finalResult = this.CheckClientServerInterfaceTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetInterfaceTypes(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetClientServerInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckClientServerInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckClientServerInterfaceTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'ClientServerInterfaceTypes'.
		/// </summary>
		private bool InternalCheckClientServerInterfaceTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for single entity role property PackageGroupReference
		/// </summary>
		public override ObjectReference PackageGroupReference
		{
			get
			{
				ObjectReference value;
				// checkOnly: a failed check yields null.
				this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private ObjectReference GetPackageGroupReference()
		{
			return this.packageGroupReference;
		}
		
		private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetPackageGroupReference(errorHandling, messages))
			{
				value = this.GetPackageGroupReference();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the single entity role property PackageGroupReference
		/// and should only be used if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for single entity role property 'PackageGroupReference'.
		/// </summary>
		internal bool InternalCheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'PackageGroupReference' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
		{
			return this.CheckGetPackageGroupReference(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'PackageGroupReference' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.PackageGroupReferencePropertyName);
			}
			bool finalResult = this.CheckPackageGroupReference(errorHandling, messages);
			finalResult = (finalResult && this.InternalCheckGetPackageGroupReference(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Check for 'PackageGroupReference'.
		/// </summary>
		private bool CheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckPackageGroupReference(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for 'PackageGroupReference'.
		/// </summary>
		private bool InternalCheckPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetTargetProperty method for single entity role property PackageGroupReference
		/// </summary>
		public PackageGroup PackageGroupReferenceTarget
		{
			get
			{
				ObjectReference value;
				this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.checkOnly);
				// Resolves the reference to its target and returns null when the target is not a
				// PackageGroup.
				return value.Target as PackageGroup;
			}
		}
		
		/// <summary>
		/// GetProperty method for read-only property AtomicSoftwareComponentTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<AtomicSoftwareComponentType> AtomicSoftwareComponentTypes
		{
			get
			{
				IEntityList<AtomicSoftwareComponentType> value;
				this.TryGetAtomicSoftwareComponentTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<AtomicSoftwareComponentType> GetAtomicSoftwareComponentTypes()
		{
			return this.atomicSoftwareComponentTypes;
		}
		
		private bool TryGetAtomicSoftwareComponentTypes(out IEntityList<AtomicSoftwareComponentType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetAtomicSoftwareComponentTypes(errorHandling, messages))
			{
				value = this.GetAtomicSoftwareComponentTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property AtomicSoftwareComponentTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetAtomicSoftwareComponentTypes(out IEntityList<AtomicSoftwareComponentType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetAtomicSoftwareComponentTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'AtomicSoftwareComponentTypes'.
		/// </summary>
		internal bool InternalCheckGetAtomicSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'AtomicSoftwareComponentTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetAtomicSoftwareComponentTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetAtomicSoftwareComponentTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'AtomicSoftwareComponentTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetAtomicSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.AtomicSoftwareComponentTypesPropertyName);
			}
			bool finalResult = this.CheckAtomicSoftwareComponentTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetAtomicSoftwareComponentTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckAtomicSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckAtomicSoftwareComponentTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'AtomicSoftwareComponentTypes'.
		/// </summary>
		private bool InternalCheckAtomicSoftwareComponentTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property CompositionTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<CompositionType> CompositionTypes
		{
			get
			{
				IEntityList<CompositionType> value;
				this.TryGetCompositionTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<CompositionType> GetCompositionTypes()
		{
			return this.compositionTypes;
		}
		
		private bool TryGetCompositionTypes(out IEntityList<CompositionType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetCompositionTypes(errorHandling, messages))
			{
				value = this.GetCompositionTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property CompositionTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetCompositionTypes(out IEntityList<CompositionType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetCompositionTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'CompositionTypes'.
		/// </summary>
		internal bool InternalCheckGetCompositionTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'CompositionTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetCompositionTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetCompositionTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'CompositionTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetCompositionTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.CompositionTypesPropertyName);
			}
			bool finalResult = this.CheckCompositionTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetCompositionTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckCompositionTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckCompositionTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'CompositionTypes'.
		/// </summary>
		private bool InternalCheckCompositionTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for read-only property DataTypes
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		public IEntityList<DataType> DataTypes
		{
			get
			{
				IEntityList<DataType> value;
				this.TryGetDataTypes(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
		}
		
		private IEntityList<DataType> GetDataTypes()
		{
			return this.dataTypes;
		}
		
		private bool TryGetDataTypes(out IEntityList<DataType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetDataTypes(errorHandling, messages))
			{
				value = this.GetDataTypes();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property DataTypes and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		public bool TryGetDataTypes(out IEntityList<DataType> value, params EntityMessageContainer[] messages)
		{
			return this.TryGetDataTypes(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'DataTypes'.
		/// </summary>
		internal bool InternalCheckGetDataTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'DataTypes' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetDataTypes(params EntityMessageContainer[] messages)
		{
			return this.CheckGetDataTypes(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter/getter of 'DataTypes' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetDataTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.DataTypesPropertyName);
			}
			bool finalResult = this.CheckDataTypes(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetOwnedMembers(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetDataTypes(errorHandling, messages));
			return finalResult;
		}
		
		private bool CheckDataTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckDataTypes(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'DataTypes'.
		/// </summary>
		private bool InternalCheckDataTypes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for single entity role property LibraryFolderOwner
		/// </summary>
		public virtual LibraryFolder LibraryFolderOwner
		{
			get
			{
				LibraryFolder value;
				// The owner is only a typed view of Namespace, so the getter and setter pass
				// through the Namespace checks.
				this.TryGetLibraryFolderOwner(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
			set
			{
				// checkOnly: if the check fails, the assignment is silently skipped.
				this.TrySetLibraryFolderOwner(value, ErrorHandlingEnum.checkOnly);
			}
		}
		
		private LibraryFolder GetLibraryFolderOwner()
		{
			// Namespace is cast to LibraryFolder. InternalCheckGetLibraryFolderOwner checks the
			// subsetted property before this getter is reached.
			return ((LibraryFolder)(this.Namespace));
		}
		
		internal virtual void SetLibraryFolderOwner(LibraryFolder value)
		{
			// No change, no notification. The owner is written through Namespace, which this
			// setter always goes through.
			if ((this.Namespace != value))
			{
				this.Namespace = value;
				this.NotifyPropertyChanged("LibraryFolderOwner");
			}
		}
		
		private bool TrySetLibraryFolderOwner(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetLibraryFolderOwner(value, errorHandling, messages))
			{
				this.SetLibraryFolderOwner(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to set the single-valued association property LibraryFolderOwner
		/// and should only be used if an exception shall be raised in case of failure.
		/// </summary>
		public virtual bool TrySetLibraryFolderOwner(LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return this.TrySetLibraryFolderOwner(value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check for property 'LibraryFolderOwner'.
		/// It is overriden if the parent entity is abstract and the checks are
		/// implemented in the respective concrete subclass.
		/// </summary>
		internal virtual bool InternalCheckSetLibraryFolderOwner(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter of 'LibraryFolderOwner' can be called.
		/// </summary>
		/// <param name="value">the value to be set</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		public virtual bool CheckSetLibraryFolderOwner(LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetLibraryFolderOwner(value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter of 'LibraryFolderOwner' can be called.
		/// </summary>
		/// <param name="value">the value to be set</param>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal virtual bool CheckSetLibraryFolderOwner(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.LibraryFolderOwnerPropertyName);
			}
			// Order of checks: the entity must be writeable, then the owner-specific check, then
			// the Namespace setter check for the same value.
			bool finalResult = this.CheckIsWriteable(errorHandling, messages);
			finalResult = (finalResult && this.CheckLibraryFolderOwner(errorHandling, messages));
			finalResult = (finalResult && this.CheckSetNamespace(((torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace)(value)), errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckSetLibraryFolderOwner(value, errorHandling, messages));
			return finalResult;
		}
		
		private bool TryGetLibraryFolderOwner(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetLibraryFolderOwner(errorHandling, messages))
			{
				value = this.GetLibraryFolderOwner();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the single-valued association property LibraryFolderOwner
		/// and should only be used if an exception shall be raised in case of failure.
		/// </summary>
		public virtual bool TryGetLibraryFolderOwner(out LibraryFolder value, params EntityMessageContainer[] messages)
		{
			return this.TryGetLibraryFolderOwner(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Internal check getter for property 'LibraryFolderOwner'.
		/// It is overriden if the parent entity is abstract and the checks are
		/// implemented in the respective concrete subclass.
		/// </summary>
		internal virtual bool InternalCheckGetLibraryFolderOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Verifies that the current Namespace is usable as the subsetted LibraryFolderOwner
			// property.
			return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<LibraryFolder>(this.Namespace, "Namespace", "LibraryFolderOwner", this, errorHandling, messages);
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'LibraryFolderOwner' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public virtual bool CheckGetLibraryFolderOwner(params EntityMessageContainer[] messages)
		{
			return this.CheckGetLibraryFolderOwner(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'LibraryFolderOwner' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal virtual bool CheckGetLibraryFolderOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.LibraryFolderOwnerPropertyName);
			}
			bool finalResult = this.CheckLibraryFolderOwner(errorHandling, messages);
			finalResult = (finalResult && this.CheckGetNamespace(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckGetLibraryFolderOwner(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Check for 'LibraryFolderOwner'.
		/// </summary>
		private bool CheckLibraryFolderOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckLibraryFolderOwner(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for 'LibraryFolderOwner'.
		/// </summary>
		private bool InternalCheckLibraryFolderOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		private bool GetIsPredefinedLibraryFolder()
		{
			return this.isPredefinedLibraryFolder;
		}
		
		/// <summary>
		/// Do set 'IsPredefinedLibraryFolder'.
		/// </summary>
		internal void SetIsPredefinedLibraryFolder(bool value)
		{
			if ((this.isPredefinedLibraryFolder != value))
			{
				// The undo command is created before the assignment so it records the old value
				// alongside the new one.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsPredefinedLibraryFolder", this.isPredefinedLibraryFolder, value);
				this.isPredefinedLibraryFolder = value;
				this.NotifyPropertyChanged("IsPredefinedLibraryFolder");
			}
		}
		
		/// <summary>
		/// Try to get the value of property 'IsPredefinedLibraryFolder' and report any occurred problems
		/// according to the passed 'errorHandling' and 'messages' parameters.
		/// </summary>
		/// <param name="value">The value if the method returns 'true'.</param>
		/// <param name="errorHandling">Default behavior in case the attribute could not be got.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		private bool TryGetIsPredefinedLibraryFolder(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetIsPredefinedLibraryFolder(errorHandling, messages))
			{
				value = this.GetIsPredefinedLibraryFolder();
			}
			else
			{
				result = false;
				// On a failed check the out value is false, which looks the same as a real false.
				// Use the return value to tell them apart.
				value = false;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to get the property 'IsPredefinedLibraryFolder' and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		/// <param name="value">Value property IsPredefinedLibraryFolder.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool TryGetIsPredefinedLibraryFolder(out bool value, params EntityMessageContainer[] messages)
		{
			return this.TryGetIsPredefinedLibraryFolder(out value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'IsPredefinedLibraryFolder' can be called.
		/// </summary>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckGetIsPredefinedLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.IsPredefinedLibraryFolderPropertyName);
			}
			bool finalResult = this.CheckIsPredefinedLibraryFolder(errorHandling, messages);
			finalResult = (finalResult && this.InternalCheckGetIsPredefinedLibraryFolder(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'IsPredefinedLibraryFolder'.
		/// </summary>
		internal bool InternalCheckGetIsPredefinedLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the getter of 'IsPredefinedLibraryFolder' can be called.
		/// </summary>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckGetIsPredefinedLibraryFolder(params EntityMessageContainer[] messages)
		{
			return this.CheckGetIsPredefinedLibraryFolder(ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Try to set the value of property 'IsPredefinedLibraryFolder' and report any occurred problems
		/// according to the passed 'errorHandling' and 'messages' parameters.
		/// </summary>
		/// <param name="value">The value to be set.</param>
		/// <param name="errorHandling">Default behavior in case the attribute could not be set.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		private bool TrySetIsPredefinedLibraryFolder(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetIsPredefinedLibraryFolder(value, errorHandling, messages))
			{
				this.SetIsPredefinedLibraryFolder(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		/// <summary>
		/// This method is to set the property 'IsPredefinedLibraryFolder' and should only be used
		/// if an exception shall be raised in case of failure.
		/// </summary>
		/// <param name="value">The value to be set.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool TrySetIsPredefinedLibraryFolder(bool value, params EntityMessageContainer[] messages)
		{
			return this.TrySetIsPredefinedLibraryFolder(value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Checks whether or not the setter of 'IsPredefinedLibraryFolder' can be called.
		/// </summary>
		/// <param name="value">The value to be set.</param>
		/// <param name="errorHandling">Default behavior if operation is not possible.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		internal bool CheckSetIsPredefinedLibraryFolder(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ((errorHandling == ErrorHandlingEnum.silent))
			{
				this.PropertyErrorMessages.Remove(LibraryFolder.IsPredefinedLibraryFolderPropertyName);
			}
			// Setting the flag requires the entity to be writeable first.
			bool finalResult = this.CheckIsWriteable(errorHandling, messages);
			finalResult = (finalResult && this.CheckIsPredefinedLibraryFolder(errorHandling, messages));
			finalResult = (finalResult && this.InternalCheckSetIsPredefinedLibraryFolder(value, errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for property 'IsPredefinedLibraryFolder'.
		/// </summary>
		internal bool InternalCheckSetIsPredefinedLibraryFolder(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Checks whether or not the setter of 'IsPredefinedLibraryFolder' can be called.
		/// </summary>
		/// <param name="value">The value to be set.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		public bool CheckSetIsPredefinedLibraryFolder(bool value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetIsPredefinedLibraryFolder(value, ErrorHandlingEnum.raiseException, messages);
		}
		
		/// <summary>
		/// Check for a value.
		/// </summary>
		/// <param name="errorHandling">Default behavior in case the value could not be checked.</param>
		/// <param name="messages">Collect validation messages during execution.</param>
		private bool CheckIsPredefinedLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool finalResult = true;
			finalResult = (finalResult && this.InternalCheckIsPredefinedLibraryFolder(errorHandling, messages));
			return finalResult;
		}
		
		/// <summary>
		/// Internal check for a value.
		/// </summary>
		private bool InternalCheckIsPredefinedLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// GetProperty method for single-valued attribuute property IsPredefinedLibraryFolder
		/// </summary>
		public bool IsPredefinedLibraryFolder
		{
			get
			{
				bool value;
				this.TryGetIsPredefinedLibraryFolder(out value, ErrorHandlingEnum.checkOnly);
				return value;
			}
			set
			{
				// checkOnly: a rejected assignment is dropped without an exception.
				this.TrySetIsPredefinedLibraryFolder(value, ErrorHandlingEnum.checkOnly);
			}
		}
		
		/// <summary>
		/// Initialize instance variables with default values.
		/// </summary>
		private void Initialize()
		{
			// Creates fresh, empty lists and an empty PackageGroup reference. Sort flags and
			// remove checks are not set up here.
			this.senderReceiverInterfaceTypes = new OrderedEntityList<SenderReceiverInterfaceType>();
			this.adapterSoftwareComponentTypes = new OrderedEntityList<AdapterSoftwareComponentType>();
			this.interfaceTypes = new UnionEntityList<InterfaceType>();
			this.modeSwitchInterfaceTypes = new OrderedEntityList<ModeSwitchInterfaceType>();
			this.modeDeclarationGroupTypes = new OrderedEntityList<ModeDeclarationGroupType>();
			this.scalingTypes = new OrderedEntityList<ScalingType>();
			this.childLibraryFolders = new OrderedEntityList<LibraryFolder>();
			this.clientServerInterfaceTypes = new OrderedEntityList<ClientServerInterfaceType>();
			this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
			this.atomicSoftwareComponentTypes = new OrderedEntityList<AtomicSoftwareComponentType>();
			this.compositionTypes = new OrderedEntityList<CompositionType>();
			this.dataTypes = new OrderedEntityList<DataType>();
		}
		
		/// <summary>
		/// Constructor actions of this class.
		/// </summary>
		private void InitializeByConstructor()
		{
			// Lists must exist before InternalInitialize applies sort flags and remove checks to
			// them.
			this.Initialize();
			this.InternalInitialize();
			// Registration and persisting run only when the exact runtime type is LibraryFolder. A
			// derived type is skipped here.
			if ((this.GetType() == typeof(LibraryFolder)))
			{
				this.InitializeSubsettedRolls();
			}
			if ((this.GetType() == typeof(LibraryFolder)))
			{
				this.MakePersistent();
			}
		}
		
		/// <summary>
		/// Pushes each stored sort flag into its list. It goes through the property getters, so it
		/// must run after the lists exist.
		/// </summary>
		private void InternalInitialize()
		{
			((OrderedEntityList<LibraryFolder>)(this.ChildLibraryFolders)).EnsureDefaultSorting = this.isChildLibraryFolderListSorted;
			((OrderedEntityList<CompositionType>)(this.CompositionTypes)).EnsureDefaultSorting = this.isCompositionTypesListSorted;
			((OrderedEntityList<AdapterSoftwareComponentType>)(this.AdapterSoftwareComponentTypes)).EnsureDefaultSorting = this.isAdapterSoftwareComponentTypesListSorted;
			((OrderedEntityList<AtomicSoftwareComponentType>)(this.AtomicSoftwareComponentTypes)).EnsureDefaultSorting = this.isAtomicSoftwareComponentTypesListSorted;
			((OrderedEntityList<SenderReceiverInterfaceType>)(this.SenderReceiverInterfaceTypes)).EnsureDefaultSorting = this.isSenderReceiverInterfaceTypesListSorted;
			((OrderedEntityList<ClientServerInterfaceType>)(this.ClientServerInterfaceTypes)).EnsureDefaultSorting = this.isClientServerInterfaceTypesListSorted;
			((OrderedEntityList<ModeSwitchInterfaceType>)(this.ModeSwitchInterfaceTypes)).EnsureDefaultSorting = this.isModeSwitchInterfaceTypesListSorted;
			((OrderedEntityList<ModeDeclarationGroupType>)(this.ModeDeclarationGroupTypes)).EnsureDefaultSorting = this.isModeDeclarationGroupTypesListSorted;
			((OrderedEntityList<DataType>)(this.DataTypes)).EnsureDefaultSorting = this.isDataTypesListSorted;
			((OrderedEntityList<ScalingType>)(this.ScalingTypes)).EnsureDefaultSorting = this.isScalingTypesListSorted;
			// Only the three interface lists get the extra remove check. It blocks removal when
			// the interface's parts are not writeable.
			this.senderReceiverInterfaceTypes.AddAdditionalRemoveItemCheck(new CheckObjectHandler(this.CheckRemoveInterfaceType));
			this.clientServerInterfaceTypes.AddAdditionalRemoveItemCheck(new CheckObjectHandler(this.CheckRemoveInterfaceType));
			this.modeSwitchInterfaceTypes.AddAdditionalRemoveItemCheck(new CheckObjectHandler(this.CheckRemoveInterfaceType));
		}
		
		/// <summary>
		/// Used by WilsonORM during persistency operations.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// Also run on copies by DeepCopy. Here the sort flags copied in the copy constructor
			// are applied and the lists are registered.
			base.InitializeByORMapper();
			this.InternalInitialize();
			if ((this.GetType() == typeof(LibraryFolder)))
			{
				this.InitializeSubsettedRolls();
			}
		}
		
		private void InitializeForDeepCopy(LibraryFolder source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
		}
		
		private void InitializeForShallowCopy(LibraryFolder source)
		{
		}
		
		/// <summary>
		/// Creates a deep copy of this entity.
		/// </summary>
		/// <param name="copyProtocol">Keeps track of all copied infos</param>
		/// <returns>this entity copy</returns>
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// An entity already copied in this protocol returns its existing copy. Cycles and
			// shared references then map to a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			LibraryFolder target = new LibraryFolder(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
			// The copy constructor skips list setup, so this call is required. Without it the copy
			// would have no remove checks, no sort settings and no registered lists.
			target.InitializeByORMapper();
			return target;
		}
		
		/// <summary>
		/// Creates a shallow copy of this entity.
		/// </summary>
		/// <returns>this entity copy</returns>
		public override object ShallowCopy()
		{
			LibraryFolder target = new LibraryFolder(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
			// The shallow copy is finished by InitializeShallowCopy rather than
			// InitializeByORMapper.
			target.InitializeShallowCopy(this);
			return target;
		}
		
		/// <summary>
		/// Initializes primitive instance variables for shallow copy/deep copy.
		/// </summary>
		/// <param name="source">The source entity.</param>
		private void InitializePrimitivesForCopy(LibraryFolder source)
		{
			// Only the sort flags are copied as primitives. isPredefinedLibraryFolder is not
			// copied here.
			this.isAdapterSoftwareComponentTypesListSorted = source.isAdapterSoftwareComponentTypesListSorted;
			this.isAtomicSoftwareComponentTypesListSorted = source.isAtomicSoftwareComponentTypesListSorted;
			this.isChildLibraryFolderListSorted = source.isChildLibraryFolderListSorted;
			this.isClientServerInterfaceTypesListSorted = source.isClientServerInterfaceTypesListSorted;
			this.isCompositionTypesListSorted = source.isCompositionTypesListSorted;
			this.isDataTypesListSorted = source.isDataTypesListSorted;
			this.isModeDeclarationGroupTypesListSorted = source.isModeDeclarationGroupTypesListSorted;
			this.isModeSwitchInterfaceTypesListSorted = source.isModeSwitchInterfaceTypesListSorted;
			this.isScalingTypesListSorted = source.isScalingTypesListSorted;
			this.isSenderReceiverInterfaceTypesListSorted = source.isSenderReceiverInterfaceTypesListSorted;
		}
		
		/// <summary>
		/// The three interface lists register into the InterfaceTypes union. The union, the other
		/// lists and the package group reference register under the owned members and entities. The
		/// base registration runs last.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			this.InterfaceTypes.RegisterEntityList(this.senderReceiverInterfaceTypes);
			this.OwnedMembers.RegisterEntityList(this.adapterSoftwareComponentTypes);
			this.OwnedMembers.RegisterEntityList(this.interfaceTypes);
			this.InterfaceTypes.RegisterEntityList(this.modeSwitchInterfaceTypes);
			this.OwnedMembers.RegisterEntityList(this.modeDeclarationGroupTypes);
			this.OwnedMembers.RegisterEntityList(this.scalingTypes);
			this.OwnedMembers.RegisterEntityList(this.childLibraryFolders);
			this.InterfaceTypes.RegisterEntityList(this.clientServerInterfaceTypes);
			this.OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
			this.OwnedMembers.RegisterEntityList(this.atomicSoftwareComponentTypes);
			this.OwnedMembers.RegisterEntityList(this.compositionTypes);
			this.OwnedMembers.RegisterEntityList(this.dataTypes);
			base.InitializeSubsettedRolls();
		}
		
		/// <summary>
		/// The key of the image used in the Project Browser to represent the entity without special icons.
		/// </summary>
		public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultIcon = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>("Entities.Projects.ProjectLibraryFolderIconDefault", global::torneTec.SystemDesk.Entities.Properties.ProjectsProperties.ProjectsResources.LibraryFolderTreeNode);
		
		/// <summary>
		/// All allowed icons for this type of entity.
		/// </summary>
		public static readonly System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] AllIcons = new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>[] {
				LibraryFolder.DefaultIcon};
	}
}
