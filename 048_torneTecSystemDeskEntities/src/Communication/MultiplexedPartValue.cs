/*
 * Abstract persistent entity holding a start position, an optional bit length, a byte order, a
 * reference to a SignalIPduValue and free import text. Each checked property runs the same path:
 * CheckSet tests writability and then the value, TrySet applies the value only when that check
 * passes, and the public setter turns a failed check into an exception through
 * EvaluateResultForException. Set methods ignore unchanged values and otherwise call
 * UpdateAfterPrimitiveChange. The IPdu target is held through an owned ObjectReference that copies
 * deep-copy. CreateDomainClassInfo registers static accessors that read and write the fields
 * directly, bypassing every check.
 */
using System;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Communication
{
	/// <summary>
	/// Implementation of SystemDesk API element MultiplexedPartValue
	/// </summary>
	[Serializable]
	[DomainClassInfo]
	[Persistent]
	public abstract class MultiplexedPartValue : ValueElement, ICIdentifier, IStorePlainImportData
	{
		#region Fields
		/// <summary>
		/// Kept non-negative by IsStartPositionValid when set through the property; copying and the
		/// registered scalar setter write it unchecked.
		/// </summary>
		private int startPosition;
		/// <summary>
		/// Null means no bit length; any non-null value must be zero or greater to pass
		/// IsBitLengthValid.
		/// </summary>
		private int? bitLength;
		private ByteOrderEnum pduMultiplexerDataPartByteOrder;
		/// <summary>
		/// Marks the reference as owned by this element; the same attribute ID is passed when the
		/// field is registered in CreateDomainClassInfo.
		/// </summary>
		[BaseElement.OwnedEntities]
		private ObjectReference iPduReference;
		/// <summary>
		/// Written without any change notification, unlike the other primitive fields.
		/// </summary>
		private string plainImportData;
		#endregion

		#region dCodeGen Attribute for MultiplexedPartValue
		/// <summary>
		/// Parameterless constructor kept for the ORM only; it sets no fields.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected MultiplexedPartValue(){}
		#endregion

		#region Custom constructors

		/// <summary>
		/// Constructor for instances on client side
		/// </summary>
		public MultiplexedPartValue(string name, MultiplexedIPduValue owner, SignalIPduValue signalIPduToReference)
			: base(name, owner)
		{
		    // The base constructor has already run here, so the owner and name are in place before
		    // the IPdu reference is created through SetIPdu.
		    SetIPdu(signalIPduToReference);
		}

		/// <summary>
		/// Constructor for instances on client side.
		/// </summary>
		/// <param name="owner">The owner.</param>
		public MultiplexedPartValue(MultiplexedIPduValue owner, SignalIPduValue signalIPduToReference)
			: this(DefaultName(owner, null), owner, signalIPduToReference)
		{
		}

		#endregion

		#region Custom copy constructors

		/// <summary>
		/// constructor for virtual copy
		/// </summary>
		/// <param name="source">The object to copy from.</param>
		/// <param name="copyProtocol">The copy protocol to use.</param>
		protected MultiplexedPartValue(MultiplexedPartValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		    // When the source has no reference, none is created and iPduReference stays null.
		    if (source.iPduReference != null)
		    {
		       // The reference is deep-copied with the same protocol; the "as" cast leaves the
		       // field null if the copy is not an ObjectReference.
		       this.iPduReference = source.iPduReference.DeepCopy(copyProtocol) as ObjectReference;		 
		    }
		   
		//BEGIN CUSTOM SECTION: CopyConstructors
			InitializePrimitivesForCopy(source);
            // Primitive fields are copied first, then UpdateOwnerAfterCopy is given the freshly
            // copied reference.
            UpdateOwnerAfterCopy(this.iPduReference);
		//END CUSTOM SECTION
		}
        #endregion

        #region Custom section
		//BEGIN CUSTOM SECTION: MultiplexedPartValue
        private static string DefaultName(Namespace owner, string proposalName)
        {
            // The two-argument constructor passes a null proposal, so the name comes from the
            // owner and the MultiplexedPartValueName resource alone.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.MultiplexedPartValueName, proposalName);
        }

        /// <summary>
        /// Overriden method DeletePropertyChild
        /// to make application free of exceptions while deleting IPdu property child
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Reference comparison: deleting the IPdu reference child is handled here by clearing
            // the property, and true is returned without calling the base method.
            if (child == this.iPduReference)
            {
                this.SetIPdu(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// This is an private event handler. Do not use.
        /// </summary>
        public override void EntityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change named "IPdu" is re-raised as this element's own IPdu notification before
            // the base handling runs; a null argument skips straight to the base call.
            if (e != null && e.PropertyName == "IPdu")
            {
                NotifyPropertyChanged(e.PropertyName);
            }
            base.EntityPropertyChanged(sender, e);
        }

		#region Implementation startPosition
        ///<summary>
        /// Gets the StartPosition property value.
        ///</summary>
		[FieldAlias("startPosition")]
		[Category("Debug")]
		[PropertyChangedEvent]
		[UncheckedGetter]
		public int StartPosition
		{
			get
			{
				return this.startPosition;
			}
			set
			{
				// Unlike TrySetStartPosition, which returns the failing result, the setter passes
				// it to EvaluateResultForException.
				ElementCheckResult result = TrySetStartPosition(value);
				EvaluateResultForException(result);
			}
		}

        private void SetStartPosition(int value)
	    {
	        // An equal value returns early, so no update or notification is raised for a no-op
	        // assignment.
	        if (this.startPosition == value)
	        {
	            return;
	        }

	        this.startPosition = value;
            // The change is reported with DontUpdateCounter, as for every primitive property in
            // this class.
            UpdateAfterPrimitiveChange("StartPosition", SynchronizationRelevanceKind.DontUpdateCounter);
	    }

		/// <summary>
		/// Tries to set the StartPosition property value.
		/// </summary>
		public ElementCheckResult TrySetStartPosition(int value)
	    {
	        ElementCheckResult result = CheckSetStartPosition(value);

	        // The result is tested as a boolean, so the field changes only when the check passed.
	        if (result)
	        {
                SetStartPosition(value);
	        }
	        return result;
	    }

       /// <summary>
       /// Checks, if StartPosition can be set
       /// </summary>
	   public ElementCheckResult CheckSetStartPosition(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // The double negation means the value is validated only when the writability check
            // passed; the &= then merges the validity result into it.
            if (!result == false)
            {
                result &= IsStartPositionValid(value);
            }
            return result;
        }

        private ElementCheckResult IsStartPositionValid(int value)
        {
            // Negative positions are rejected, so -1 fails while 0 passes; the message and
            // exception are built lazily through the lambdas.
            if (value < 0)
            {
                return new ElementCheckResult(
                        () => new torneTec.SystemDesk.Entities.Communication.Messages.StartPositionInvalidMessage(value),
                        () => new torneTec.SystemDesk.Entities.Communication.Exceptions.StartPositionInvalidException(
                          new torneTec.SystemDesk.Entities.Communication.Messages.StartPositionInvalidMessage(value)));
            }

            // Returned for every valid value, so a writeable element accepts any non-negative
            // start position.
            return ElementCheckResult.Empty;
        }
        #endregion

		#region Implementation bitLength
        ///<summary>
        /// Gets the BitLength property value.
        ///</summary>
		[PropertyChangedEvent]
		[FieldAlias("bitLength")]
		[Category("Debug")]
		[UncheckedGetter]
		public int? BitLength
		{
			get
			{
				return this.bitLength;
			}
			set
			{
				ElementCheckResult result = TrySetBitLength(value);
				EvaluateResultForException(result);
			}
		}

        private void SetBitLength(int? value)
	    {
	        // Nullable comparison: null against null counts as equal and returns early, and null
	        // against 0 counts as different.
	        if (this.bitLength == value)
	        {
	            return;
	        }

	        this.bitLength = value;
            UpdateAfterPrimitiveChange("BitLength", SynchronizationRelevanceKind.DontUpdateCounter);
	    }

		/// <summary>
		/// Tries to set the BitLength property value.
		/// </summary>
		public ElementCheckResult TrySetBitLength(int? value)
	    {
	        ElementCheckResult result = CheckSetBitLength(value);

	        if (result)
	        {
                SetBitLength(value);
	        }
	        return result;
	    }

       /// <summary>
       /// Checks, if BitLength can be set
       /// </summary>
	   public ElementCheckResult CheckSetBitLength(int? value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            if (!result == false)
            {
                result &= IsBitLengthValid(value);
            }
            return result;
        }

        private ElementCheckResult IsBitLengthValid(int? value)
        {
            // Null passes; the (int) casts inside the lambdas cannot fail because they are reached
            // only for a non-null negative value, for example -8.
            if (value != null && value < 0)
            {
                return new ElementCheckResult(
                        () => new torneTec.SystemDesk.Entities.Communication.Messages.LengthInvalidMessage((int)value),
                        () => new torneTec.SystemDesk.Entities.Communication.Exceptions.LengthInvalidException(
                          new torneTec.SystemDesk.Entities.Communication.Messages.LengthInvalidMessage((int)value)));
            }

            return ElementCheckResult.Empty;
        }
        #endregion

		#region Implementation pduMultiplexerDataPartByteOrder
        ///<summary>
        /// Gets the PduMultiplexerDataPartByteOrder property value.
        ///</summary>
		[PropertyChangedEvent]
		[UncheckedGetter]
		[FieldAlias("pduMultiplexerDataPartByteOrder")]
		[Category("Debug")]
		public ByteOrderEnum PduMultiplexerDataPartByteOrder
		{
			get
			{
				return this.pduMultiplexerDataPartByteOrder;
			}
			set
			{
				ElementCheckResult result = TrySetPduMultiplexerDataPartByteOrder(value);
				EvaluateResultForException(result);
			}
		}

        private void SetPduMultiplexerDataPartByteOrder(ByteOrderEnum value)
	    {
	        if (this.pduMultiplexerDataPartByteOrder == value)
	        {
	            return;
	        }

	        this.pduMultiplexerDataPartByteOrder = value;
            UpdateAfterPrimitiveChange("PduMultiplexerDataPartByteOrder", SynchronizationRelevanceKind.DontUpdateCounter);
	    }

		/// <summary>
		/// Tries to set the PduMultiplexerDataPartByteOrder property value.
		/// </summary>
		public ElementCheckResult TrySetPduMultiplexerDataPartByteOrder(ByteOrderEnum value)
	    {
	        ElementCheckResult result = CheckSetPduMultiplexerDataPartByteOrder(value);

	        if (result)
	        {
                SetPduMultiplexerDataPartByteOrder(value);
	        }
	        return result;
	    }

       /// <summary>
       /// Checks, if PduMultiplexerDataPartByteOrder can be set
       /// </summary>
	   public ElementCheckResult CheckSetPduMultiplexerDataPartByteOrder(ByteOrderEnum value)
        {
            // The byte order has no value check; only writability can reject it.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }
        #endregion

		#region Implementation iPdu
        ///<summary>
        /// Gets the IPdu property value.
        ///</summary>
		[PropertyChangedEvent]
		[Category("Debug")]
		[UncheckedGetter]
		public SignalIPduValue IPdu
		{
			get
			{
			    return GetIPdu();
			}
			set
			{
				ElementCheckResult result = TrySetIPdu(value);
				EvaluateResultForException(result);
			}
		}

        private SignalIPduValue GetIPdu()
	    {
	        // A missing reference or one whose target check fails yields null rather than an
	        // exception.
	        if (iPduReference == null || !iPduReference.CheckGetTarget())
	        {
	            return null;
	        }
	        // A target that is not a SignalIPduValue makes this cast throw InvalidCastException.
	        return (SignalIPduValue) iPduReference.Target;
	    }

        private void SetIPdu(SignalIPduValue value)
	    {
	        // Passed as false to SetORProperty under this name.
	        const bool setAllOldRefsToNull = false;
	        // SetORProperty receives the current reference, a callback that replaces the field
	        // with the new reference, the target value and "IPdu" as the property name.
	        SetORProperty(iPduReference, newOR => iPduReference = newOR, value, setAllOldRefsToNull, this, "IPdu");
	    }

       /// <summary>
       /// Checks, if IPdu can be set
       /// </summary>
	   public ElementCheckResult CheckSetIPdu(SignalIPduValue value)
        {
            // Any target, including null, is accepted when the element is writeable.
            ElementCheckResult result = this.CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Tries to set the IPdu property value.
        /// </summary>
        public ElementCheckResult TrySetIPdu(SignalIPduValue value)
        {
            ElementCheckResult result = CheckSetIPdu(value);
            if (result)
            {
                SetIPdu(value);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Implementation of IBaseElement.CheckAfterPaste
        /// Unset iPdu value if Ipdu target is in an other namespace than the MultiplexedPartValue.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            // After the base paste checks, the IPdu is cleared unless ElementCheckResultHelper
            // reports matching first CommunicationValue owners for this element and its target.
            if (!torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.IPdu))
            {
                // Cleared through SetIPdu rather than the property, so no writability check runs.
                this.SetIPdu(null); //unset property
            }
        }

        /// <summary>
        /// copies all primitive elements as preparation for Copy
        /// </summary>
        private void InitializePrimitivesForCopy(MultiplexedPartValue source)
        {
          
            // Plain field assignments: no validation, no change notification and no equality
            // short-cut.
            this.startPosition = source.startPosition; 
            this.bitLength = source.bitLength; 
            this.pduMultiplexerDataPartByteOrder = source.pduMultiplexerDataPartByteOrder; 
            this.plainImportData = source.plainImportData; 
        }

        /// <summary>
        /// ShallowEntityUpdate
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitive fields are taken from the source before the base update runs; a source of
            // another type makes the cast throw.
            InitializePrimitivesForCopy((MultiplexedPartValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Gets and sets the stored import information as plain text data.
        /// </summary>
        [UncheckedGetter]
        [UncheckedSetter]
        public string PlainImportData
        {
            get
            {
                return this.plainImportData;
            }
            set
            {
                // Only a non-writeable element has its check result evaluated, as the other
                // setters do with failing results; no value validation or notification follows the
                // assignment.
                if (!IsWriteable)
                {
                    EvaluateResultForException(CheckIsWriteable());
                }

                this.plainImportData = value;
            }
        }

        #endregion

        #region Domain Class Info
        /// <summary>
        /// Creates the domain class info for this class.
        /// </summary>
        /// <returns>The created domain class info.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The base info already lists the inherited fields; this class appends its own five.
            var info = base.CreateDomainClassInfo();

            info.AddPrimitiveScalarFieldInfo<int>("startPosition", PrimitiveScalarFieldGetter_startPosition, PrimitiveScalarFieldSetter_startPosition);
            info.AddPrimitiveScalarFieldInfo<int?>("bitLength", PrimitiveScalarFieldGetter_bitLength, PrimitiveScalarFieldSetter_bitLength);
            info.AddPrimitiveScalarFieldInfo<ByteOrderEnum>("pduMultiplexerDataPartByteOrder", PrimitiveScalarFieldGetter_pduMultiplexerDataPartByteOrder, PrimitiveScalarFieldSetter_pduMultiplexerDataPartByteOrder);
            // The only element field here; it is registered with the owned-entities ID, matching
            // the field's attribute.
            info.AddElementScalarFieldInfo<ObjectReference>("iPduReference", ElementScalarFieldGetter_iPduReference, ElementScalarFieldSetter_iPduReference, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<string>( "plainImportData", PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);

            return info;
        }

        #region Scalar field converters
        /// <summary>
        /// Each static accessor casts its item to MultiplexedPartValue, so another element type
        /// throws InvalidCastException.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_startPosition(IBaseElement item)
        {
            return ((MultiplexedPartValue)item).startPosition;
        }

        /// <summary>
        /// Writes the field directly, skipping the non-negative check and change notification.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_startPosition(IBaseElement item, int value)
        {
            ((MultiplexedPartValue)item).startPosition = value;
        }

        private static int? PrimitiveScalarFieldGetter_bitLength(IBaseElement item)
        {
            return ((MultiplexedPartValue)item).bitLength;
        }

        /// <summary>
        /// Stores negative or null values unchecked.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_bitLength(IBaseElement item, int? value)
        {
            ((MultiplexedPartValue)item).bitLength = value;
        }

        private static ByteOrderEnum PrimitiveScalarFieldGetter_pduMultiplexerDataPartByteOrder(IBaseElement item)
        {
            return ((MultiplexedPartValue)item).pduMultiplexerDataPartByteOrder;
        }

        /// <summary>
        /// Direct write without UpdateAfterPrimitiveChange.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_pduMultiplexerDataPartByteOrder(IBaseElement item, ByteOrderEnum value)
        {
            ((MultiplexedPartValue)item).pduMultiplexerDataPartByteOrder = value;
        }

        /// <summary>
        /// Returns the reference itself, not its target.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_iPduReference(IBaseElement item)
        {
            return ((MultiplexedPartValue)item).iPduReference;
        }

        /// <summary>
        /// Replaces the reference field without going through SetORProperty.
        /// </summary>
        private static void ElementScalarFieldSetter_iPduReference(IBaseElement item, ObjectReference value)
        {
            ((MultiplexedPartValue)item).iPduReference = value;
        }

        private static string PrimitiveScalarFieldGetter_plainImportData (IBaseElement item)
        {
            return ((MultiplexedPartValue)item).plainImportData;
        }

        /// <summary>
        /// Same direct write as the public PlainImportData setter, minus the writability check.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
        {
            ((MultiplexedPartValue)item).plainImportData = value;
        }
        #endregion
        #endregion
		//END CUSTOM SECTION
	}
}
