/*
 * Models an ECU inside a hardware system. The ECU's parent HardwareSystem is stored in the
 * inherited Namespace, and the ECU holds an ordered list of communication ports, a list of
 * configuration references and a Platform. Every property read or write goes through a chain: Try,
 * then Check, then the plain Get or Set. The error-handling mode picks how a failed check is
 * handled: plain properties pass Nothing, the Gui properties pass ReportToNode, and the public Try
 * and Check overloads pass Throw. Both construction paths end in InternalInitialize, which hooks
 * each port's NotifyDeleted so that a deleted port drops out of the list. The ListChanged handler
 * keeps those hooks in step as ports are added and removed.
 */
#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.HardwareSystems
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Drawing;
    using System.Collections;

    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

	using torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties;

    using Core = global::torneTec.SystemDesk.Entities.EntityFoundation.Core;

    [Serializable]
    [NotificationDelegation("HardwareSystem", "Namespace")]
    public class Ecu : Core::Namespace, IChildSortableEntity
    {
		// Constants
		private const string EcuComPortsPropertyName = "EcuComPortsGui";
		/// <summary>
		/// Like the constant above, these names are the keys removed from PropertyErrorMessages
		/// when a check runs in ReportToNode mode. This clears the old messages of the matching Gui
		/// property before it is checked again.
		/// </summary>
		private const string EcuConfigurationsPropertyName = "EcuConfigurationsGui";
		private const string HardwareSystemPropertyName = "HardwareSystemGui";
		private const string PlatformPropertyName = "PlatformGui";

		// Fields
		private bool isListSorted = false;
		/// <summary>
		/// Registered in OwnedMembers by InitializeSubsettedRolls. Its EnsureDefaultSorting is kept
		/// equal to isListSorted by InternalInitialize and SetPortsSorted.
		/// </summary>
		private OrderedEntityList<EcuCommunicationPort> ecuComPorts;
		/// <summary>
		/// Created in Initialize and registered in OwnedEntities alongside the platform.
		/// </summary>
		private NamedObjectReferenceList ecuConfigurations;
		/// <summary>
		/// Set to a new Platform by the public constructor, copied or shared by the copy
		/// constructor, and otherwise changed only through SetPlatform.
		/// </summary>
		private Platform platform;
		private Guid platformId;

		/// <summary>
		/// Static, so one dictionary is shared by every Ecu. InternalInitialize fills it through
		/// Platform.fillDictionary only while it is still empty.
		/// </summary>
		public static Dictionary<string, Platform> SupportedPlatforms = new Dictionary<string, Platform>();

		// Subsetted properties
		public override Pathname QualifiedName
		{
			get
			{
				// Needs a hardware system to be set. For example, an ECU named E1 under a hardware
				// system with qualified name P yields P, then the segment ECUs, then E1.
				return HardwareSystem.QualifiedName.AppendPathSegment("ECUs").AppendPathSegment(Name);
			}
		}

		// <image code>
		public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.HardwareSystems.EcuDefault", Properties.HardwareSystemsProperties.HardwareSystemsResources.EcuDefault);

		/// <summary>
		/// Holds only the default icon. EntityImages appends these entries to the base dictionary
		/// on every read.
		/// </summary>
		public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[]
		{
			DefaultIcon
		};

		// <image code>
		[Category("Debug")]
		public override EntityImageDictionary EntityImages
		{
			get { return base.EntityImages.AddRange(AllIcons); }
		}
		[Category("Debug")]
		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get { return DefaultIcon; }
		}

		public Ecu()
			: base()
		{
			// The platform must exist before InitializeByConstructor, because
			// InitializeSubsettedRolls registers it in OwnedEntities.
			this.platform = new Platform();
			InitializeByConstructor();
		}

		/// <summary>
		/// Runs on both the constructor path and the ORMapper path, so it must only be called once
		/// the collections exist.
		/// </summary>
		private void InternalInitialize()
		{
			// set "CreateNewItem" 
			this.ecuComPorts.CreateNewItem = 
				delegate()
				{
					// The name takes the port-name resource as its prefix and is generated against
					// OwnedMembers. OwnedMembers includes the existing ports once
					// InitializeSubsettedRolls has registered the port list.
					return new EcuCommunicationPort() { Name = ((IDerivedNamedEntityList<NamedEntity>)this.OwnedMembers).GenerateValidNameWithPrefix(global::torneTec.SystemDesk.Entities.Properties.HardwareSystemsProperties.HardwareSystemsResources.EcuComPortName) };
 				};

			// Lazy one-time fill of the shared dictionary. Later instances find it non-empty and
			// skip the call.
			if (SupportedPlatforms.Count == 0)
			{
				Platform.fillDictionary();
			}

			// Reapplies the sorting flag to the list. On a fresh object the flag is false, so
			// default sorting starts off.
			this.ecuComPorts.EnsureDefaultSorting = this.isListSorted;

			// registration of event handler for ecu communication ports
			foreach (EcuCommunicationPort comPort in EcuComPorts)
			{
				comPort.NotifyDeleted += new System.EventHandler(ecuComPortsNotifyDeleted);
				// Each subscription is paired with a CreateEventRemoveCommand call on the
				// undo/redo wrapper for the same handler. The removal branch of the ListChanged
				// handler mirrors this with CreateEventAddCommand.
				EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", new System.EventHandler(ecuComPortsNotifyDeleted));
			}
			// Subscribed after the existing ports are hooked, so only ports that arrive later go
			// through the add branch of the handler.
			this.ecuComPorts.ListChanged += new System.ComponentModel.ListChangedEventHandler(ecuComPorts_ListChanged);
		}

		private void ecuComPorts_ListChanged(object sender,System.ComponentModel.ListChangedEventArgs e)
		{
			// Relies on the list raising EntityListChangedEventArgs. A plain ListChangedEventArgs
			// would make args null and the switch would throw.
			EntityListChangedEventArgs args = e as EntityListChangedEventArgs;

			switch (args.EntityListChangedType)
			{
				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				// All three add-type changes are handled alike: every entity in NewEntityList gets
				// the delete handler.
				case EntityListChangedType.EntitiesAdded:
				{
					IEnumerator etor = args.NewEntityList.GetEnumerator();
					while (etor.MoveNext())
					{
						EcuCommunicationPort ecu = etor.Current as EcuCommunicationPort;
						ecu.NotifyDeleted += new System.EventHandler(ecuComPortsNotifyDeleted);
						EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "deleteHandler", new System.EventHandler(ecuComPortsNotifyDeleted));
					}
				}
				break;

				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.Clear:
				case EntityListChangedType.EntitiesRemoved:
				case EntityListChangedType.EntityMovedOutside:
				// Clearing, removing and moving ports outside the list all detach the handler. A
				// new delegate over the same target and method removes the one added earlier,
				// since delegates compare by target and method.
				case EntityListChangedType.EntitiesMovedOutside:
				{
					IEnumerator etor = args.RemovedEntityList.GetEnumerator();
					while (etor.MoveNext())
					{
						EcuCommunicationPort ecu = etor.Current as EcuCommunicationPort;
						ecu.NotifyDeleted -= new System.EventHandler(ecuComPortsNotifyDeleted);
						EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "deleteHandler", new System.EventHandler(ecuComPortsNotifyDeleted));
					}
				}
				break;

				// Any other change type leaves the subscriptions as they are.
				default:
				{
					// ignore
					return;
				}
			}
		}

		private void ecuComPortsNotifyDeleted(object sender, System.EventArgs e)
		{
			EcuCommunicationPort ecu = sender as EcuCommunicationPort;
			// If the list reports this removal through ListChanged, the removal branch above then
			// detaches the handler from the port.
			ecuComPorts.Remove(ecu);
		}

		public bool AreChildsSortable(System.Type type)
		{
			// A null type stands for all children. Only communication ports are sortable.
			return ((type == null) || (type.Equals(typeof(EcuCommunicationPort))));
		}

		public bool AreChildsSorted(System.Type type)
		{
			// True only for null or the port type, and only after sorting was switched on. For
			// example, after SetChildsSorted(null, true), AreChildsSorted(null) returns true.
			return (((type == null) || (type.Equals(typeof(EcuCommunicationPort)))) && (this.isListSorted));
		}

		/// <summary>
		/// Null and the port type both set port sorting. Any other type is ignored without error.
		/// </summary>
		public void SetChildsSorted(System.Type type, bool value)
		{
			if (type == null)
			{
				SetPortsSorted(value);
			}
			else if (type.Equals(typeof(EcuCommunicationPort)))
			{
				SetPortsSorted(value);
			}
		}

		private void SetPortsSorted(bool value)
		{
			isListSorted = value;
			// The field and the list setting change together, and InternalInitialize copies the
			// field to the list again on reinitialization.
			this.ecuComPorts.EnsureDefaultSorting = value;
		}

		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}

		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				// Same structure as QualifiedName, built from the hardware system's visible name
				// instead.
				return HardwareSystem.VisibleQualifiedName.AppendPathSegment("ECUs").AppendPathSegment(Name);
			}
		}

		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}

		/// <summary>
		/// Builds only the empty collections. The platform stays null here, and the handlers and
		/// roles are set up later by InitializeByORMapper.
		/// </summary>
		public Ecu(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		protected Ecu(Ecu source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// A deep copy copies the port list, the configuration references and the
					// platform through the same protocol. A null platform stays null in the copy.
					ecuComPorts = source.ecuComPorts.DeepCopy(copyProtocol) as OrderedEntityList<EcuCommunicationPort>;
					if (source.platform != null)
					{
						platform = source.platform.DeepCopy(copyProtocol) as Platform;
					}
					else
					{
						platform = null;
					}
					ecuConfigurations = source.ecuConfigurations.DeepCopy(copyProtocol) as NamedObjectReferenceList;
					// Passes the copied platform, which may be null, to UpdateOwnerAfterCopy.
					UpdateOwnerAfterCopy(platform);

					InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					// A shallow copy gets its own list objects from ShallowCopy, but shares the
					// very same Platform instance with the source.
					ecuComPorts = source.ecuComPorts.ShallowCopy() as OrderedEntityList<EcuCommunicationPort>;
					platform = source.platform;
					ecuConfigurations = source.ecuConfigurations.ShallowCopy() as NamedObjectReferenceList;

					InitializeForShallowCopy(source);
					break;
				default:
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					// Any other CopyKind value throws, with a message naming that value.
					throw new ArgumentException(message);
			}
		}

		// CheckXyz

		private bool CheckEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			// Each private check starts at true and ANDs in its internal check, so it returns
			// exactly what the internal check returns.
			result = result && InternalCheckEcuComPorts(errorHandling, messages);

			return result;
		}

		private bool CheckEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckEcuConfigurations(errorHandling, messages);

			return result;
		}

		public bool CheckGetEcuComPorts(params EntityMessageContainer[] messages)
		{
			// The public overloads always check in Throw mode.
			return CheckGetEcuComPorts(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				// In ReportToNode mode, old messages of the Gui property are cleared before the
				// checks run, so only the current failures remain.
				PropertyErrorMessages.Remove(EcuComPortsPropertyName);
			}
			bool result = CheckEcuComPorts(errorHandling, messages);
			result = result && CheckGetOwnedMembers(errorHandling, messages);
			// The && chain stops at the first failed check. The order is: the property check, then
			// the base OwnedMembers read check, then the ECU-specific check.
			result = result && InternalCheckGetEcuComPorts(errorHandling, messages);

			return result;
		}

		public bool CheckGetEcuConfigurations(params EntityMessageContainer[] messages)
		{
			return CheckGetEcuConfigurations(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				PropertyErrorMessages.Remove(EcuConfigurationsPropertyName);
			}
			bool result = CheckEcuConfigurations(errorHandling, messages);
			result = result && InternalCheckGetEcuConfigurations(errorHandling, messages);

			return result;
		}

		public bool CheckGetHardwareSystem(params EntityMessageContainer[] messages)
		{
			return CheckGetHardwareSystem(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				PropertyErrorMessages.Remove(HardwareSystemPropertyName);
			}
			bool result = CheckHardwareSystem(errorHandling, messages);
			// The hardware system is stored in Namespace, so the base check for reading Namespace
			// is part of this chain.
			result = result && CheckGetNamespace(errorHandling, messages);
			result = result && InternalCheckGetHardwareSystem(errorHandling, messages);

			return result;
		}

		public bool CheckGetPlatform(params EntityMessageContainer[] messages)
		{
			return CheckGetPlatform(ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckGetPlatform(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				PropertyErrorMessages.Remove(PlatformPropertyName);
			}
			bool result = CheckPlatform(errorHandling, messages);
			result = result && InternalCheckGetPlatform(errorHandling, messages);

			return result;
		}

		private bool CheckHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckHardwareSystem(errorHandling, messages);

			return result;
		}

		private bool CheckPlatform(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckPlatform(errorHandling, messages);

			return result;
		}

		public bool CheckSetHardwareSystem(HardwareSystem value, params EntityMessageContainer[] messages)
		{
			return CheckSetHardwareSystem(value, ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckSetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				PropertyErrorMessages.Remove(HardwareSystemPropertyName);
			}
			// Every set check begins with the writeability check. When it fails, the later checks
			// are skipped.
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckHardwareSystem(errorHandling, messages);
			// Setting the hardware system assigns Namespace, so the base namespace set check has
			// to pass as well.
			result = result && CheckSetNamespace(value, errorHandling, messages);
			result = result && InternalCheckSetHardwareSystem(value, errorHandling, messages);

			return result;
		}

		public bool CheckSetPlatform(Platform value, params EntityMessageContainer[] messages)
		{
			return CheckSetPlatform(value, ErrorHandlingEnum.Throw, messages);
		}

		internal bool CheckSetPlatform(Platform value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReportToNode)
			{
				PropertyErrorMessages.Remove(PlatformPropertyName);
			}
			bool result = CheckIsWriteable(errorHandling, messages);
			result = result && CheckPlatform(errorHandling, messages);
			result = result && InternalCheckSetPlatform(value, errorHandling, messages);

			return result;
		}

		// DeepCopy

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this entity was already copied under this protocol, that existing copy is
			// returned instead of a second one.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			Ecu result = new Ecu(this, CopyKind.DeepCopy, copyProtocol);

			// Runs the base initialization, then InternalInitialize, which hooks the copied ports,
			// and then registers the roles.
			result.InitializeByORMapper();

			return result;
		}

		// PropertyGetXyz

		[Category("Debug")]
		public IEntityList<EcuCommunicationPort> EcuComPorts
		{
			get
			{
				IEntityList<EcuCommunicationPort> result;
				// Uses Nothing mode. If the check fails, the property returns null.
				TryGetEcuComPorts(out result, ErrorHandlingEnum.Nothing);
				return result;
			}
		}

		[Category("Content")]
		public IEntityList<EcuCommunicationPort> EcuComPortsGui
		{
			get
			{
				IEntityList<EcuCommunicationPort> result;
				// The Gui variant reports failures under EcuComPortsGui in PropertyErrorMessages.
				TryGetEcuComPorts(out result, ErrorHandlingEnum.ReportToNode);
				return result;
			}
		}

		[Category("Debug")]
		public INamedObjectReferenceList EcuConfigurations
		{
			get
			{
				INamedObjectReferenceList result;
				TryGetEcuConfigurations(out result, ErrorHandlingEnum.Nothing);
				return result;
			}
		}

		[Category("Content")]
		public INamedObjectReferenceList EcuConfigurationsGui
		{
			get
			{
				INamedObjectReferenceList result;
				TryGetEcuConfigurations(out result, ErrorHandlingEnum.ReportToNode);
				return result;
			}
		}

		private IEntityList<EcuCommunicationPort> GetEcuComPorts()
		{
			return ecuComPorts;
		}

		private INamedObjectReferenceList GetEcuConfigurations()
		{
			return ecuConfigurations;
		}

		private HardwareSystem GetHardwareSystem()
		{
			// The cast throws InvalidCastException if Namespace holds something other than a
			// HardwareSystem. A null Namespace gives null.
			return (HardwareSystem)Namespace;
		}

		private Platform GetPlatform()
		{
			return platform;
		}

		[Category("Debug")]
		public HardwareSystem HardwareSystem
		{
			get
			{
				HardwareSystem result;
				TryGetHardwareSystem(out result, ErrorHandlingEnum.Nothing);
				return result;
			}
			set
			{
				TrySetHardwareSystem(value, ErrorHandlingEnum.Nothing);
			}
		}

		[Category("Content")]
		public HardwareSystem HardwareSystemGui
		{
			get
			{
				HardwareSystem result;
				TryGetHardwareSystem(out result, ErrorHandlingEnum.ReportToNode);
				return result;
			}
			set
			{
				TrySetHardwareSystem(value, ErrorHandlingEnum.ReportToNode);
			}
		}

		/// <summary>
		/// Shared by both constructors. It replaces both collections with fresh, empty ones.
		/// </summary>
		private void Initialize()
		{
			ecuComPorts = new OrderedEntityList<EcuCommunicationPort>();
			ecuConfigurations = new NamedObjectReferenceList(new Guid("{3E1C4273-407C-4983-A989-99AF34AE1246}"));
		}

		/// <summary>
		/// The collections are created before InternalInitialize, which uses ecuComPorts. For an
		/// instance of a subclass, registering roles and MakePersistent are both skipped here.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			if (this.GetType() == typeof(Ecu))
			{
				InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(Ecu))
			{
				MakePersistent();
			}
		}

		/// <summary>
		/// The ORMapper path: the base is initialized first, then the handlers and sorting. Roles
		/// are registered only when the exact type is Ecu.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (this.GetType() == typeof(Ecu))
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForDeepCopy(Ecu source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(Ecu source)
		{
		}

		/// <summary>
		/// Registers the port list in the OwnedMembers union, and both the platform and the
		/// configuration list in the OwnedEntities union, before the base registration runs.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<NamedEntity>)OwnedMembers).RegisterEntityList(ecuComPorts);
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(platform, this, "Platform");
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntityList(ecuConfigurations);
			base.InitializeSubsettedRolls();
		}

		// InternalCheckXyz

		private bool InternalCheckEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		private bool InternalCheckEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		internal bool InternalCheckGetEcuComPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		internal bool InternalCheckGetEcuConfigurations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		internal bool InternalCheckGetHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Checks that Namespace can be read as the subsetted HardwareSystem property, using
			// the mode and messages passed in.
			return EntityBase.CheckGetSubsettedProperty<HardwareSystem>(Namespace, "Namespace", "HardwareSystem", this, errorHandling, messages);
		}

		internal bool InternalCheckGetPlatform(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		private bool InternalCheckHardwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		private bool InternalCheckPlatform(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		internal bool InternalCheckSetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		internal bool InternalCheckSetPlatform(Platform value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// default implementation
			return true;
		}

		[Category("Debug")]
		public Platform Platform
		{
			get
			{
				Platform result;
				TryGetPlatform(out result, ErrorHandlingEnum.Nothing);
				return result;
			}
			set
			{
				TrySetPlatform(value, ErrorHandlingEnum.Nothing);
			}
		}

		[Category("Content")]
		public Platform PlatformGui
		{
			get
			{
				Platform result;
				TryGetPlatform(out result, ErrorHandlingEnum.ReportToNode);
				return result;
			}
			set
			{
				TrySetPlatform(value, ErrorHandlingEnum.ReportToNode);
			}
		}

		// PropertySetXyz

		internal void SetHardwareSystem(HardwareSystem value)
		{
			// Only a different object reference assigns Namespace and raises a HardwareSystem
			// change notification. Setting the same object again does nothing.
			if (!object.ReferenceEquals(Namespace, value))
			{
				Namespace = value;

				NotifyPropertyChanged("HardwareSystem");
			}
		}

		internal void SetPlatform(Platform value)
		{
			// Same rule for the platform: setting the current instance again raises no
			// notification.
			if (!object.ReferenceEquals(platform, value))
			{
				platform = value;

				NotifyPropertyChanged("Platform");
			}
		}

		// ShallowCopy
		public override object ShallowCopy()
		{
			// A shallow copy needs no copy protocol, so null is passed.
			Ecu result = new Ecu(this, CopyKind.ShallowCopy, null);

			// Unlike DeepCopy, this path initializes the result through InitializeShallowCopy
			// rather than InitializeByORMapper.
			result.InitializeShallowCopy(this);

			return result;
		}

		// TryGetXyz

		private bool TryGetEcuComPorts(out IEntityList<EcuCommunicationPort> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetEcuComPorts(errorHandling, messages))
			{
				value = GetEcuComPorts();
			}
			else
			{
				result = false;
				// On a failed check the out value is null and the method returns false.
				value = null;
			}

			return result;
		}

		public bool TryGetEcuComPorts(out IEntityList<EcuCommunicationPort> value, params EntityMessageContainer[] messages)
		{
			return TryGetEcuComPorts(out value, ErrorHandlingEnum.Throw, messages);
		}

		private bool TryGetEcuConfigurations(out INamedObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetEcuConfigurations(errorHandling, messages))
			{
				value = GetEcuConfigurations();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		public bool TryGetEcuConfigurations(out INamedObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetEcuConfigurations(out value, ErrorHandlingEnum.Throw, messages);
		}

		private bool TryGetHardwareSystem(out HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetHardwareSystem(errorHandling, messages))
			{
				value = GetHardwareSystem();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		public bool TryGetHardwareSystem(out HardwareSystem value, params EntityMessageContainer[] messages)
		{
			return TryGetHardwareSystem(out value, ErrorHandlingEnum.Throw, messages);
		}

		private bool TryGetPlatform(out Platform value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetPlatform(errorHandling, messages))
			{
				value = GetPlatform();
			}
			else
			{
				result = false;
				value = null;
			}

			return result;
		}

		public bool TryGetPlatform(out Platform value, params EntityMessageContainer[] messages)
		{
			return TryGetPlatform(out value, ErrorHandlingEnum.Throw, messages);
		}

		// TrySetXyz

		private bool TrySetHardwareSystem(HardwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			// The value is stored only when every set check passes. Otherwise the current value
			// stays and false is returned.
			if (CheckSetHardwareSystem(value, errorHandling, messages))
			{
				SetHardwareSystem(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		public bool TrySetHardwareSystem(HardwareSystem value, params EntityMessageContainer[] messages)
		{
			return TrySetHardwareSystem(value, ErrorHandlingEnum.Throw, messages);
		}

		private bool TrySetPlatform(Platform value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			// Same pattern for the platform: CheckSetPlatform must pass before SetPlatform runs.
			if (CheckSetPlatform(value, errorHandling, messages))
			{
				SetPlatform(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		public bool TrySetPlatform(Platform value, params EntityMessageContainer[] messages)
		{
			return TrySetPlatform(value, ErrorHandlingEnum.Throw, messages);
		}
    }
}
