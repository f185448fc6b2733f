namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
	using System;
	using System.Linq.Expressions;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.SPI;
	using System.ComponentModel;
	using Telerik.OpenAccess.RT;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using Telerik.OpenAccess.SPI.dataobjects;
	
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
	
	/// <summary>
	/// The base class of the <see cref="CalibrationArray" />.
	/// </summary>
	[PersistentAttribute()]
	[DomainClassInfo()]
	public abstract class CalibrationParameterBase : CalMeasElement, PersistenceCapable
	{
		#region private members
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
		[BaseElement.OwnedEntitiesAttribute()]
		[NonSynchronized()]
		private ObjectReference recordLayout;
		#endregion

		#region domain properties
		#region DataType
		
		/// <summary>
		/// [overridden] The associated data type.
		/// </summary>
		public abstract DataType DataType { get; set; }
		
		/// <summary>
		/// [overridden] Checks if <see cref="CalibrationParameterBase.DataType"/> can be set, 
		/// otherwise the returned element check result will contain all validation issues.
		/// </summary>
		/// <param name="dataType">The candidate data </param>
		/// <returns>An element check result containing all found <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementProblem"/>s 
		/// with a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ResultSeverity"/>.</returns>
		public abstract ElementCheckResult CheckSetDataType(DataType dataType);
		
		/// <summary>
		/// [overridden] Sets <see cref="CalibrationParameterBase.DataType"/>, in case all integrity 
		/// constraints are fulfilled. If not, an <see cref="torneTec.SystemDesk.Core.OperationException"/> is thrown.
		/// </summary>
		public abstract ElementCheckResult TrySetDataType(DataType dataType);

		/// <summary>
		/// [overridden] Sets <see cref="CalibrationParameterBase.DataType"/> to a new instance of a <see cref="DataType"/> object 
		/// and returns the new <see cref="DataType"/>.
		/// </summary>
		public abstract DataType SetNewDataType();
		
		/// <summary>
		/// [overridden] Checks if a new instance of a text can be set. This is depending on several conditions, e.g. the 
		/// related object must be mutable. If all conditions are met, an empty <see cref="ElementCheckResult"/> is returned, 
		/// otherwise the result contains all issues which resulted from checking the conditions.
		/// </summary>
		public abstract ElementCheckResult CheckSetNewDataType();
		
		/// <summary>
		/// [overridden] Removes the <see cref="CalibrationParameterBase.DataType"/>. Returns if <see cref="BaseElement.Optional"/> is true 
		/// and the reference is set, otherwise an <see cref="torneTec.SystemDesk.Core.OperationException"/> is thrown.
		/// </summary>
		public abstract bool RemoveDataType();
		
		/// <summary>
		/// [overridden] Checks if <see cref="CalibrationParameterBase.DataType"/> can be removed, otherwise the returned element
		/// check result will contain all validation issues.
		/// </summary>
		/// <returns>An element check result containing all found <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementProblem"/>s 
		/// with a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ResultSeverity"/>.</returns>
		public abstract ElementCheckResult CheckRemoveDataType();

		#endregion

		/// <summary>
		/// [overridden] Gets the merges datatype. Note: Changes done to the returned <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType" /> object do not affect the project.
		/// </summary>
		public abstract DataType GetMergedDataType();

		/// <summary>
		/// [overridden]
		/// </summary>
		[UncheckedGetter()]
		public abstract string CalibrationParameterPrefix { get; }

		/// <summary>
		/// [overridden] Sets a user defined datatype and sets the calibration access to ReadWrite.
		/// </summary>
		/// <param name="dataType">The user defined data type.</param>
		/// <returns>The provided data type.</returns>
		public abstract DataType SetUserDefinedDataType(DataType dataType);

		/// <summary>
		/// [overridden]
		/// </summary>
		/// <returns></returns>
		public abstract ElementCheckResult CheckDataTypeCompatibility();

		public abstract bool IsSupportedByRte();

		#region RecordLayout

		/// <summary>
		/// The associated record layout.<br />
		/// <br />
		/// CAUTION: The value will be set, even if the specified value does not fulfill all constraints. Please use <see cref="CalibrationParameterBase.TrySetRecordLayout"/> to ensure that your specified 
		/// value will be set only if it does fulfill all constraints.
		/// </summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[NonSynchronized()]
		public RecordLayout RecordLayout
		{
			get
			{
				return GetRecordLayout();
			}
			set
			{
				// The setter checks first and then lets EvaluateResultForException decide whether
				// a failed check becomes an exception, so assignment and TrySetRecordLayout follow
				// the same rule.
				ElementCheckResult result = TrySetRecordLayout(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		/// <summary>
		/// Tries to set the <see cref="CalibrationParameterBase.RecordLayout "/>, in case the value is valid.
		/// </summary>
		/// <param name="value"> The <see cref="RecordLayout"/> object to set </param>
		/// <returns> An <see cref="ElementCheckResult "/> with the checking result. </returns>
		public ElementCheckResult TrySetRecordLayout(RecordLayout value)
		{
			ElementCheckResult result = CheckSetRecordLayout(value);
			// The record layout is written only when the check result evaluates to true; otherwise
			// the result is returned and nothing changes.
			if (result)
			{
				SetRecordLayout(value);
			}
			return result;
		}

		private void SetRecordLayout(RecordLayout value)
		{
			bool alreadyReconnect = true;
			// alreadyReconnect is passed as true, and the lambda writes through the enhanced
			// setter so the new reference goes through the state manager when one is attached.
			SetORProperty(OpenAccessEnhancedGetrecordLayout(this), (ObjectReference newOR) =>
			{
				OpenAccessEnhancedSetrecordLayout(this, newOR);
			}, value, alreadyReconnect, this, "RecordLayout",SynchronizationRelevanceKind.Internal);
		}

		/// <summary>
		/// Checks if <see cref="CalibrationParameterBase.RecordLayout"/> can be set, otherwise the returned element check result will contain all validation issues.
		/// </summary>
		/// <param name="value"> The value which is checked </param>
		/// <returns>An element check result containing all found <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementProblem"/>s with a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ResultSeverity"/>.</returns>
		public ElementCheckResult CheckSetRecordLayout(RecordLayout value)
		{
			// The only condition is that the element is writeable; the value itself, including
			// null, is not inspected.
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}

		private RecordLayout GetRecordLayout()
		{
			// A null reference and a reference whose target cannot be resolved are treated alike:
			// the property reports no record layout instead of throwing.
			if (OpenAccessEnhancedGetrecordLayout(this) == null || !OpenAccessEnhancedGetrecordLayout(this).CheckGetTarget())
			{
				return null;
			}
			else
			{
				return (RecordLayout)OpenAccessEnhancedGetrecordLayout(this).Target;
			}
		}

		/// <summary>
		/// Sets the associated <see cref="RecordLayout"/> which specifies the memory layout.<br />
		/// <br />
		/// NOTE: This is an internal method used to prevent UI-code from manipulating record layout.
		/// </summary>
		/// <param name="recordLayout">The <see cref="RecordLayout"/> to be set.</param>
		public void SetAssociatedRecordLayout(RecordLayout recordLayout)
		{
			// This goes through the checked property setter, so a failed writeability check can
			// raise an exception here as well.
			RecordLayout = recordLayout;
		}

		internal ElementCheckResult CheckSetAssociatedRecordLayout(RecordLayout value)
		{
			// Null is rejected here before an empty, passing result is returned; no other
			// condition applies.
			DoAssert.IfArgumentNull(value, "value");
			ElementCheckResult result = ElementCheckResult.Empty;
			return result;
		}


		#endregion

		/// <summary>
		/// [overridden] Returns a <see cref="DataType"/> that consists only of the <see cref="BaseType"/> 
		/// of the asociated <see cref="RecordLayout"/>. This <see cref="DataType"/> might be used by 
		/// <see cref="ICalibrationParameterWithDataType.DataType"/> if there is no other possibility. The 
		/// returned instance is not persistent and does not know any <see cref="DataType.Parent"/>s.
		/// </summary>
		/// <returns>A temporary instance of <see cref="DataType"/> which has as many properties as the 
		/// associated <see cref="RecordLayout"/> provides. If there is no associated <see cref="RecordLayout"/>, 
		/// null is returned.</returns>
		/// <seealso cref="ICalibrationParameterWithDataType.DataType"/>
		public virtual DataType CreateTemporaryDataTypeFromRecordLayout()
		{
			// The property is read again below rather than reused, so each read resolves the
			// reference through GetRecordLayout.
			if (RecordLayout != null)
			{
				// The instance is created only in memory with the name "temp"; only BaseType is
				// copied from the record layout.
				DataType tempDataType = new DataType("temp");
				
				RecordLayout associatedRecordLayout = RecordLayout;
				tempDataType.BaseType = associatedRecordLayout.BaseType;
				
				return tempDataType;
			}
			return null;
		}

		/// <summary>
		/// [overridden] Checks, if a temporary data type can be created via the 
		/// <see cref="CreateTemporaryDataTypeFromRecordLayout"/> method.
		/// </summary>
		/// <returns> The result of the check that contains all found <see cref="ElementProblem"/> such as 
		/// warnings and errors. <br /> In this case always the <see cref="ElementCheckResult.Empty"/> is returned.</returns>
		public virtual ElementCheckResult CheckCreateTemporaryDataTypeFromRecordLayout()
		{
			return ElementCheckResult.Empty;
		}

		#endregion

		#region constructor
		
		/// <exclude/>
		[Obsolete("Only ORM purposes")]
		protected CalibrationParameterBase()
		{
		}
		
		#region public constructors
		
		/// <summary>
		/// Creates a new instance of the <see cref="CalibrationParameterBase" /> class owned by the passed owner.
		/// </summary>
		/// <param name="owner">The <see cref="BaseElement"/> that will own this new instance.</param>
		public CalibrationParameterBase(BaseElement owner) : 
                base(owner)
		{
			InitializeByConstructor();
		}
				
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="CalibrationParameterBase" /> class.
		/// </summary>
		/// <param name="name">The name of the new instance to create.</param>
		/// <param name="owner">The <see cref="LibraryElement"/> instance that will own this new instance.</param>
		protected CalibrationParameterBase(string name, LibraryElement owner) : 
                base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CalibrationParameterBase" /> class.
		/// </summary>
		/// <param name="source">The source instance for creating a copy.</param>
		/// <param name="copyProtocol">The copy protocol containing information for what to copy and for error reporting.</param>
		protected CalibrationParameterBase(CalibrationParameterBase source, ICopyProtocol copyProtocol) : 
			base(source, copyProtocol)
		{
			// The reference is copied only when the source has one; a copy keeps no layout when
			// the source has none.
			if (source.RecordLayout != null)
			{
				// RecordLayout reference in copy object
				RecordLayout = source.RecordLayout;
			}
			// Update the owner after copying all references
			UpdateOwnerAfterCopy(OpenAccessEnhancedGetrecordLayout(this));
		}
			
		private void Initialize()
		{
			// The record layout is an owned reference, so its owner is updated whenever the
			// element is initialized.
			UpdateOwner(OpenAccessEnhancedGetrecordLayout(this));
		}

		private void InitializeByConstructor()
		{
			Initialize();
			// New elements created through the owner constructor start as ReadWrite; the ORM and
			// copy constructors do not set this.
			CalibrationAccess = CalibrationAccessKind.ReadWrite;
		}
		#endregion

		#region implementing BaseElement
		
		#region protected methods

		/// <summary>
		/// [overridden] Calls the domain class specific delete for the given child element.  Must 
		/// be overwritten in one of the derived domain classes if the domain class has a 
		/// parent-child relationship.
		/// </summary>
		/// <param name="child">The child element which should be deleted.</param>
		/// <returns>True if child was found and deleted.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// The record layout is the only owned child handled at this level; clearing the
			// reference removes it, and any other child goes to the base class.
			if (child == OpenAccessEnhancedGetrecordLayout(this))
			{
				OpenAccessEnhancedSetrecordLayout(this, null);
				return true;
			}
			return base.DeletePropertyChild(child);
		}
		#endregion

		#region entity updating
		/// <summary>
		/// [overridden] Updates the complete domain class state with the specified source.
		/// </summary>
		/// <param name="sourceEntity">Must have exact the same type as the current instance.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

		#region public static create
		/// <summary>
		/// Creates a new instance of the <see cref="CalibrationParameterBase" /> 
		/// class specified by the passed <code>calibrationParameterKind</code>.
		/// </summary>
		/// <param name="calibrationParameterKind">The Kind of the calibration Parameter which should be created.</param>
		/// <param name="owner">The element that will own this new instance.</param>
		/// <returns>A new instance of a type derived from <see cref="CalibrationParameterBase" />.</returns>
		public static CalibrationParameterBase CreateNew(CalibrationParameterKind calibrationParameterKind, BaseElement owner)
		{
			// Only the Array kind is handled; any other kind returns null, so callers must check
			// the result.
			switch (calibrationParameterKind)
			{
				case CalibrationParameterKind.Array:
					return new CalibrationArray(owner);
			}
			return null;
		}
		#endregion
	
		#region overridden meta-method
				
		/// <summary>
		/// [overridden] Creates metadata for persistence capability, known fields.
		/// </summary>
		/// <returns>The domain class meta-info object to be used when mapping.</returns>
		protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			var result = base.CreateDomainClassInfo();
			// The field name must match the private field "recordLayout", and
			// OwnedEntitiesAttribute.ID marks it as owned, matching the attribute on the field.
			result.AddElementScalarFieldInfo<ObjectReference>("recordLayout", ElementScalarFieldGetter_recordLayout, ElementScalarFieldSetter_recordLayout, OwnedEntitiesAttribute.ID);
			return result;
		}

		/// <summary>
		/// These accessors cast without checking, so they expect only instances of this class or a
		/// derived class.
		/// </summary>
		private static ObjectReference ElementScalarFieldGetter_recordLayout(IBaseElement item)
		{
			return OpenAccessEnhancedGetrecordLayout(((CalibrationParameterBase)item));
		}

		private static void ElementScalarFieldSetter_recordLayout(IBaseElement item, ObjectReference value)
		{
			OpenAccessEnhancedSetrecordLayout(((CalibrationParameterBase)item), value);
		}

		#endregion

		#endregion

		#region ORM

		#region persistence access
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetrecordLayout(CalibrationParameterBase element)
		{
			StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Field index 0 of this class is its first own managed slot, placed after all
				// fields counted by CalMeasElement; the getter, setter, replace and provide paths
				// must all use this same offset or they would address an inherited field.
				int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
				// Only an unloaded field is fetched through the state manager; once loaded, or
				// when the element is not managed at all, the backing field is returned directly.
				if (!stateManager.isLoaded(element, fieldIndex))
					return (ObjectReference)stateManager.getObjectField(element, fieldIndex, element.recordLayout);
			}
			return element.recordLayout;
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetrecordLayout(CalibrationParameterBase element, ObjectReference value)
		{
			StateManager stateManager = element.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// When a state manager is attached, it performs the write so the change is
				// tracked; assigning the field directly here would bypass that tracking.
				stateManager.setObjectField(element, 0 + OpenAccessEnhancedInheritedFieldCount, element.recordLayout, value);
				return;
			}
			// Without a state manager, as in a transient element, the value is stored in the
			// backing field.
			element.recordLayout = value;
		}
		#endregion
	
		#region instance field management
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldIndex)
		{
			// Indexes are absolute across the hierarchy; subtracting the inherited count maps this
			// class's single slot to 0, and every other index is passed to the base class.
			switch (fieldIndex-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					recordLayout = (ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(fieldIndex);
					break;
			}
		}


		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldIndex)
		{
			switch (fieldIndex-OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, recordLayout);
					break;
				default:
					base.OpenAccessEnhancedProvideField(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// This class copies no field here; the copy constructor copies the record layout reference
		/// instead.
		/// </summary>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldIndex) { }

		#endregion
	
		#region persistence-capable contract implementation
		
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static CalibrationParameterBase()
		{
			// The slot count and the fields array both describe the single recordLayout field;
			// adding a persistent field means changing both, the + 1 below and the switch cases.
			OpenAccessEnhancedSlotCount = 1;
			// This must run before any index arithmetic above, since all accessors depend on
			// OpenAccessEnhancedInheritedFieldCount. It relies on CalMeasElement already being
			// counted, and with one own field the total becomes inherited + 1 (e.g. 12 inherited
			// gives 13).
			OpenAccessEnhancedInheritedFieldCount = CalMeasElement.OpenAccessEnhancedGetManagedFieldCount();
			System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[1];
			// The name passed to GetField must match the private field name exactly, or the
			// registered field entry is null.
			fields[0] = typeof(CalibrationParameterBase).GetField("recordLayout", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			System.Type persistentBaseType = typeof(CalMeasElement);
			PersistentClassesRegistry.RegisterType(typeof(CalibrationParameterBase), fields, persistentBaseType, null);
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Derived classes use this total as their own inherited offset, so it must count every
			// field this class registers.
			return OpenAccessEnhancedInheritedFieldCount + 1;
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object data)
		{
			// should not be used
			return null;
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
			// should not be used
			return null;
		}

		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override Object OpenAccessEnhancedMemberwiseClone()
		{
			CalibrationParameterBase clonedObj = (CalibrationParameterBase)base.OpenAccessEnhancedMemberwiseClone();
			return clonedObj;
		}
		#endregion
		
		#endregion
	}
}
