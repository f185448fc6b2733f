#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Topology
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Reflection;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.RT;
	using Telerik.OpenAccess.SPI.dataobjects;
	using System.Linq;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EcuConfigurations;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
	using torneTec.SystemDesk.Entities.Properties;
	using torneTec.SystemDesk.Entities.Systems;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
	
	/// <summary>
	/// The ECU instance defines the hardware configuration of an electronic control unit (ECU) and the platform-specific implementation of
	/// the software components or the basic software modules to be executed on the ECU.
	/// </summary>
	public sealed partial class EcuInstanceValue : FibexElement, IChildSortableEntity,
	                                               IAffectsImplementationSelection, IAffectsBswConnections, IAffectsComSignalMapping,
	                                               IAffectsSwcToEcuMapping, IAffectsSignalMapping, IAffectsTopology, IAffectsRunnableMapping,
	                                               IStorePlainImportData
	{
		/// <summary>
		/// Checks whether is possible to add the given <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement">entit(y|ies)</see> or not
		/// </summary>
		/// <param name="list">The list</param>
		/// <param name="newObject">The object</param>
		/// <returns>result</returns>
		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			// Lists are matched by reference, not by content, so only the instances held by this
			// ECU are routed here. The IPDU group and mapped component lists also match their
			// AliveTargets view, so a caller may pass either one. Any other list falls through to
			// the base class.
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				// The cast assumes the caller passes an element of the matched list; any other
				// type throws InvalidCastException instead of giving a check result.
				return CheckAddIPduGroup((torneTec.SystemDesk.Entities.Communication.IPduGroupValue)newObject);
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				return CheckAddConnector((CommunicationConnectorValue)newObject);
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				return CheckAddCommunicationController((CommunicationControllerValue)newObject);
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return CheckAddEcuConfiguration((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)newObject);
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return CheckAddMappedSoftwareComponentValue((SoftwareComponentValue)newObject);
			}
			else
			{
				// Lists this class does not own are left to FibexElement, so inherited lists keep
				// their own rules.
				return base.CheckAdd(list, newObject);
			}
		}
		
		/// <summary>
		/// Remove a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement">entit(y|ies)</see>
		/// </summary>
		/// <param name="list">The list</param>
		/// <param name="oldObject">The object</param>
		/// <returns>result</returns>
		internal override bool Remove(IList list, object oldObject)
		{
			// Uses the same routing as CheckAdd; a list added to one of these dispatch methods has
			// to be added to all of them, or it will reach the base class.
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				return RemoveIPduGroup((torneTec.SystemDesk.Entities.Communication.IPduGroupValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				return RemoveConnector((CommunicationConnectorValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				return RemoveCommunicationController((CommunicationControllerValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return RemoveEcuConfiguration((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)oldObject);
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return RemoveMappedSoftwareComponentValue((SoftwareComponentValue)oldObject);
			}
			
			// Not one of this ECU's lists, so the base class decides what removal means.
			return base.Remove(list, oldObject);
		}
		
		/// <summary>
		/// Checks whether it is possible to remove the given <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement">entit(y|ies)</see> or not
		/// </summary>
		/// <param name="list">The list</param>
		/// <param name="oldObject">The object</param>
		/// <returns>result</returns>
		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			// The routing here has to match Remove, so that a check and the removal it guards
			// apply to the same list.
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				return CheckRemoveIPduGroup((IPduGroupValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				return CheckRemoveConnector((CommunicationConnectorValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				return CheckRemoveCommunicationController((CommunicationControllerValue)oldObject);
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return CheckRemoveEcuConfiguration((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)oldObject);
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return CheckMapSoftwareComponentValue((SoftwareComponentValue)oldObject);
			}
			
			return base.CheckRemove(list, oldObject);
		}
		
		/// <summary>
		/// Move the given <see cref="IndexedList">entity list</see>
		/// </summary>
		/// <param name="list">The list</param>
		/// <param name="from">Where to move the object from</param>
		/// <param name="to">Where to move the object to</param>
		/// <returns>result</returns>
		internal override bool Move(IList list, int from, int to)
		{
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				return MoveIPduGroup(from, to);
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				return MoveConnector(from, to);
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				return MoveCommunicationController(from, to);
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return MoveEcuConfiguration(from, to);
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return MoveMappedSoftwareComponentValue(from, to);
			}
			
			return base.Move(list, from, to);
		}
		
		/// <summary>
		/// Move a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement">entit(y|ies)</see> from one list to another list
		/// </summary>
		/// <param name="sourceList">The source list</param>
		/// <param name="entity">The object</param>
		/// <param name="destinationList">The destination list</param>
		/// <param name="newIndex">Where to move the object to, -1 for last</param>
		/// <returns>result</returns>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			// Routing is by the source list, since that is the one this ECU owns. The destination
			// list and newIndex, where -1 means last, are passed through unchanged for the target
			// method to check.
			if( sourceList == OpenAccessEnhancedGetiPduGroups(this)
			   || sourceList == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				return MoveIPduGroupTo((torneTec.SystemDesk.Entities.Communication.IPduGroupValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetconnectors(this))
			{
				return MoveConnectorTo((CommunicationConnectorValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetcommControllers(this))
			{
				return MoveCommunicationControllerTo((CommunicationControllerValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return MoveEcuConfigurationTo((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || sourceList == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return MoveMappedSoftwareComponentValueTo((SoftwareComponentValue)entity, destinationList, newIndex);
			}
			
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}
		
		/// <summary>
		/// Checks whether it is possible to move a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement">entit(y|ies)</see> from one list to another list or not
		/// </summary>
		/// <param name="sourceList">The source list</param>
		/// <param name="entity">The object</param>
		/// <param name="destinationList">The destination list</param>
		/// <param name="newIndex">Where to move the object to, -1 for last</param>
		/// <returns>result</returns>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			// Uses the same source-list routing as MoveTo, so a check result describes the same
			// operation that MoveTo would perform.
			if( sourceList == OpenAccessEnhancedGetiPduGroups(this)
			   || sourceList == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				return CheckMoveIPduGroupTo((torneTec.SystemDesk.Entities.Communication.IPduGroupValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetconnectors(this))
			{
				return CheckMoveConnectorTo((CommunicationConnectorValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetcommControllers(this))
			{
				return CheckMoveCommunicationControllerTo((CommunicationControllerValue)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetecuConfigurations(this))
			{
				return CheckMoveEcuConfigurationTo((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)entity, destinationList, newIndex);
			}
			else if( sourceList == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || sourceList == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				return CheckMoveMappedSoftwareComponentValueTo((SoftwareComponentValue)entity, destinationList, newIndex);
			}
			
			return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
		}
		
		/// <summary>
		/// Sort the given <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Interfaces.IEntityList">entity list</see>
		/// </summary>
		/// <param name="list">The list</param>
		internal override void Sort(IList list)
		{
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				// The list is sorted in place first, then a single Reorganized event is raised for
				// the whole list. Both element arguments are null because no single element was
				// added or removed.
				OpenAccessEnhancedGetiPduGroups(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized( OpenAccessEnhancedGetiPduGroups(this) );
				UpdateAfterListChange((ObjectReference) null, (ObjectReference) null, OpenAccessEnhancedGetiPduGroups(this), args);
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				// Same sort-then-notify order as above; notifying before InternalSort would report
				// the old order.
				OpenAccessEnhancedGetconnectors(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized( OpenAccessEnhancedGetconnectors(this) );
				UpdateAfterListChange((CommunicationConnectorValue) null, (CommunicationConnectorValue) null, OpenAccessEnhancedGetconnectors(this), args);
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				OpenAccessEnhancedGetcommControllers(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized( OpenAccessEnhancedGetcommControllers(this) );
				UpdateAfterListChange((CommunicationControllerValue) null, (CommunicationControllerValue) null, OpenAccessEnhancedGetcommControllers(this), args);
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				OpenAccessEnhancedGetecuConfigurations(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized( OpenAccessEnhancedGetecuConfigurations(this) );
				UpdateAfterListChange((torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration) null, (torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration) null, OpenAccessEnhancedGetecuConfigurations(this), args);
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				// Mapped components are held as ObjectReferences, so the null placeholders are
				// typed as ObjectReference rather than SoftwareComponentValue.
				OpenAccessEnhancedGetmappedSoftwareComponents(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized( OpenAccessEnhancedGetmappedSoftwareComponents(this) );
				UpdateAfterListChange((ObjectReference) null, (ObjectReference) null, OpenAccessEnhancedGetmappedSoftwareComponents(this), args);
			}
			else
			{
				// Lists this class does not own are sorted by the base class, without the
				// notification raised above.
				base.Sort(list);
			}
		}
		
		/// <summary>
		/// Clear a list
		/// </summary>
		/// <param name="list">The list</param>
		internal override void Clear(IList list)
		{
			if( list == OpenAccessEnhancedGetiPduGroups(this)
			   || list == OpenAccessEnhancedGetiPduGroups(this).AliveTargets
			   )
			{
				ClearIPduGroups();
			}
			else if( list == OpenAccessEnhancedGetconnectors(this))
			{
				ClearConnectors();
			}
			else if( list == OpenAccessEnhancedGetcommControllers(this))
			{
				ClearCommunicationControllers();
			}
			else if( list == OpenAccessEnhancedGetecuConfigurations(this))
			{
				ClearEcuConfigurations();
			}
			else if( list == OpenAccessEnhancedGetmappedSoftwareComponents(this)
			   || list == OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets
			   )
			{
				ClearMappedSoftwareComponentValues();
			}
			else
			{
				base.Clear(list);
			}
		}
		
		/// <summary>
		/// Creates fully defined but unassociated (detached) <see cref="EcuInstanceValue">ECU instance</see>
		/// </summary>
		/// <param name="owner">The topology</param>
		/// <returns>The uninitialized ECU instance</returns>
		public static EcuInstanceValue CreateNew(TopologyValue owner)
		{
			var ecuValue = new EcuInstanceValue(owner)
			               {
			               	Name = Namespace.CreateNewDefaultName(owner, TopologyResources.EcuValuePrefix)
			               };
			
			return ecuValue;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcuInstanceValue">ECU instance</see> class. Only for ORM
		/// purposes
		/// </summary>
		[Obsolete("Only for ORM purposes")]
		EcuInstanceValue()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcuInstanceValue">ECU instance</see> class using the supplied
		/// <paramref name="name">name</paramref> and <paramref name="owner">owner</paramref> <see cref="TopologyValue">
		/// topology object</see>
		/// </summary>
		/// <param name="name">Name of the new instance to instanciate</param>
		/// <param name="owner">Topology object, which will contain new instance</param>
		public EcuInstanceValue(string name, TopologyValue owner)
			: base(name, owner)
		{
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcuInstanceValue">ECU instance</see> class using the supplied
		/// <paramref name="owner">owner</paramref> <see cref="TopologyValue">topology object</see>
		/// </summary>
		/// <param name="owner">Topology object, which will contain new instance</param>
		public EcuInstanceValue(TopologyValue owner)
			: this(DefaultName(owner), owner)
		{
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcuInstanceValue">ECU instance</see> class using the supplied
		/// <paramref name="source">source</paramref> and <paramref name="copyProtocol">copy protocol</paramref>
		/// </summary>
		/// <param name="source">The source entity</param>
		/// <param name="copyProtocol">The copy protocol</param>
		EcuInstanceValue(EcuInstanceValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// Each owned part is copied through the same copy protocol, so an element reachable by
			// more than one path gets a single copy. The "as" casts give null, not an exception,
			// if DeepCopy returns some other type.
			OpenAccessEnhancedSetplatform(this, OpenAccessEnhancedGetplatform(source).DeepCopy(copyProtocol) as Platform);
			OpenAccessEnhancedSetconnectors(this, OpenAccessEnhancedGetconnectors(source).DeepCopy(copyProtocol) as OrderedEntityList<CommunicationConnectorValue>);
			OpenAccessEnhancedSetcommControllers(this, OpenAccessEnhancedGetcommControllers(source).DeepCopy(copyProtocol) as OrderedEntityList<CommunicationControllerValue>);
			OpenAccessEnhancedSetiPduGroups(this, OpenAccessEnhancedGetiPduGroups(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
			OpenAccessEnhancedSetmappedSoftwareComponents(this, OpenAccessEnhancedGetmappedSoftwareComponents(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
			OpenAccessEnhancedSetecuConfigurations(this, OpenAccessEnhancedGetecuConfigurations(source).DeepCopy(copyProtocol) as OrderedEntityList<EcuConfiguration>);
			// Value fields are copied after the lists, and all of it runs before the owners are
			// updated below.
			this.InitializePrimitivesForCopy(source);
			
			// The copied platform and lists still name the source ECU as their owner until they
			// are reparented here. This must run after every Set call above, or some children of
			// the copy would point at the source.
			this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetplatform(this));
			OpenAccessEnhancedGetmappedSoftwareComponents(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetconnectors(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetiPduGroups(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetcommControllers(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetecuConfigurations(this).UpdateEntityListOwnerAfterCopy(this);
		}
		
		/// <summary>
		/// Perform static initializations after the class is loaded
		/// </summary>
		static EcuInstanceValue()
		{
			// --> DEFAULT PLATFORM
			if (SupportedPlatforms == null || SupportedPlatforms.Count == 0) {
				// Runs once per AppDomain. The dictionary is created before
				// Platform.FillDictionary, which is expected to fill it. Initialize reads it, so
				// any instance built before this point would find no default platform.
				EcuInstanceValue.supportedPlatforms = new Dictionary<string, Platform> ();
				Platform.FillDictionary();
			}
			
			// ORM bookkeeping: the slot count and the field array below must stay in step with the
			// persisted fields of this class. Renaming any field listed in mappedFields makes
			// GetField return null.
			OpenAccessEnhancedSlotCount = 14;
			OpenAccessEnhancedInheritedFieldCount = FibexElement.OpenAccessEnhancedGetManagedFieldCount();
			FieldInfo[] mappedFields = new FieldInfo[]{typeof(EcuInstanceValue).GetField("comConfigurationId", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("comProcessingPeriod", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("commControllers", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("connectors", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("diagnosticAddress", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("ecuConfigurations", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("iPduGroups", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("mappedSoftwareComponents", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("pduRConfigurationId", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("platform", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("sleepModeSupported", BindingFlags.NonPublic | BindingFlags.Instance), typeof(EcuInstanceValue).GetField("wakeUpOverBusSupported", BindingFlags.NonPublic | BindingFlags.Instance)};
			System.Type persistentSuperclass = typeof(FibexElement);
			// The type is registered with a prototype instance built through the parameterless
			// constructor kept for the ORM.
			PersistentClassesRegistry.RegisterType(typeof(EcuInstanceValue), mappedFields, persistentSuperclass, new EcuInstanceValue());
		}
		
		/// <summary>
		/// Creates an ECU instance's default name.
		/// </summary>
		/// <param name="owner">The owner of this entity.</param>
		/// <param name="proposalName">The element preferred default name.</param>
		/// <returns>An collision-free default name.</returns>
		private static string DefaultName(TopologyValue owner, string proposalName = null)
		{
			// The name is made unique within the owner's namespace and starts from the ECU prefix.
			// proposalName, when given, is passed on as the preferred name.
			return Namespace.CreateNewDefaultName(owner, TopologyResources.EcuValuePrefix, proposalName);
		}
		
		/// <summary>
		/// Initializes this instance. Used by constructors.
		/// </summary>
		private void Initialize()
		{
			// Every list is created with this ECU as its owner, so the lists exist before the
			// platform is assigned and before anything is added.
			OpenAccessEnhancedSetmappedSoftwareComponents(this,  new ObjectReferenceList<ObjectReference>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)this));
			OpenAccessEnhancedSetiPduGroups(this,  new ObjectReferenceList<ObjectReference>((torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement)this));
			OpenAccessEnhancedSetconnectors(this,  new OrderedEntityList<CommunicationConnectorValue>(this));
			OpenAccessEnhancedSetcommControllers(this,  new OrderedEntityList<CommunicationControllerValue>(this));
			OpenAccessEnhancedSetecuConfigurations(this,  new OrderedEntityList<EcuConfiguration>(this));
			
			// --> DEFAULT PLATFORM
			if (supportedPlatforms.ContainsKey(DefaultPlatformName))
				this.Platform = (Platform) supportedPlatforms[DefaultPlatformName].DeepCopy();
			else
				this.Platform = new Platform(this);
			
			OpenAccessEnhancedSetsleepModeSupported(this, false);
			OpenAccessEnhancedSetwakeUpOverBusSupported(this, false);
			// New ECUs start with a communication processing period of 0.01 and with sleep mode
			// and wake-up over bus both switched off.
			OpenAccessEnhancedSetcomProcessingPeriod(this, (ORDouble) 0.01);
		}
		
		/// <summary>
		/// Initializes the instance by constructor.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Called before a owning value is deleted along with the owner.
		/// </summary>
		/// <param name="child">The child.</param>
		/// <returns>
		/// True if no further deletion is necessary.
		/// </returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Deleting the platform only clears the reference and returns true, so no further
			// deletion is done for it. Any other child is handled by the base class.
			if (ReferenceEquals(child, OpenAccessEnhancedGetplatform(this)))
			{
				SetPlatform(null);
				return true;
			}
			
			return base.DeletePropertyChild(child);
		}
		
		/// <summary>
		/// Create a deep copy of the entity
		/// </summary>
		/// <param name="copyProtocol">copy protocol containing mapping of original to copy</param>
		/// <returns>deep copy of the original entity</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the copy already held by the protocol keeps shared references shared and
			// ends recursion when the object graph contains cycles.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			
			// The copy constructor does the field and list copying; the ORM initialisation runs
			// only after the copy is fully built.
			var copy = new EcuInstanceValue(this, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}
		
		/// <summary>
		/// Initialize values of the members, which have value type
		/// This method is a part of DeepCopy mechanism
		/// </summary>
		/// <param name="source">Entity instance, from that values will be copied</param>
		void InitializePrimitivesForCopy(EcuInstanceValue source)
		{
			// Only value fields are copied here. The lists and the platform are handled by the
			// copy constructor, and ShallowEntityUpdate leaves them unchanged.
			OpenAccessEnhancedSetcomProcessingPeriod(this, OpenAccessEnhancedGetcomProcessingPeriod(source));
			OpenAccessEnhancedSetcomConfigurationId(this, OpenAccessEnhancedGetcomConfigurationId(source));
			OpenAccessEnhancedSetdiagnosticAddress(this, OpenAccessEnhancedGetdiagnosticAddress(source));
			OpenAccessEnhancedSetpduRConfigurationId(this, OpenAccessEnhancedGetpduRConfigurationId(source));
			OpenAccessEnhancedSetsleepModeSupported(this, OpenAccessEnhancedGetsleepModeSupported(source));
			OpenAccessEnhancedSetwakeUpOverBusSupported(this, OpenAccessEnhancedGetwakeUpOverBusSupported(source));
		}
		
		/// <summary>
		/// Copies only the relevant information (this = copy destination)
		/// </summary>
		/// <param name="sourceEntity">The source entity</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// A shallow update copies only the value fields and does not change the lists or the
			// platform. The cast throws if sourceEntity is not an EcuInstanceValue.
			InitializePrimitivesForCopy((EcuInstanceValue) sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		/// <summary>
		/// Item is shown in tree view if this is true.
		/// </summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get { return true; }
		}
		
		/// <summary>
		/// DEBUG OUTPUT
		/// </summary>
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				// When the name cannot be read, an empty Pathname is returned instead of throwing.
				if(CheckGetName())
				{
					// The qualified name is the owner's path, then the ECU folder name, then this
					// ECU's name. Without a readable namespace, only the bare name is returned.
					if(CheckGetNamespace() && Namespace != null)
						return ((Owner as Namespace).VisibleQualifiedName.AppendPathSegment(TopologyResources.EcusFolderName)).AppendPathSegment(Name);

					return new Pathname(Name);
				}

				return new Pathname();
			}
		}
		
		/// <summary>
		/// Sorts collection childs
		/// </summary>
		public void SortChilds()
		{
			// Each call goes through Sort, so every list raises its own Reorganized event, in this
			// order.
			Sort(OpenAccessEnhancedGetiPduGroups(this));
			Sort(OpenAccessEnhancedGetconnectors(this));
			Sort(OpenAccessEnhancedGetcommControllers(this));
			Sort(OpenAccessEnhancedGetecuConfigurations(this));
			Sort(OpenAccessEnhancedGetmappedSoftwareComponents(this));
		}


		#region Implementation of IAffectsImplementationSelection

		/// <summary>
		/// Returns the ECU's live configuration list, not a copy, so callers see later changes to
		/// it.
		/// </summary>
		public IList<EcuConfiguration> AffectedEcuConfigurationsForImplementationSelection { get { return this.EcuConfigurations; } }

		#endregion Implementation of IAffectsImplementationSelection
		#region Implementation of IAffectsBswConnections

		public IList<EcuConfiguration> AffectedEcuConfigurationsForBswConnection { get { return this.EcuConfigurations; } }

		#endregion Implementation of IAffectsBswConnections
		#region Implementation of IAffectsComSignalMapping

		public IList<ModuleConfiguration> AffectedModuleConfigurationsForComSignalMapping 
		{ 
			get
			{
				// For each ECU configuration, collects the modules whose definition reference ends
				// with "Com". This is a suffix match, so any definition ending in those letters is
				// included. The result is empty when there are no configurations or no matching
				// modules.
				var mods = new List<ModuleConfiguration>();
				
				foreach (var ec in EcuConfigurations)
				{
					mods.AddRange(ec.Modules.Cast<ModuleConfiguration>().Where(modConf => modConf.DefinitionReference.EndsWith("Com")));
				}
				
				return mods;
			}
		}

		#endregion Implementation of IAffectsComSignalMapping
		#region Implementation of IAffectsRunnableMapping

		/// <summary>
		/// Like the other Affected properties, this returns the live EcuConfigurations list, not a
		/// copy.
		/// </summary>
		public IList<EcuConfiguration> AffectedEcuConfigurationsForRunnableMapping
		{
			get { return this.EcuConfigurations; }
		}

		#endregion Implementation of IAffectsRunnableMapping
		
		private static RawMessage CreateCannotMoveElementToDestinationlistMessage()
		{
			return new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage();
		}
		
		private static Exception CreateCannotMoveElementToDestinationlistException()
		{
			return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage());
		}
	}
	
}

#pragma warning restore 1591
