namespace torneTec.SystemDesk.Entities.Communication
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;

    using Telerik.OpenAccess;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

    #endregion Using Directives

    /// <summary>
    /// This class represents a mapping between a <see cref="PduValue" /> and a frame.
    /// Diagnostic IPdus (<see cref="DcmIPduValue" />) are not mapped to frames, but to
    /// primary PDUs. For that a <see cref="PduToFrameMappingValue" /> is not sufficient
    /// and the <see cref="DiagDataBlockValue" /> is used.
    /// </summary>
    [DomainClassInfo]
    [IsSearchable]
    [Serializable]
    [StandardIcon(typeof(CommunicationResources), "_031410_16", false)]
    [StandardIcon(typeof(CommunicationResources), "_031412_16", false)]
    [StandardIcon(typeof(CommunicationResources), "_080020_16", false)]
    [StandardIcon(typeof(CommunicationResources), "_033627_16")]
    [ElementTypeName("PDU Instance")]
    [ContextID(101, 820, 42)]
    [Persistent]
    public sealed class PduToFrameMappingValue : ValueElement, IAffectsSystemSignals
    {
        #region Fields

        private int startPosition;

        /// <summary>
        /// Null means that no update-indication bit position is set.
        /// </summary>
        private int? updateIndicationBitPosition;

        private ByteOrderEnum packingByteOrder;

        /// <summary>
        /// The mapping owns its PDU reference. This is why copying copies the reference and why
        /// deleting the PDU deletes the mapping.
        /// </summary>
        [BaseElement.OwnedEntities]
        private ObjectReference pdu;

        #endregion Fields

        #region Attribute getter and setter

        /// <summary>
        /// Gets or sets the start position of the first byte.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("startPosition")]
        public int StartPosition
        {
            get
            {
                return startPosition;
            }

            set
            {
                ElementCheckResult checkResult = TrySetStartPosition(value);
                // EvaluateResultForException turns a failed check into an exception. The property
                // setter therefore throws, while TrySetStartPosition returns the failure instead.
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        private void SetStartPosition(int value)
        {
            // Assigning the same value again raises no change notification.
            if (startPosition != value)
            {
                startPosition = value;
                // DontUpdateCounter is passed, so changing the start position does not advance the
                // synchronization counter.
                UpdateAfterPrimitiveChange("StartPosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks if <c>TrySetStartPosition(int value)</c> can be invoked. The result shows whether it can be invoked
        /// or not,
        /// including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if <c>TrySetStartPosition(value)</c> can be
        /// invoked.</returns>
        /// <remarks>This method evaluates all conditions that can be checked without performing the operation. Because
        /// most assertions can be checked only by invoking <c>TrySetStartPosition(value)</c>, a second check is required
        /// after    executing this operation.</remarks>
        public ElementCheckResult CheckSetStartPosition(int value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The value-specific check is added only when the element is writeable. Otherwise the
            // result from CheckIsWriteable is returned unchanged.
            if (!result == false)
            {
                // No rule depends on the value itself here. Every start position is accepted once
                // the element is writeable.
                result &= this.IsStartPositionValid(value);
            }

            return result;
        }

        /// <summary>
        /// Sets the start position of the first byte. Checks if <c>TrySetStartPosition(int value)</c> can be invoked.  The
        /// result shows whether
        /// it can be invoked or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if
        /// <c>TrySetStartPosition(value)</c> can be invoked.</returns>
        public ElementCheckResult TrySetStartPosition(int value)
        {
            ElementCheckResult result = CheckSetStartPosition(value);
            // The field is written only when all checks succeed, so a failed check leaves the old
            // value in place.
            if (result)
            {
                this.SetStartPosition(value);
            }

            return result;
        }

        private ElementCheckResult IsStartPositionValid(int value)
        {
            // No value-specific constraint is applied. Range rules for the start position would go
            // here.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// If set, gets or sets the bit position, with n&gt;0 . The first byte has the position 0. If the "Late" indication
        /// is made by some kind of signals to the communication system, they are regarded as a kind of "inner schedule".
        /// This inner schedule is shifted to the beginning of the frame when all complete. This parameter represents a fix
        /// position inside of this inner schedule. If a not yet completed inner schedule is filled into the frame with
        /// this
        /// port, and the corresponding bitposition was already reached by the schedule, then it will no longer be written.
        /// If
        /// any pending updates are then left, from the pack method that will be checked, they will be lost.
        /// If an update indication by bits is wanted "directly" at a certain position of the inner schedule, the position
        /// of
        /// the firstly shown byte inside the inner schedule is to be given. The byte order is not considered here.
        /// If "Early" Mode was selected further up, this setting would not have an effect.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("updateIndicationBitPosition")]
        public int? UpdateIndicationBitPosition
        {
            get
            {
                return updateIndicationBitPosition;
            }

            set
            {
                ElementCheckResult checkResult = TrySetUpdateIndicationBitPosition(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        private void SetUpdateIndicationBitPosition(int? value)
        {
            // Nullable comparison treats two nulls as equal, so clearing an already empty position
            // raises no notification.
            if (updateIndicationBitPosition != value)
            {
                updateIndicationBitPosition = value;
                // DontUpdateCounter is passed, so this change does not advance the synchronization
                // counter.
                UpdateAfterPrimitiveChange("UpdateIndicationBitPosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks if <c>TrySetUpdateIndicationBitPosition(int? value)</c> can be invoked. The result shows whether it can
        /// be
        /// invoked or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if
        /// <c>TrySetUpdateIndicationBitPosition(value)</c> can be invoked.</returns>
        /// <remarks>This method evaluates all conditions that can be checked without performing the operation. Because
        /// most assertions can be checked only by invoking <c>TrySetUpdateIndicationBitPosition(value)</c>, a second check
        /// is required after
        /// executing this operation.</remarks>
        public ElementCheckResult CheckSetUpdateIndicationBitPosition(int? value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The value check runs only after the element has passed the writeable check.
            if (!result == false)
            {
                result &= this.IsUpdateIndicationBitPositionValid(value);
            }

            return result;
        }

        /// <summary>
        /// If set, sets the bit position, with n&gt;0 . The first byte has the position 0. If the "Late" indication is
        /// made by some kind of signals to the communication system, they are regarded as a kind of "inner schedule".
        /// This inner schedule is shifted to the beginning of the frame when all complete. This parameter represents a
        /// fix
        /// position inside of this inner schedule. If a not yet completed inner schedule is filled into the frame with
        /// this
        /// port, and the corresponding bitposition was already reached by the schedule, then it will no longer be
        /// written.
        /// If
        /// any pending updates are then left, from the pack method that will be checked, they will be lost.
        /// If an update indication by bits is wanted "directly" at a certain position of the inner schedule, the position
        /// of
        /// the firstly shown byte inside the inner schedule is to be given. The byte order is not considered here.
        /// If "Early" Mode was selected further up, this setting would not have an effect. Checks if
        /// <c>TrySetUpdateIndicationBitPosition(int? value)</c> can be invoked.  The result shows whether it can be
        /// invoked
        /// or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if
        /// <c>TrySetUpdateIndicationBitPosition(value)</c> can be invoked.</returns>
        public ElementCheckResult TrySetUpdateIndicationBitPosition(int? value)
        {
            ElementCheckResult result = CheckSetUpdateIndicationBitPosition(value);
            if (result)
            {
                this.SetUpdateIndicationBitPosition(value);
            }

            return result;
        }

        private ElementCheckResult IsUpdateIndicationBitPositionValid(int? value)
        {
            // No value-specific constraint is applied. Both null and any integer pass.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The byte order of the container to be packed and unpacked.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("packingByteOrder")]
        public ByteOrderEnum PackingByteOrder
        {
            get
            {
                return packingByteOrder;
            }

            set
            {
                ElementCheckResult checkResult = TrySetPackingByteOrder(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        private void SetPackingByteOrder(ByteOrderEnum value)
        {
            // Assigning the same byte order again raises no change notification.
            if (packingByteOrder != value)
            {
                packingByteOrder = value;
                UpdateAfterPrimitiveChange("PackingByteOrder", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Checks if <c>TrySetPackingByteOrder(ByteOrderEnum value)</c> can be invoked. The result shows whether it can
        /// be
        /// invoked or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if
        /// <c>TrySetPackingByteOrder(value)</c> can be invoked.</returns>
        /// <remarks>This method evaluates all conditions that can be checked without performing the operation. Because
        /// most assertions can be checked only by invoking <c>TrySetPackingByteOrder(value)</c>, a second check is
        /// required after
        /// executing this operation.</remarks>
        public ElementCheckResult CheckSetPackingByteOrder(ByteOrderEnum value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The value check runs only after the element has passed the writeable check.
            if (!result == false)
            {
                result &= this.IsPackingByteOrderValid(value);
            }

            return result;
        }

        /// <summary>
        /// The byte order of the container to be packed and unpacked. Checks if
        /// <c>TrySetPackingByteOrder(ByteOrderEnum value)</c> can be invoked.  The result shows whether
        /// it can be invoked or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if
        /// <c>TrySetPackingByteOrder(value)</c> can be invoked.</returns>
        public ElementCheckResult TrySetPackingByteOrder(ByteOrderEnum value)
        {
            ElementCheckResult result = CheckSetPackingByteOrder(value);
            if (result)
            {
                this.SetPackingByteOrder(value);
            }

            return result;
        }

        private ElementCheckResult IsPackingByteOrderValid(ByteOrderEnum value)
        {
            // No value-specific constraint is applied to the byte order.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the PDU within the frame to be packed and unpacked in the port buffer or the mapped
        /// <see cref="PortValue" />.
        /// </summary>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        public PduValue Pdu
        {
            get
            {
                return this.GetPdu();
            }

            set
            {
                ElementCheckResult checkResult = TrySetPdu(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        private PduValue GetPdu()
        {
            // Null is returned both when no reference is set and when its target cannot be
            // resolved. Callers such as DefaultImageInformation must handle null.
            if (pdu == null || !pdu.CheckGetTarget())
            {
                return null;
            }
            else
            {
                // The cast assumes that the reference only ever targets a PduValue, which SetPdu
                // ensures for values set through this class.
                return (PduValue)pdu.Target;
            }
        }

        private void SetPdu(PduValue value)
        {
            bool includeComponents = false;
            // includeComponents is false, so only the PDU reference itself is set, without its
            // components. The callback stores the new ObjectReference in the field.
            BaseElement.SetORProperty(
                this.pdu,
                newOR => this.pdu = newOR,
                value,
                includeComponents,
                this,
                "Pdu",
                SynchronizationRelevanceKind.DontUpdateCounter);
        }

        /// <summary>
        /// Checks if <c>TrySetPdu(PduValue value)</c> can be invoked. The result shows whether it can be invoked or not,
        /// including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if <c>TrySetPdu(value)</c> can be
        /// invoked.</returns>
        /// <remarks>This method evaluates all conditions that can be checked without performing the operation. Because
        /// most assertions can be checked only by invoking <c>TrySetPdu(value)</c>, a second check is required after
        /// executing this operation.</remarks>
        public ElementCheckResult CheckSetPdu(PduValue value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The null check for Pdu runs only after the element has passed the writeable check.
            if (!result == false)
            {
                // This adds the null check for the PDU, so a null value is reported through the
                // result rather than stored.
                result &= ElementCheckResultHelper.IsPropertyNull(value, "Pdu");
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the PDU within the frame to be packed and unpacked in the port buffer or the mapped
        /// <see cref="PortValue" />. Checks if <c>TrySetPdu(PduValue value)</c> can be invoked.  The result shows
        /// whether it can be invoked or not, including the reason why it may fail if the result evaluates to <c>False</c>.
        /// </summary>
        /// <param name="value">The value to set.</param>
        /// <returns>A <see cref="ElementCheckResult" /> that evaluates to <c>True</c> if <c>TrySetPdu(value)</c> can be
        /// invoked.</returns>
        public ElementCheckResult TrySetPdu(PduValue value)
        {
            ElementCheckResult result = CheckSetPdu(value);
            if (result)
            {
                this.SetPdu(value);
            }

            return result;
        }

        #endregion Attribute getter and setter

        #region Other methods

        /// <summary>
        /// Creates a deep copy of this element, or returns the copy already recorded in the copy protocol.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol records elements that have already been copied. Returning the
            // recorded copy keeps shared or circular references pointing at one copy instead of
            // creating duplicates.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            PduToFrameMappingValue copyElement = new PduToFrameMappingValue(this, copyProtocol);
            // ORM initialization runs only after the copy constructor has filled in every field.
            copyElement.InitializeByORMapper();

            return copyElement;
        }

        private void InitializePrimitivesForCopy(PduToFrameMappingValue source)
        {
            startPosition = source.startPosition;
            updateIndicationBitPosition = source.updateIndicationBitPosition;
            packingByteOrder = source.packingByteOrder;
        }

        /// <summary>
        /// Shallow entity update.
        /// </summary>
        /// <param name="sourceEntity">Source entity.</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws if the source is not a PduToFrameMappingValue. Primitive fields are
            // copied before the base class updates its own state.
            this.InitializePrimitivesForCopy((PduToFrameMappingValue)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion Other methods

        #region Other properties

        /// <summary>
        /// Indicates whether an entity is designed as visible to the out side world or
        /// is just a minor aspect of its parent.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                // Pdu may be null here. In that case none of the type tests match and the base
                // icon is used.
                PduValue targetElement = this.Pdu;

                if (targetElement is NPduValue)
                {
                    // Each key names the resource that is also declared in a StandardIcon
                    // attribute on the class.
                    return new KeyValuePair<string, Image>("_031412_16", CommunicationResources._031412_16);
                }
                else if (targetElement is NmPduValue)
                {
                    return new KeyValuePair<string, Image>("_031410_16", CommunicationResources._031410_16);
                }
                else if (targetElement is DcmIPduValue)
                {
                    return new KeyValuePair<string, Image>("_080020_16", CommunicationResources._080020_16);
                }
                else
                {
                    // All other PDU kinds, and a missing PDU, use the icon of the base class.
                    return base.DefaultImageInformation;
                }
            }
        }

        #endregion Other properties

        #region Structural aspects of ValueElement

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // The base class info is extended, so the inherited fields stay registered alongside
            // the ones added here.
            var info = base.CreateDomainClassInfo();

            // add all primitive scalar fields
            info.AddPrimitiveScalarFieldInfo<int>("startPosition", PrimitiveScalarFieldGetter_startPosition, PrimitiveScalarFieldSetter_startPosition);
            // The field names passed here must match the private field names exactly, because they
            // are the names used for persistence.
            info.AddPrimitiveScalarFieldInfo<int?>("updateIndicationBitPosition", PrimitiveScalarFieldGetter_updateIndicationBitPosition, PrimitiveScalarFieldSetter_updateIndicationBitPosition);
            info.AddPrimitiveScalarFieldInfo<ByteOrderEnum>("packingByteOrder", PrimitiveScalarFieldGetter_packingByteOrder, PrimitiveScalarFieldSetter_packingByteOrder);

            // add the element scalar field
            info.AddElementScalarFieldInfo<ObjectReference>("pdu", ElementScalarFieldGetter_pdu, ElementScalarFieldSetter_pdu, BaseElement.OwnedEntitiesAttribute.ID);

            return info;
        }

        private static int PrimitiveScalarFieldGetter_startPosition(IBaseElement item)
        {
            // These static accessors read and write the fields directly. They bypass the writeable
            // checks and change notifications and are meant for the generic field infrastructure.
            return ((PduToFrameMappingValue)item).startPosition;
        }

        private static void PrimitiveScalarFieldSetter_startPosition(IBaseElement item, int value)
        {
            ((PduToFrameMappingValue)item).startPosition = value;
        }

        private static int? PrimitiveScalarFieldGetter_updateIndicationBitPosition(IBaseElement item)
        {
            return ((PduToFrameMappingValue)item).updateIndicationBitPosition;
        }

        private static void PrimitiveScalarFieldSetter_updateIndicationBitPosition(IBaseElement item, int? value)
        {
            ((PduToFrameMappingValue)item).updateIndicationBitPosition = value;
        }

        private static ByteOrderEnum PrimitiveScalarFieldGetter_packingByteOrder(IBaseElement item)
        {
            return ((PduToFrameMappingValue)item).packingByteOrder;
        }

        private static void PrimitiveScalarFieldSetter_packingByteOrder(IBaseElement item, ByteOrderEnum value)
        {
            ((PduToFrameMappingValue)item).packingByteOrder = value;
        }

        private static ObjectReference ElementScalarFieldGetter_pdu(IBaseElement item)
        {
            return ((PduToFrameMappingValue)item).pdu;
        }

        private static void ElementScalarFieldSetter_pdu(IBaseElement item, ObjectReference value)
        {
            ((PduToFrameMappingValue)item).pdu = value;
        }

        #endregion

        #region Private static members

        /// <summary>
        /// Returns the default name for the given owner.
        /// </summary>
        private static string DefaultName(FrameValue owner, string proposalName)
        {
            // The default name is built from the mapping prefix and made unique within the owning
            // frame. A null proposal lets the helper choose the name.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.PduToFrameMappingValuePrefix, proposalName);
        }

        /// <summary>
        /// Deletes the property child.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Deleting the referenced PDU also deletes this mapping, because a mapping without its
            // PDU has nothing to place in the frame. The reference is cleared first so the mapping
            // no longer points at the PDU that is going away. Returning true reports that this
            // child was handled here, so the base class is not asked to handle it too.
            if ((object)child == (object)this.pdu)
            {
                this.pdu = null;
                // This guard keeps Delete from running a second time when the mapping is already
                // being deleted, for example when the deletion started at the mapping itself.
                if (!this.IsDeleted)
                {
                    this.Delete();
                }

                return true;
            }

            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// After paste the mapping is deleted if it and its PDU do not share the same first owner of the type
        /// <see cref="CommunicationValue" />.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            // A pasted mapping may now sit under a different communication element than its PDU.
            // If the first owners of type CommunicationValue differ, the mapping is removed. When
            // there is no PDU, nothing is compared and the mapping is kept.
            if (this.Pdu != null && !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.Pdu))
            {
                this.Delete();
            }
        }

        #endregion Private static members

        #region ORM stuff

        /// <summary>
        /// This parameterless constructor exists only so the ORM can create instances. It leaves
        /// every field at its default value.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private PduToFrameMappingValue()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduToFrameMappingValue" /> class with a name.
        /// <param name="name">The name of this PduToFrameMappingValue.</param>
        /// <param name="pdu">The PduValue.</param>
        /// <param name="owner">Owner.</param>
        /// </summary>
        public PduToFrameMappingValue(string name, PduValue pdu, FrameValue owner)
            : base(name, owner)
        {
            // This calls SetPdu directly rather than TrySetPdu, so neither the writeable check nor
            // the null check in CheckSetPdu applies when a mapping is constructed.
            this.SetPdu(pdu);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduToFrameMappingValue" /> class with a default name.
        /// <param name="pdu">The PduValue.</param>
        /// <param name="owner">Owner.</param>
        /// </summary>
        public PduToFrameMappingValue(PduValue pdu, FrameValue owner)
            : this(DefaultName(owner, null), pdu, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduToFrameMappingValue" /> class from the specified source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private PduToFrameMappingValue(PduToFrameMappingValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The reference is copied through the same protocol, so a PDU that is also copied in
            // the same operation resolves to its copy. A null reference stays null.
            if (source.pdu != null)
            {
                this.pdu = source.pdu.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                this.pdu = null;
            }

            // Primitive fields are copied directly rather than through the setters. This skips the
            // writeable check and sends no change notification during construction.
            this.InitializePrimitivesForCopy(source);
            // This runs after the pdu field is assigned, so the owner update sees the copied
            // reference.
            this.UpdateOwnerAfterCopy(this.pdu);
        }

        #endregion ORM stuff
    }
}
