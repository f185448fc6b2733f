using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	///Represents the sender com spec values of the SystemDesk entity DataElement.
	/// </summary>
	[Serializable]
	[DomainClassInfo]
	[PersistentAttribute]
	public sealed class DataElementSenderComSpecValue : SynchronizableValueElement, IARUnqueuedSenderComSpec
	{
		/// <summary>
		/// Owned: deep copied together with this element and registered as owned in the domain
		/// class info.
		/// </summary>
		[OwnedEntities]
		private ConstantValue initValue;

		private bool senderCanInvalidate;

		[OwnedEntities]
		private AcknowledgementRequest senderAcknowledgement;

		private static DomainClassInfo staticClassInfo;

		#region construction and destruction

		/// <summary>
		///Creation method for new instance of the SystemDesk class DataElementSenderComSpecValue.
		/// </summary>
		/// <returns>
		///Returns a new instance.
		/// </returns>
		internal static DataElementSenderComSpecValue CreateNew(DataElementValue owner, DataElementSenderComSpec libraryElement)
		{
			// LibraryElementLink must be assigned before SynchronizeFromLibrary, which casts and
			// reads it to fill in the values.
			var result = new DataElementSenderComSpecValue(owner) {LibraryElementLink = libraryElement};
			result.SynchronizeFromLibrary();
			return result;
		}

		/// <summary>
		///Constructor used by the OR mapper.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private DataElementSenderComSpecValue()
		{
		}

		/// <summary>
		///Creates a new instance owned by the given DataElementValue.
		/// </summary>
		internal DataElementSenderComSpecValue(DataElementValue owner) :
			base(owner)
		{
		}

		/// <summary>
		///Copy constructor used for deep copying.
		/// </summary>
		private DataElementSenderComSpecValue(DataElementSenderComSpecValue source, ICopyProtocol copyProtocol) :
			base(source, copyProtocol)
		{
			if (source.initValue != null)
			{
				// The as-cast yields null if the copied object is not a ConstantValue, leaving the
				// field unset.
				this.initValue = source.initValue.DeepCopy(copyProtocol) as ConstantValue;
			}
			if (source.senderAcknowledgement != null)
			{
				this.senderAcknowledgement = source.senderAcknowledgement.DeepCopy(copyProtocol) as AcknowledgementRequest;
			}
			// Primitives are copied first; then the copied children are re-owned by this new
			// element so they do not stay attached to the source.
			InitializePrimitivesForCopy(source);
			UpdateOwnerAfterCopy(this.initValue);
			UpdateOwnerAfterCopy(this.senderAcknowledgement);
		}

		/// <summary>
		///Creates a deep copy of this DataElementSenderComSpecValue.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps already copied originals to their copies, so an element
			// reached twice in one copy run, or through a cycle, yields the same single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			var result = new DataElementSenderComSpecValue(this, copyProtocol);
			// The copy constructor bypasses normal creation, so ORM initialization has to run here
			// before the copy is handed out.
			result.InitializeByORMapper();
			return result;
		}
		#endregion

		/// <summary>
		///Gets the owner DataElementValue.
		/// </summary>
		[UncheckedGetter]
		public DataElementValue DataElement
		{
			// Null if the owner is not a DataElementValue.
			get { return Owner as DataElementValue; }
		}

		#region Property SenderAcknowledgement


		[UncheckedGetter]
		[PropertyChangedEvent]
		/// <summary>
		///Read-only property SenderAcknowledgement of type AcknowledgementRequest
		/// </summary>
		public AcknowledgementRequest SenderAcknowledgement
		{
			get { return senderAcknowledgement; }
		}
		#endregion
		#region Property SenderCanInvalidate


		[UncheckedGetter]
		[PropertyChangedEvent]
		/// <summary>
		///Getter and setter for property SenderCanInvalidate of type Boolean
		/// </summary>
		public bool SenderCanInvalidate
		{
			get { return senderCanInvalidate; }
			set { SetSenderCanInvalidate(value); }
		}

		/// <summary>
		///Checks and sets the property 'SenderCanInvalidate'. 
		/// </summary>
		public ElementCheckResult TrySetSenderCanInvalidate(bool value)
		{
			ElementCheckResult checkResult = CheckSetSenderCanInvalidate(value);
			// ElementCheckResult is used directly as a condition; the value is set only when the
			// check passes, and the result is returned either way.
			if (checkResult)
			{
				SetSenderCanInvalidate(value);
			}
			return checkResult;
		}
		/// <summary>
		///Sets the property 'SenderCanInvalidate'. 
		/// </summary>
		internal void SetSenderCanInvalidate(bool value)
		{
			// Only a real change raises the notification and bumps the synchronization update
			// counter, so setting the same value twice counts once.
			if (senderCanInvalidate != value)
			{
				senderCanInvalidate = value;
				UpdateAfterPrimitiveChange("SenderCanInvalidate", SynchronizationRelevanceKind.UpdateCounter);
			}
		}

		/// <summary>
		///Checks the property 'SenderCanInvalidate'. 
		/// </summary>
		public ElementCheckResult CheckSetSenderCanInvalidate(bool value)
		{
			ElementCheckResult result = CheckIsSenderCanInvalidateWriteable();
			return result;
		}

		/// <summary>
		///Checks the availability of the property 'SenderCanInvalidate'. 
		/// </summary>
		public ElementCheckResult CheckIsSenderCanInvalidateWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}
		#endregion
		/// <summary>
		/// Initializes the primitive properties of this object by copying the data. 
		/// </summary>
		private void InitializePrimitivesForCopy(DataElementSenderComSpecValue source)
		{
			senderCanInvalidate = source.senderCanInvalidate;
		}

		/// <summary>
		///Copies the data from the given source without copying the relationships.
		/// </summary>
		/// <param name="sourceEntity">
		///The entity to copy the data from. 
		/// </param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			InitializePrimitivesForCopy((DataElementSenderComSpecValue) sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#region Method SetInitValue(ConstantValue)

		/// <summary>
		///Checks the property 'InitValue'. 
		/// </summary>
		public ElementCheckResult CheckSetInitValue(ConstantValue value)
		{
			ElementCheckResult result = CheckIsInitValueWriteable();
			return result;
		}

		/// <summary>
		///Sets the property 'InitValue'. 
		/// </summary>
		internal void SetInitValue(ConstantValue value)
		{
			if (initValue != value)
			{
				BaseElement oldValue = initValue;
				initValue = value;
				UpdateAfterPropertyChange(oldValue, value, "InitValue");
			}
		}

		/// <summary>
		///Checks and sets the property 'InitValue'. 
		/// </summary>
		public ElementCheckResult TrySetInitValue(ConstantValue value)
		{
			ElementCheckResult checkResult = CheckSetInitValue(value);
			if (checkResult)
			{
				SetInitValue(value);
			}
			return checkResult;
		}
		#endregion

		#region Methods for NewOrUpdate InitValue

		/// <summary>
		/// Checks this and all required dependent objects for their progressive settability without actually
		/// setting them.
		/// </summary>
		public ElementCheckResult CheckSetNewOrUpdateInitValue()
		{
			//  check: owner is in writeable state
			ElementCheckResult result = CheckIsInitValueWriteable();
			if(!result)
				return result;

			// The data type must be present before CheckStructureDataTypeIsComplete is called,
			// because that check takes the type itself as its argument.
			if (DataElement.DataType == null)
			{
				GetMessageDelegate getMessageDelegate = () => new DataTypeMissingForInitValueMessage((NamedEntity)Owner);
				GetExceptionDelegate getExceptionDelegate = () => new DataTypeMissingForInitValueException(new DataTypeMissingForInitValueMessage((NamedEntity)Owner));
				return new ElementCheckResult(getMessageDelegate, getExceptionDelegate);
			}

			var check = ConstantValueBase.CheckStructureDataTypeIsComplete(DataElement.DataType);
			return check;
		}

		/// <summary>
		/// Sets a new or update additional initValue element.
		/// </summary>
		public ConstantValueBase SetNewOrUpdateInitValue()
		{
			// Throws before anything changes, so a missing or incomplete data type never leaves a
			// half-created init value behind.
			BaseElement.EvaluateResultForException(CheckSetNewOrUpdateInitValue());
			if (InitValue == null)
			{
				// With no previous value there is no name to keep, so the new init value starts
				// with an empty name.
				InitValue = (ConstantValue)ConstantValue.CreateNewInitValue(DataElement.GetMergedDataType(), string.Empty);
			}
			else
			{
				if(!InitValue.IsCompatibleToDataType(DataElement.GetMergedDataType()))
				{
					// The name is read before Delete because the old value is discarded
					// afterwards; it is then put back on the replacement so the variable name
					// survives a data type change.
					var constantValueVariableName = InitValue.Name;
					InitValue.Delete();
					InitValue = (ConstantValue)ConstantValue.CreateNewInitValue(DataElement.GetMergedDataType(), constantValueVariableName);
					InitValue.Name = constantValueVariableName;
				}
			}
			return InitValue;
		}
		#endregion

		#region Method SetNewConstantInitValue()

		/// <summary>
		///Sets a new ConstantInitValue object. The old one will be permanently deleted. 
		/// </summary>
		public ConstantValue SetNewConstantInitValue()
		{
			// Assigning through the InitValue setter runs the writeability check and throws when
			// it fails.
			InitValue = new ConstantValue(string.Empty, this);
			return InitValue;
		}

		/// <summary>
		///Checks the method 'SetNewConstantInitValue()'. 
		/// </summary>
		public ElementCheckResult CheckSetNewConstantInitValue()
		{
			return CheckIsInitValueWriteable();
		}
		#endregion
		#region Method SetNewArrayConstantInitValue()

		/// <summary>
		///Sets a new ArrayConstantInitValue object. The old one will be permanently deleted. 
		/// </summary>
		public ArrayConstantValue SetNewArrayConstantInitValue()
		{
			var result = new ArrayConstantValue(string.Empty, this);
			InitValue = result;
			return result;
		}

		/// <summary>
		///Checks the method 'SetNewArrayConstantInitValue()'. 
		/// </summary>
		public ElementCheckResult CheckSetNewArrayConstantInitValue()
		{
			return CheckIsInitValueWriteable();
		}
		#endregion
		#region Method SetNewComplexConstantInitValue()

		/// <summary>
		///Sets a new ComplexConstantInitValue object. The old one will be permanently deleted. 
		/// </summary>
		public ComplexConstantValue SetNewComplexConstantInitValue()
		{
			var result = new ComplexConstantValue(this);
			InitValue = result;
			return result;
		}

		/// <summary>
		///Checks the method 'SetNewComplexConstantInitValue()'. 
		/// </summary>
		public ElementCheckResult CheckSetNewComplexConstantInitValue()
		{
			return CheckIsInitValueWriteable();
		}
		#endregion
		#region Property InitValue


		/// <summary>
		///Checks the availability of the property 'InitValue'. 
		/// </summary>
		public ElementCheckResult CheckIsInitValueWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		///Deletes the property child. 
		/// </summary>
		/// <param name="child">
		///The child that is to be deleted. 
		/// </param>
		/// <returns>
		///A boolean indicating if the child was deleted or not. 
		/// </returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Clearing goes through the checked InitValue setter, which throws through
			// EvaluateResultForException when the provided com spec is not writeable.
			if (child == this.initValue)
			{
				if (initValue != null)
				{
					InitValue = null;

					return true;
				}
			}
			// Here the field is cleared directly and the change reported, with no writeability
			// check.
			if (child == this.senderAcknowledgement)
			{
				if (senderAcknowledgement != null)
				{
					var oldElementValue = senderAcknowledgement;

					senderAcknowledgement = null;

					UpdateAfterPropertyChange(oldElementValue, null, "SenderAcknowledgement");

					return true;
				}
			}
			return base.DeletePropertyChild(child);
		}


		[UncheckedGetter]
		[PropertyChangedEvent]
		/// <summary>
		///Getter and setter for 'InitValue'. 
		/// </summary>
		public ConstantValue InitValue
		{
			get { return initValue; }
			set
			{
			 	 ElementCheckResult checkResult = TrySetInitValue(value);
				BaseElement.EvaluateResultForException(checkResult);
			}
		}
		#endregion
		#region Property SenderAcknowledgement


		/// <summary>
		///Checks the method 'SetNewSenderAcknowledgement()'. 
		/// </summary>
		public ElementCheckResult CheckSetNewSenderAcknowledgement()
		{
			return CheckIsSenderAcknowledgementWriteable();
		}

		/// <summary>
		///Checks the method 'RemoveSenderAcknowledgement()'. 
		/// </summary>
		public ElementCheckResult CheckRemoveSenderAcknowledgement()
		{
			return CheckIsSenderAcknowledgementWriteable();
		}

		/// <summary>
		///Checks the availability of the property 'SenderAcknowledgement'. 
		/// </summary>
		public ElementCheckResult CheckIsSenderAcknowledgementWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// Checks whether the synchronized properties may be written, which depends on whether the
		/// provided com specs of the owner DataElementValue are writeable.
		/// </summary>
		public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
		{
			// All writeability checks of this class end here, so whether any synchronized property
			// can be edited depends entirely on the owner DataElementValue's provided com spec.
			return DataElement.CheckIsProvidedComSpecWriteable();
		}

		/// <summary>
		/// Sets a new SenderAcknowledgement object.
		/// </summary>
		public AcknowledgementRequest SetNewSenderAcknowledgement()
		{
			var result = CheckSetNewSenderAcknowledgement();
			BaseElement.EvaluateResultForException(result);
			if (senderAcknowledgement == null)
			{
				// A new acknowledgement is created only when none exists, so repeated calls return
				// the same instance.
				senderAcknowledgement = new AcknowledgementRequest(this);
				UpdateAfterPropertyChange(null, this.senderAcknowledgement, "SenderAcknowledgement");
			}
			return senderAcknowledgement;
		}

		/// <summary>
		/// Removes the SenderAcknowledgement object. After deletion, the object is unusable.
		/// </summary>
		public void RemoveSenderAcknowledgement()
		{
			BaseElement.EvaluateResultForException(CheckRemoveSenderAcknowledgement());
			if(senderAcknowledgement != null)
			{
				senderAcknowledgement.Delete();
				UpdateAfterPropertyChange(this.senderAcknowledgement, null, "SenderAcknowledgement");
			}
		}
		#endregion
		#region Implementation of SynchronizableValueElement

		/// <summary>
		/// Template method for synchronize values from library element to value element.
		/// In generated code for each primitive, composition and aggregation all child value elements will be synchronized also.
		/// </summary>
		protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
		{
			var result = base.InternalSynchronizeFromLibrary();
			var libraryLink = (DataElementSenderComSpec) LibraryElementLink;
			// The library's init value is deep copied so this value element owns its own instance
			// instead of sharing the library's; a null library value clears the local one.
			result.AddRange(SynchronizePrimitiveClonableProperty<ConstantValue>(() => libraryLink.InitValue, delegate(ConstantValue item)
			{
			  if (item == null)
			  {
				 SetInitValue(null);
				 return;
			  }
			  SetInitValue((ConstantValue)item.DeepCopy());
			}));
			result.AddRange(SynchronizePrimitiveClonableProperty<AcknowledgementRequest>(() => libraryLink.SenderAcknowledgement, delegate(AcknowledgementRequest item)
			{
			  if (item == null)
			  {
				 RemoveSenderAcknowledgement();
				 return;
			  }
			  // Creates the acknowledgement only if it is missing, then overwrites its contents
			  // from the library item, so an existing instance is kept and updated in place.
			  SetNewSenderAcknowledgement();
			  SenderAcknowledgement.DeepUpdate(item);
			}));
			// Assigns the field directly, bypassing SetSenderCanInvalidate, so no change
			// notification or counter update is raised during synchronization.
			result.AddRange(SynchronizePrimitiveProperty<bool>(delegate { return libraryLink.SenderCanInvalidate; }, item => senderCanInvalidate = item));
			return result;
		}
		#endregion
		#region DomainClassInfo

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			var strategy = base.CreateDomainClassInfo();
			// The field names here are strings and must match the declared fields; initValue and
			// senderAcknowledgement are registered as owned entities, senderCanInvalidate as a
			// plain primitive.
			strategy.AddElementScalarFieldInfo<ConstantValue>("initValue", item => ((DataElementSenderComSpecValue)item).initValue, (item, value) => ((DataElementSenderComSpecValue)item).initValue = value, OwnedEntitiesAttribute.ID);
			strategy.AddPrimitiveScalarFieldInfo<bool>("senderCanInvalidate", item => ((DataElementSenderComSpecValue)item).senderCanInvalidate, (item, value) => ((DataElementSenderComSpecValue)item).senderCanInvalidate = value);
			strategy.AddElementScalarFieldInfo<AcknowledgementRequest>("senderAcknowledgement", item => ((DataElementSenderComSpecValue)item).senderAcknowledgement, (item, value) => ((DataElementSenderComSpecValue)item).senderAcknowledgement = value, OwnedEntitiesAttribute.ID);
			return strategy;
		}

		protected override DomainClassInfo GetDomainClassInfo()
		{
			// Built once on first use and then shared by every instance of this class.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
		#endregion
	}
}
