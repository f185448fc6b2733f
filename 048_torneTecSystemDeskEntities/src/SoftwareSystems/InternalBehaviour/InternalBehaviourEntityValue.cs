/*
 * Models an internal behaviour that belongs to an atomic software component value and is linked to
 * an internal behaviour of the library. It owns lists of implementations, runnables, exclusive
 * areas, inter-runnable variables, per-instance memories, calibration parameters, port argument
 * lists, RTE events and service needs, plus an optional IDE project configuration and a reference
 * to the default implementation. Public property setters go through TrySet methods, which run a
 * Check method first and write only if it passes; otherwise EvaluateResultForException raises the
 * failure. Reading DefaultImplementation resolves the stored reference against the implementation
 * list and may rewrite it as a side effect. The copy constructor deep-copies every owned member,
 * then copies primitives, then re-points each copy's owner to the new instance.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

using Telerik.OpenAccess;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// An internal behaviour entity implements a value set that is based on an internal behaviour entity of the library
	/// The internal behaviour entity is part of a software system entity
	/// </summary>
	[StandardIcon(typeof(SoftwareSystemsResources), "InternalBehaviourIcon")]
	public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region FIELDS
		
		/// <summary>
		/// Ordered list, so the first element is the one GetDefaultImplementation falls back to
		/// when no valid default exists.
		/// </summary>
		[OwnedMembers]
		private OrderedEntityList<ImplementationEntityValue> implementations;
		/// <summary>
		/// Held as an ObjectReference rather than a direct entity, so its target may no longer be
		/// in the implementation list; GetDefaultImplementation checks this on every read.
		/// </summary>
		[OwnedEntities]
		[NonSynchronized]
		private ObjectReference defaultImplementation;
		[OwnedMembers]
		private EntityList<RunnableValue> runnables;
		[OwnedMembers]
		private EntityList<ExclusiveArea> exclusiveAreas;
		[OwnedEntities]
		private IdeProjectConfig ideProjectConfigData;
		[OwnedMembers]
		private EntityList<InterRunnableVariableValue> interRunnableVariables;
		[OwnedMembers]
		private EntityList<PerInstanceMemory> perInstanceMemorySections;
		[OwnedMembers]
		private EntityList<IBCalibrationParameterValue> perInstanceCalibrationParameters;
		[OwnedMembers]
		private EntityList<IBCalibrationParameterValue> sharedCalibrationParameters;
		[OwnedMembers]
		private EntityList<PortArgumentListValue> portArgumentLists;
		[OwnedMembers]
		private EntityList<RteEventValue> rteEvents;
		/// <summary>
		/// Primitive value copied together with supportsMultipleInstantiation by
		/// InitializePrimitivesForCopy, both in the copy constructor and in ShallowEntityUpdate.
		/// </summary>
		private string variablePool;
		[OwnedMembers]
		private EntityList<ServiceNeedValue> serviceNeeds;
		private bool supportsMultipleInstantiation;

		private static GetMessageDelegate m_getMessageDelegate9k;

		private static GetExceptionDelegate m_getExceptionDelegate9k;

		private static GetMessageDelegate m_getMessageDelegate9l;

		private static GetExceptionDelegate m_getExceptionDelegate9l;

		private static GetMessageDelegate m_getMessageDelegate9m;

		private static GetExceptionDelegate m_getExceptionDelegate9m;

		private static GetMessageDelegate m_getMessageDelegate9n;

		private static GetExceptionDelegate m_getExceptionDelegate9n;

		private static GetMessageDelegate m_getMessageDelegate9o;

		private static GetExceptionDelegate m_getExceptionDelegate9o;

		private static GetMessageDelegate m_getMessageDelegate9p;

		private static GetExceptionDelegate m_getExceptionDelegate9p;

		private static GetMessageDelegate m_getMessageDelegate9q;

		private static GetExceptionDelegate m_getExceptionDelegate9q;

		private static GetMessageDelegate m_getMessageDelegate9r;

		private static GetExceptionDelegate m_getExceptionDelegate9r;

		private static GetMessageDelegate m_getMessageDelegate9s;

		private static GetExceptionDelegate m_getExceptionDelegate9s;

		private static GetMessageDelegate m_getMessageDelegate9t;

		private static GetExceptionDelegate m_getExceptionDelegate9t;

		private static DomainClassInfo staticClassInfo;
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;

		#endregion FIELDS

		#region METHODS

        /// <summary>
        /// Builds an instance under the owner with a generated default name, links it to the
        /// library element and then pulls the library's content in; the link must be set before
        /// SynchronizeFromLibrary runs.
        /// </summary>
        internal static InternalBehaviourEntityValue CreateNew(AtomicSoftwareComponentValue owner, InternalBehaviourEntity libraryElement)
        {
            InternalBehaviourEntityValue result = new InternalBehaviourEntityValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

		/// <summary>
		/// Reads the raw stored reference rather than the DefaultImplementation property, so asking
		/// this does not trigger the fallback that rewrites the default.
		/// </summary>
		internal bool IsDefaultImplementationSynchronizable
		{
			get { return ObjectReference.IsSynchronizable(OpenAccessEnhancedGetdefaultImplementation(this)); }
		}

		#region PROPERTIES

		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<ServiceNeedValue> ServiceNeeds
		{
			get { return (IEntityList<ServiceNeedValue>)OpenAccessEnhancedGetserviceNeeds(this); }
		}

		#endregion PROPERTIES

		#region Constructors
		
		// Copy constructor
		protected InternalBehaviourEntityValue(InternalBehaviourEntityValue source, ICopyProtocol copyProtocol)
			: base (source, copyProtocol) 
		{
			// deep member copies
            if (OpenAccessEnhancedGetideProjectConfigData(source) != null)
            {
                // The configuration is optional, so it is deep-copied only when the source has
                // one; every entity list below is expected to exist and is copied unconditionally.
                OpenAccessEnhancedSetideProjectConfigData(this, OpenAccessEnhancedGetideProjectConfigData(source).DeepCopy(copyProtocol) as IdeProjectConfig);
            }
            else
            {
                OpenAccessEnhancedSetideProjectConfigData(this, null);
            }
			OpenAccessEnhancedSetimplementations(this, OpenAccessEnhancedGetimplementations(source).DeepCopy(copyProtocol) as OrderedEntityList<ImplementationEntityValue>);
			OpenAccessEnhancedSetrunnables(this, OpenAccessEnhancedGetrunnables(source).DeepCopy(copyProtocol) as EntityList<RunnableValue>);
			OpenAccessEnhancedSetexclusiveAreas(this, OpenAccessEnhancedGetexclusiveAreas(source).DeepCopy(copyProtocol) as EntityList<ExclusiveArea>);
			OpenAccessEnhancedSetinterRunnableVariables(this, OpenAccessEnhancedGetinterRunnableVariables(source).DeepCopy(copyProtocol) as EntityList<InterRunnableVariableValue>);
			OpenAccessEnhancedSetrteEvents(this, OpenAccessEnhancedGetrteEvents(source).DeepCopy(copyProtocol) as EntityList<RteEventValue>);
			OpenAccessEnhancedSetserviceNeeds(this, OpenAccessEnhancedGetserviceNeeds(source).DeepCopy(copyProtocol) as EntityList<ServiceNeedValue>);

            // When the source has no default reference the field is left unset; the first read of
            // DefaultImplementation on the copy then picks the first copied implementation, if
            // any.
            if (OpenAccessEnhancedGetdefaultImplementation(source) != null)
            {
                OpenAccessEnhancedSetdefaultImplementation(this, OpenAccessEnhancedGetdefaultImplementation(source).DeepCopy(copyProtocol) as ObjectReference);
            }
			OpenAccessEnhancedSetportArgumentLists(this, OpenAccessEnhancedGetportArgumentLists(source).DeepCopy(copyProtocol) as EntityList<PortArgumentListValue>);
			OpenAccessEnhancedSetperInstanceMemorySections(this, OpenAccessEnhancedGetperInstanceMemorySections(source).DeepCopy(copyProtocol) as EntityList<PerInstanceMemory>);
			OpenAccessEnhancedSetsharedCalibrationParameters(this, OpenAccessEnhancedGetsharedCalibrationParameters(source).DeepCopy(copyProtocol) as EntityList<IBCalibrationParameterValue>);
			OpenAccessEnhancedSetperInstanceCalibrationParameters(this, OpenAccessEnhancedGetperInstanceCalibrationParameters(source).DeepCopy(copyProtocol) as EntityList<IBCalibrationParameterValue>);
			
			// shallow copies of value primitives and maps with primitive values
			InitializePrimitivesForCopy(source);

            // Ownership is fixed only after all deep copies and primitives are in place, so every
            // copied child and list refers to this new instance as its owner instead of the
            // source.
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetideProjectConfigData(this));
            UpdateOwnerAfterCopy(OpenAccessEnhancedGetdefaultImplementation(this));
			OpenAccessEnhancedGetimplementations(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetrteEvents(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetserviceNeeds(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetportArgumentLists(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetperInstanceMemorySections(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetrunnables(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetexclusiveAreas(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetsharedCalibrationParameters(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetperInstanceCalibrationParameters(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetinterRunnableVariables(this).UpdateEntityListOwnerAfterCopy(this);
		}
		
		/// <summary>
		/// Creates the element with no library element; CreateNew supplies the link afterwards. All
		/// entity lists are created empty here.
		/// </summary>
		public InternalBehaviourEntityValue(string name, AtomicSoftwareComponentValue owner)
			:
				// an entity is owned by its component value
				base(name, owner, (LibraryElement) null)
		{
			InitializeByConstructor();
		}
		
		/// <summary>
		/// The name is generated from the owner's namespace, so the owner must be known before base
		/// construction.
		/// </summary>
		public InternalBehaviourEntityValue(AtomicSoftwareComponentValue owner) : this(DefaultName(owner), owner)
		{
		}
		

		
		#endregion Constructors

			#region NONENTITYPROPERTIES

		[UncheckedGetter]
		[PropertyChangedEvent]
		public ImplementationEntityValue DefaultImplementation
		{
			// Not a plain field read: the getter may promote the first implementation to default
			// or clear a dangling reference.
			get { return GetDefaultImplementation(); }
			set 
            {
                // A failed writeability check makes EvaluateResultForException throw, so the value
                // is never stored in that case.
                ElementCheckResult result = TrySetDefaultImplementation(value);
                BaseElement.EvaluateResultForException(result);
            }

            }

		[Category("Debug")]
		public IEntityList<ExclusiveArea> ExclusiveAreas
		{
			// Returns the live owned list; changes made through it act on this element directly.
			get { return (IEntityList<ExclusiveArea>) OpenAccessEnhancedGetexclusiveAreas(this); }
		}

		[UncheckedGetter]
		[PropertyChangedEvent]
		public IdeProjectConfig IdeProjectConfigData
		{
			get { return OpenAccessEnhancedGetideProjectConfigData(this); }
			set 
            {
                ElementCheckResult result = TrySetIdeProjectConfigData(value);
                BaseElement.EvaluateResultForException(result);
            }

            }

		[UncheckedGetter]
		[PropertyChangedEvent]
		public string VariablePool
		{
			get { return OpenAccessEnhancedGetvariablePool(this); }
			set 
            {
                ElementCheckResult result = TrySetVariablePool(value);
                BaseElement.EvaluateResultForException(result);
            }

            }

		[Category("Debug")]
		public IEntityList<ImplementationEntityValue> Implementations
		{
			get { return (IEntityList<ImplementationEntityValue>) OpenAccessEnhancedGetimplementations(this); }
		}

		[Category("Debug")]
		public IEntityList<InterRunnableVariableValue> InterRunnableVariables
		{
			get { return (IEntityList<InterRunnableVariableValue>) OpenAccessEnhancedGetinterRunnableVariables(this); }
		}

		[Category("Debug")]
		public IEntityList<PerInstanceMemory> PerInstanceMemorySections
		{
			get { return (IEntityList<PerInstanceMemory>) OpenAccessEnhancedGetperInstanceMemorySections(this); }
		}

		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<PortArgumentListValue> PortArgumentLists
		{
			get { return (IEntityList<PortArgumentListValue>) OpenAccessEnhancedGetportArgumentLists(this); }
		}

		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<RteEventValue> RteEvents
		{
			get { return (IEntityList<RteEventValue>) OpenAccessEnhancedGetrteEvents(this); }
		}

		[Category("Debug")]
		public IEntityList<RunnableValue> Runnables
		{
			get { return (IEntityList<RunnableValue>) OpenAccessEnhancedGetrunnables(this); }
		}

		public IEntityList<IBCalibrationParameterValue> PerInstanceCalibrationParameters
		{
			get { return (IEntityList<IBCalibrationParameterValue>) OpenAccessEnhancedGetperInstanceCalibrationParameters(this); }
		}

		public IEntityList<IBCalibrationParameterValue> SharedCalibrationParameters
		{
			get { return (IEntityList<IBCalibrationParameterValue>) OpenAccessEnhancedGetsharedCalibrationParameters(this); }
		}

		[UncheckedGetter]
		[PropertyChangedEvent]
		[Category("Debug")]
		public bool SupportsMultipleInstantiation
		{
			get { return OpenAccessEnhancedGetsupportsMultipleInstantiation(this); }
			set 
            {
                ElementCheckResult result = TrySetSupportsMultipleInstantiation(value);
                BaseElement.EvaluateResultForException(result);
            }

            }

		#endregion NONENTITYPROPERTIES
		#region FUNCTIONS

		#region NONENTITYFUNCTIONS

        // function get actual ide config data
        public IdeProjectConfig GetActualIDEConfigData()
        {
            IdeProjectConfig result = null;
            // Reading DefaultImplementation here can itself set the first implementation as
            // default when no valid default is stored.
            if (DefaultImplementation != null)
            {
                result = DefaultImplementation.GetActualIDEConfigData();
            }
            if (result == null && IdeProjectConfigData != null)
            {
                result = IdeProjectConfigData;
            }
            return result;
        }

		// sorts the elements within all entity lists
		public void SortChilds()
        {
            // Sorting implementations can change which element sits at index 0 and so which one
            // becomes default when the stored default is missing.
            Sort(OpenAccessEnhancedGetrunnables(this));
            Sort(OpenAccessEnhancedGetimplementations(this));
        }

		#endregion NONENTITYFUNCTIONS
		#region Overridables

        /// <summary>
        /// After the base handling, a change to the implementation list is reported to the owning
        /// component; changes to any other list only go through the base.
        /// </summary>
        protected override void UpdateAfterListChange<T>(T oldValue, T newValue, EntityList<T> list, torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs args, SynchronizationRelevanceKind synchronizationRelevance)
        {
            base.UpdateAfterListChange<T>(oldValue, newValue, list, args, synchronizationRelevance);
            if (object.ReferenceEquals(list, OpenAccessEnhancedGetimplementations(this)))
            {
                AtomicSoftwareComponentValue owner = this.Owner as AtomicSoftwareComponentValue;
                if (owner != null)
                {
                    owner.ImplementationListChanged(this);
                }
            }
        }

        /// <summary>
        /// When this element is the owner's default internal behaviour, the base image gets an
        /// extra overlay via DefaultImageOverlayMethod; otherwise only the base conversion applies.
        /// The owner is cast directly to AtomicSoftwareComponentValue.
        /// </summary>
        protected override KeyValuePair<string, Image> DefaultImageToActualImage(KeyValuePair<string, Image> defaultImage)
        {
            KeyValuePair<string, Image> value = defaultImage;
            if (((AtomicSoftwareComponentValue)this.Owner).DefaultInternalBehaviour == this)
            {
                value = base.DefaultImageToActualImage(value);
                return DefaultImageOverlayMethod(value);
            }
            else
            {
                return base.DefaultImageToActualImage(value);
            }
        }
		
        /// <summary>
        /// Deleting the configuration or the stored default reference clears it through the public
        /// setters, so the writeability check still applies and may throw; any other child is left
        /// to the base.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
		{
			if ((child == OpenAccessEnhancedGetideProjectConfigData(this)))
			{
				IdeProjectConfigData =  null;
				return true;
			}
			if ((child == OpenAccessEnhancedGetdefaultImplementation(this)))
			{
				DefaultImplementation =  null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		
        /// <summary>
        /// Primitives are taken from the source before the base update runs; the source must be an
        /// InternalBehaviourEntityValue or the cast throws.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			InitializePrimitivesForCopy(((InternalBehaviourEntityValue) (sourceEntity))); 
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		#endregion Overridables
		#region Utilities

        static string DefaultName(AtomicSoftwareComponentValue owner)
		{
            // The new name is made unique within the owner, built from the InternalBehaviourPrefix
            // resource.
            string result = Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.InternalBehaviourPrefix, null);
			return result;
		}

        /// <summary>
        /// Resolves the stored reference in four cases. Valid target in the list: returned as is.
        /// Target missing from the list but list non-empty: first implementation becomes default.
        /// Target invalid and list empty: reference cleared, null returned. No reference: first
        /// implementation if the list is non-empty, else null. Example: implementations [A, B] and
        /// the reference points to C, which is not in the list, so A is stored as default and
        /// returned.
        /// </summary>
        private ImplementationEntityValue GetDefaultImplementation()
        {
            if (OpenAccessEnhancedGetdefaultImplementation(this) != null && OpenAccessEnhancedGetdefaultImplementation(this).CheckGetTarget())
            {
                ImplementationEntityValue candidate = (ImplementationEntityValue)OpenAccessEnhancedGetdefaultImplementation(this).Target;
                if (OpenAccessEnhancedGetimplementations(this).Contains(candidate))
                {
                    return candidate;
                }
                if (OpenAccessEnhancedGetimplementations(this).Count > 0)
                {
                    // the candidate is not valid, but the list is not empty. Take first element as default and return it
                    return SetFirstImplementationAsDefault();
                }
                else
                {
                    // the candidate is not valid and the list is empty. There is no default so the situation cannot be resolved adequately and a new entity will have to be created
                    OpenAccessEnhancedSetdefaultImplementation(this, null);
                    return null;
                }
            }
            else
            {
                if (OpenAccessEnhancedGetimplementations(this).Count > 0)
                {
                    // There is no default, but the list is not empty. Take first element as default and return it
                    return SetFirstImplementationAsDefault();
                }
                else
                {
                    // no default and empty list => no default defined, return null
                    return null;
                }
            }
        }

        /// <summary>
        /// Callers must ensure the list is non-empty; index 0 is read without a check.
        /// </summary>
        private ImplementationEntityValue SetFirstImplementationAsDefault()
        {
            ImplementationEntityValue newEntity = OpenAccessEnhancedGetimplementations(this)[0];
            SetDefaultImplementation(newEntity);
            return newEntity;
        }

		/// <summary>
		/// Creates every entity list empty with this element as owner; the default reference and
		/// the IDE configuration stay unset.
		/// </summary>
		private void Initialize()
		{
			OpenAccessEnhancedSetimplementations(this, (OrderedEntityList<ImplementationEntityValue>) new OrderedEntityList<ImplementationEntityValue>(this));
			OpenAccessEnhancedSetrunnables(this, (EntityList<RunnableValue>) new EntityList<RunnableValue>(this));
			OpenAccessEnhancedSetexclusiveAreas(this, (EntityList<ExclusiveArea>) new EntityList<ExclusiveArea>(this));
			OpenAccessEnhancedSetinterRunnableVariables(this, (EntityList<InterRunnableVariableValue>) new EntityList<InterRunnableVariableValue>(this));
			OpenAccessEnhancedSetperInstanceMemorySections(this, (EntityList<PerInstanceMemory>) new EntityList<PerInstanceMemory>(this));
			OpenAccessEnhancedSetrteEvents(this, (EntityList<RteEventValue>) new EntityList<RteEventValue>(this));
			OpenAccessEnhancedSetserviceNeeds(this, (EntityList<ServiceNeedValue>) new EntityList<ServiceNeedValue>(this));
			OpenAccessEnhancedSetportArgumentLists(this, (EntityList<PortArgumentListValue>) new EntityList<PortArgumentListValue>(this));
			OpenAccessEnhancedSetsharedCalibrationParameters(this, (EntityList<IBCalibrationParameterValue>) new EntityList<IBCalibrationParameterValue>(this));
			OpenAccessEnhancedSetperInstanceCalibrationParameters(this, (EntityList<IBCalibrationParameterValue>) new EntityList<IBCalibrationParameterValue>(this));
		}
		
		/// <summary>
		/// Called only from the name and owner constructor; the copy constructor builds its lists
		/// by deep copy instead.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
		}

		// this function is used to initialize all value types and value type collections
        private void InitializePrimitivesForCopy(InternalBehaviourEntityValue source)
		{
			OpenAccessEnhancedSetsupportsMultipleInstantiation(this, OpenAccessEnhancedGetsupportsMultipleInstantiation(source));
			OpenAccessEnhancedSetvariablePool(this, OpenAccessEnhancedGetvariablePool(source));
		}
		#endregion Utilities

		#endregion FUNCTIONS

		#region NONENTITYSETTERS

        /// <summary>
        /// The check result converts to a bool; on failure nothing is written and the result is
        /// returned so callers can inspect it instead of catching an exception.
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetDefaultImplementation(ImplementationEntityValue value)
        {
            ElementCheckResult result = CheckSetDefaultImplementation(value);
            if (result)
            {
                SetDefaultImplementation(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetIdeProjectConfigData(IdeProjectConfig value)
        {
            ElementCheckResult result = CheckSetIdeProjectConfigData(value);
            if (result)
            {
                SetIdeProjectConfigData(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetVariablePool(string value)
        {
            ElementCheckResult result = CheckSetVariablePool(value);
            if (result)
            {
                SetVariablePool(value);
            }
            return result;
        }

        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetSupportsMultipleInstantiation(bool value)
        {
            ElementCheckResult result = CheckSetSupportsMultipleInstantiation(value);
            if (result)
            {
                SetSupportsMultipleInstantiation(value);
            }
            return result;
        }

        /// <summary>
        /// The value itself is not inspected; only the element's writeability decides whether it
        /// may be set, so null is accepted when writeable.
        /// </summary>
        public ElementCheckResult CheckSetDefaultImplementation(ImplementationEntityValue value)
        {
            ElementCheckResult result = this.CheckIsDefaultImplementationWriteable();
            return result;
        }

        // check if DefaultImplementation is writeable
        public ElementCheckResult CheckIsDefaultImplementationWriteable()
        {
            // Default implementation writeability is the same as writeability of the whole
            // element.
            return CheckIsWriteable();
        }

        /// <summary>
        /// Like the default implementation check, only writeability is tested; the configuration
        /// value itself is not examined.
        /// </summary>
        public ElementCheckResult CheckSetIdeProjectConfigData(IdeProjectConfig value)
        {

            ElementCheckResult result = this.CheckIsIdeProjectConfigDataWriteable();
            return result;
        }
		#endregion NONENTITYSETTERS

		#endregion METHODS
	}  //  end of public class InternalBehaviourEntityValue
} //  end of namespace
