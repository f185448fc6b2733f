using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;

using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    
    /// <summary>
    /// Represents the dynamic part of a multiplexed I-PDU, identified by its selector field code.
    /// </summary>
    [Serializable]
    [Persistent]
    [ElementTypeName("Dynamic Part")]
    [ContextID(101, 820, 14)]
    [StandardIcon(typeof(CommunicationResources), "_033625_16")]
    [IsSearchable]
    [DomainClassInfo]
    public sealed class DynamicPartValue : MultiplexedPartValue
    {

        // static holder for the DomainClassInfo instance which is created once
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// This constructor is only for the use of ORM tools.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private DynamicPartValue()
		{}
        
        /// <summary>
        /// Initializes new instances of the DynamicPartValue class with a given name.
        /// </summary>
        /// <param name="name">Entity name</param>
        /// <param name="owner">Entity owner</param>
        /// <param name="signalIPduToReference">The signal I-PDU to reference</param>
        public DynamicPartValue(string name, MultiplexedIPduValue owner, SignalIPduValue signalIPduToReference)
            : base(name, owner, signalIPduToReference)
        {}

        /// <summary>
        /// Initializes new instances of the DynamicPartValue class with a default name.
        /// </summary>
        /// <param name="owner">Entity owner</param>
        /// <param name="signalIPduToReference">The signal I-PDU to reference</param>
        public DynamicPartValue(MultiplexedIPduValue owner, SignalIPduValue signalIPduToReference)
            : this(DefaultName(owner, null), owner, signalIPduToReference)
        {}

        /// <summary>
        /// Copy-constructor
        /// </summary>
        /// <param name="source">copying source</param>
        /// <param name="copyProtocol">Records the information about copied table entities</param>
        private DynamicPartValue(DynamicPartValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The base constructor copies inherited state; only this class's own field is copied
            // here, and relations are not.
            InitializePrimitivesForCopy(source);
        }

        /// <summary>
        /// Creates a default entity name.
        /// </summary>
        /// <param name="owner">Entity owner</param>
        /// <param name="proposalName">Name proposal; null if no name should be proposed</param>
        /// <returns>Unique name for a dynamic part.</returns>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            // Produces a name unique within the owner namespace; a null proposal lets the resource
            // name be the stem.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.DynamicPartValueName, proposalName);
        }
        
        /// <summary>
        ///  Gets/sets the SF code for the selector field. Triggers the PropertyChanged event.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [FieldAlias("selectorFieldCode")]
        [System.ComponentModel.Category("Debug")]
        public System.Nullable<int> SelectorFieldCode
        {
            get
            {
                // Goes through the enhanced getter so a field not yet loaded by the ORM state
                // manager is fetched first.
                return OpenAccessEnhancedGetselectorFieldCode(this);
            }
            set
            {
                // The setter never writes directly: the value is checked first, and a failed check
                // is turned into an exception.
                ElementCheckResult result = TrySetSelectorFieldCode(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the property 'SelectorFieldCode'.
        /// </summary>
        /// <param name="value">Property value</param>
        private void SetSelectorFieldCode(System.Nullable<int> value)
        {
            // Equal values, including null to null, cause no write and no change notification.
            if ((SelectorFieldCode != value))
            {
                OpenAccessEnhancedSetselectorFieldCode(this, value);
                // Writes the field, then notifies listeners, so handlers always see the new value.
                UpdateAfterPrimitiveChange("SelectorFieldCode", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        
        /// <summary>
        /// Tries to set the property 'SelectorFieldCode'.
        /// </summary>
        /// <param name="value">Property value</param>
        /// <returns>The detailed set result</returns>
        public ElementCheckResult TrySetSelectorFieldCode(System.Nullable<int> value)
        {
            ElementCheckResult resultCheckSet = CheckSetSelectorFieldCode(value);
            // Only a successful check leads to the write; otherwise the field stays unchanged and
            // the failed result is returned.
            if ((bool)resultCheckSet)
            {
                SetSelectorFieldCode(value);
            }
            return resultCheckSet;
        }

        /// <summary>
        /// Checks whether the property 'SelectorFieldCode' may be set with the specified  value
        /// </summary>
        /// <param name="value">Property value</param>
        /// <returns>The check result</returns>
        public ElementCheckResult CheckSetSelectorFieldCode(System.Nullable<int> value)
        {
            // Writeability is checked first; the range check runs only on writeable entities.
            ElementCheckResult result = CheckIsWriteable();

            if ((bool)result)
            {
                // Null is allowed and clears the code; any non-null value must be zero or greater,
                // so -1 fails and 0 passes.
                if ((value != null))
                   result &= ElementCheckResultHelper.IsValueNotNegative(value.Value);
                
            }
            return result;
        }

        internal override Object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this entity, so shared or cyclic references yield
            // one copy rather than duplicates.
            if (copyProtocol.Contains(this)) 
                return copyProtocol[this];

            DynamicPartValue newEntity = new DynamicPartValue(this, copyProtocol);
            // The copy is prepared for the ORM only after the constructor has copied the field
            // values.
            newEntity.InitializeByORMapper();
            return newEntity;
        }

        /// <summary>
        /// Initializes primitives by copying their values from a source entity. Does not take over their
        /// relations to other entities.
        /// </summary>
        /// <param name="source">The source entity</param>
        private void InitializePrimitivesForCopy(DynamicPartValue source)
        {
            // Goes through the enhanced accessors so the ORM state manager sees both the read and
            // the write.
            OpenAccessEnhancedSetselectorFieldCode(this, OpenAccessEnhancedGetselectorFieldCode(source));
        }

        /// <summary>
        /// Performs shallow updates for this.
        /// </summary>
        /// <param name="sourceEntity">Source whose values are copied by this method</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Copies this class's field first, then lets the base class copy the inherited ones.
            InitializePrimitivesForCopy((DynamicPartValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        /// <returns>Domain class info</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // Registers the field under its stored name with accessors that skip the writeability
            // and range checks.
            info.AddPrimitiveScalarFieldInfo<System.Nullable<int>>("selectorFieldCode", PrimitiveScalarFieldGetter_selectorFieldCode, PrimitiveScalarFieldSetter_selectorFieldCode);
            return info;
        }

        private static System.Nullable<int> PrimitiveScalarFieldGetter_selectorFieldCode(IBaseElement item)
        {
            return OpenAccessEnhancedGetselectorFieldCode(((DynamicPartValue)item));
        }

        private static void PrimitiveScalarFieldSetter_selectorFieldCode(IBaseElement item, System.Nullable<int> value)
        {
            OpenAccessEnhancedSetselectorFieldCode(((DynamicPartValue)item), value);
        }


        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built lazily on first use and shared by all instances; concurrent first calls may
            // each build one, and the last one stored is kept.
            if(staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        #region Enhanced methods

        #region Enhanced field access methods

		System.Nullable<int> selectorFieldCode;

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGetselectorFieldCode(DynamicPartValue instance)
		{
			// With no ORM flags set, the plain field is read directly.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					// This class's only managed field is numbered after all fields of the ancestor
					// classes.
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// An unloaded field is fetched through the state manager, with the current
					// in-memory value as the fallback.
					if(!stateManager.isLoaded(instance, fieldNumber))return (System.Nullable<int>)stateManager.getObjectField(instance, fieldNumber, instance.selectorFieldCode);
				}
			}
			return instance.selectorFieldCode;
		}
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetselectorFieldCode(DynamicPartValue instance, System.Nullable<int> value)
		{
			// Under a state manager the write goes through it so the change is tracked; otherwise
			// the field is assigned directly.
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if(stateManager != null)
				{
					stateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.selectorFieldCode, value);
					return;
				} 
			}
			instance.selectorFieldCode = value;
		}
		#endregion // Enhanced field access methods

        #endregion // Enhanced methods

        #region Enhanced native inplementation methods

		private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Field numbers are global; subtracting the inherited count gives 0 for this class's
			// field, and all other numbers go to the base.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: selectorFieldCode = (System.Nullable<int>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);  
				break;
				
				default: base.OpenAccessEnhancedReplaceField(fieldNumber);
				return;	
			}
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, selectorFieldCode);  
				break;
				
				default: base.OpenAccessEnhancedProvideField(fieldNumber);
				return;
			}
		}

        /// <summary>
        /// Left empty, so field-by-field copying is not done for this class's field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DynamicPartValue()
        {
            // Must match the number of entries in fieldInfos and the number of cases handled in
            // the replace and provide methods.
            OpenAccessEnhancedSlotCount = 1; //number of manage fields of this class
            // Reads the managed field count of the ancestor classes; their registration therefore
            // has to come first.
            OpenAccessEnhancedInheritedFieldCount = MultiplexedPartValue.OpenAccessEnhancedGetManagedFieldCount(); //These are managed fields of ancestor classes

            System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            // Looks the field up by name, so renaming selectorFieldCode means changing this string
            // as well.
            fieldInfos[0] = typeof(DynamicPartValue).GetField("selectorFieldCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            System.Type baseType = typeof(MultiplexedPartValue);
            // Registers the type with a prototype instance made by the private ORM constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DynamicPartValue), fieldInfos, baseType, new DynamicPartValue());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Example: with 5 inherited fields this returns 6, and a subclass would number its
			// first field 6.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object objectId)
		{ 
            DynamicPartValue newInstance = new DynamicPartValue();
			// The state manager is attached before the flags are set, so the enhanced accessors
			// find it.
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager); 
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{ 
            DynamicPartValue newInstance = new DynamicPartValue();
			newInstance.OpenAccessEnhancedReplaceStateManager(stateManager); 
			newInstance.OpenAccessEnhancedReplaceFlags();
			return newInstance;
		}

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
            DynamicPartValue clone = (DynamicPartValue)base.OpenAccessEnhancedMemberwiseClone();
            return clone;
		}
		#endregion // Enhanced native inplementation methods
    }
}
