/*
 * Models a persistent LIN error response element through Telerik OpenAccess: it holds an integer
 * response error position and an owned reference to a LIN frame triggering. Each public property
 * writes through a check-then-set chain (CheckSet…, TrySet…, then a private Set…), so writability
 * and the value are tested before anything changes, and change handling runs only after a real
 * write. Reads and writes of both backing fields go through static accessor pairs. When a state
 * manager is attached, these accessors load or track the field by a slot number that is offset
 * past the base class's managed fields. Deep copying builds the copy through the copy constructor
 * and reuses copies already held by the copy protocol, and CreateDomainClassInfo exposes the raw
 * accessors as delegates for name-based field access.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    
    /// <summary>
    /// Persistent element created with an owning BaseElement. The two instance fields registered in
    /// the static constructor are the only persistent state it adds to BaseElement.
    /// </summary>
    [Telerik.OpenAccess.PersistentAttribute()]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeNameAttribute("Lin Error Response")]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextIDAttribute(101, 820, 40)]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfoAttribute()]
    [System.Serializable()]
    public class LinErrorResponse : torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement
    {
        
        /// <summary>
        /// Backing field for ResponseErrorPosition and persistent slot 1 past the inherited fields.
        /// Once an instance may be managed, read and write it only through the OpenAccessEnhanced
        /// accessors.
        /// </summary>
        private int responseErrorPosition;
        
        /// <summary>
        /// Stores an ObjectReference to the frame triggering rather than the target itself, in
        /// persistent slot 0. Because it is marked as owned, deep copy copies the reference object,
        /// and DeletePropertyChild clears it when that reference is deleted.
        /// </summary>
        [BaseElement.OwnedEntitiesAttribute()]
        private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference frameTriggering;
        
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Number of managed fields declared by BaseElement, read once in the static constructor.
        /// Adding it to 0 or 1 gives this class's absolute field numbers: with 10 inherited fields,
        /// frameTriggering is field 10 and responseErrorPosition is field 11.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// Count of persistent fields this class adds. It must agree with the ownFields array and
        /// with the two switch cases in the replace and provide methods.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Default Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LinErrorResponse"/> class. Only for ORM purposes.
        /// </summary>
		[Obsolete("Only ORM purposes")]
        protected LinErrorResponse()
        {
        }

        #endregion



        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LinErrorResponse"/> class.
        /// </summary>
        /// <param name="owner">Owner of the new instance.</param>
        public LinErrorResponse(BaseElement owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the LinErrorResponse class as a copy of given element
        /// within a deep copy context.
        /// </summary>
        /// <param name="source">Element to be copied.</param>
        /// <param name="copyProtocol">The copy protocol manages the object graph of the copied objects.
        /// It contains the already copied objects and feeds the newly copied elements into the concept
        /// of count references.</param>
        protected LinErrorResponse(LinErrorResponse source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
            // The source reference is deep-copied with the same copyProtocol instead of being
            // shared, so the copy owns its own ObjectReference.
            if ((OpenAccessEnhancedGetframeTriggering(source) != null))
            {
                OpenAccessEnhancedSetframeTriggering(this, (OpenAccessEnhancedGetframeTriggering(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            else
            {
                // A source without a reference leaves the copy without one as well.
                OpenAccessEnhancedSetframeTriggering(this, null);
            }
            // Primitives are copied after the reference. UpdateOwnerAfterCopy runs last because it
            // reads the reference just stored on this instance.
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetframeTriggering(this));
        }
        #endregion


        /// <summary>
        /// If the deleted child is the stored frame triggering reference (compared by identity), it
        /// is cleared through SetFrameTriggering so the normal property change handling runs, and
        /// true reports that the child was handled here. Any other child is left to the base class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (object.ReferenceEquals(child, OpenAccessEnhancedGetframeTriggering(this)))
            {
                this.SetFrameTriggering(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        
        #region Scalar Access Methods for Primitive Scalar Fields
        
        /// <summary>
        /// Response Position of Error
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        [PropertyChangedEventAttribute()]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        [Telerik.OpenAccess.FieldAliasAttribute("responseErrorPosition")]
        public int ResponseErrorPosition
        {
            get
            {
                // Reads through the static accessor, so an unloaded value is fetched from the
                // state manager first.
                return OpenAccessEnhancedGetresponseErrorPosition(this);
            }
            set
            {
                // TrySet writes only when the check passes. The result then goes to
                // EvaluateResultForException for property callers, whereas callers of
                // TrySetResponseErrorPosition inspect the result themselves.
                ElementCheckResult result = this.TrySetResponseErrorPosition(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        private void SetResponseErrorPosition(int value)
        {
            // An equal value is skipped, so assigning the current value raises no primitive-change
            // update.
            if ((OpenAccessEnhancedGetresponseErrorPosition(this) != value))
            {
                OpenAccessEnhancedSetresponseErrorPosition(this, value);
                // This primitive passes DontUpdateCounter, while the frame triggering change
                // passes SynchronizationRelevanceKind.Default.
                this.UpdateAfterPrimitiveChange("ResponseErrorPosition", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        
        /// <summary>
        /// Method to try to set ResponseErrorPosition.
        /// </summary>
        /// <param name="value">Response Position of Error</param>
        /// <returns>True, if ResponseErrorPosition could be set.
        /// False , if ResponseErrorPosition could not be set.</returns>
        public ElementCheckResult TrySetResponseErrorPosition(int value)
        {
            ElementCheckResult result = this.CheckSetResponseErrorPosition(value);
            // The bool conversion of ElementCheckResult decides whether the write happens. The
            // full result is returned either way, so callers can see why a set did not take place.
            if (((bool)(result)))
            {
                this.SetResponseErrorPosition(value);
            }
            return result;
        }
        
        /// <summary>
        /// Method to check if the ResponseErrorPosition is valid for setting. Does not change the property.
        /// </summary>
        /// <param name="value">Response Position of Error.</param>
        /// <returns>True, if set is possible.
        /// False, if the value is not valid.</returns>
        public ElementCheckResult CheckSetResponseErrorPosition(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // Writability is checked first and combined with the value check through
            // ElementCheckResult's && operator.
            result = (result && this.IsResponseErrorPositionValid(value));
            return result;
        }
        
        private ElementCheckResult IsResponseErrorPositionValid(int value)
        {
            // Returns ElementCheckResult.Empty whatever the value, so the outcome depends only on
            // how Empty combines with the writability result.
            return ElementCheckResult.Empty;
        }
        #endregion


        #region Element Access Methods for Element Scalar Fields
        
        /// <summary>
        /// Frame triggering of the error response LIN frame
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        [Telerik.OpenAccess.FieldAliasAttribute("frameTriggering")]
        [PropertyChangedEventAttribute()]
        [torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
        public torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue FrameTriggering
        {
            get
            {
                return this.GetFrameTriggering();
            }
            set
            {
                ElementCheckResult result = this.TrySetFrameTriggering(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        
        private torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue GetFrameTriggering()
        {
            // Returns null both when no reference is stored and when CheckGetTarget fails on the
            // stored one, so Target is read only from a reference that passed the check. Otherwise
            // the target is cast to LinFrameTriggeringValue.
            if (((OpenAccessEnhancedGetframeTriggering(this) == null) 
                        || !(((bool)(OpenAccessEnhancedGetframeTriggering(this).CheckGetTarget())))))
            {
                return null;
            }
            return ((LinFrameTriggeringValue)(OpenAccessEnhancedGetframeTriggering(this).Target));
        }
        
        private void SetFrameTriggering(torneTec.SystemDesk.Entities.Communication.LinFrameTriggeringValue value)
        {
            bool newActivity = false;
            // SetORProperty receives the current reference, a callback that stores a replacement
            // ObjectReference through the persistence accessor, the new target, newActivity as
            // false, this element and the property name used for the change.
            BaseElement.SetORProperty(OpenAccessEnhancedGetframeTriggering(this), ((System.Action<ObjectReference>)((newOR) => OpenAccessEnhancedSetframeTriggering(this, newOR))), value, newActivity, this, "FrameTriggering", SynchronizationRelevanceKind.Default);
        }
        
        /// <summary>
        /// Method to check if the FrameTriggering is valid for setting. Does not change the property.
        /// </summary>
        /// <param name="value">Frame triggering of the error response LIN frame.</param>
        /// <returns>True, if set is possible.
        /// False, if the value is not valid.</returns>
        public ElementCheckResult CheckSetFrameTriggering(LinFrameTriggeringValue value)
        {
            ElementCheckResult result = this.CheckIsWriteable();
            // Same order as the position check: writability first, then the value check.
            result = (result && this.IsFrameTriggeringNull(value));
            return result;
        }
        
        /// <summary>
        /// Method to try to set FrameTriggering.
        /// </summary>
        /// <param name="value">Frame triggering of the error response LIN frame</param>
        /// <returns>True, if FrameTriggering could be set.
        /// False , if FrameTriggering could not be set.</returns>
        public ElementCheckResult TrySetFrameTriggering(LinFrameTriggeringValue value)
        {
            ElementCheckResult result = this.CheckSetFrameTriggering(value);
            // The value is written only when the combined check converts to true. The result is
            // returned unchanged.
            if (((bool)(result)))
            {
                this.SetFrameTriggering(value);
            }
            return result;
        }
        
        private ElementCheckResult IsFrameTriggeringNull(LinFrameTriggeringValue value)
        {
            // Like the position check, returns ElementCheckResult.Empty for every input, including
            // null.
            return ElementCheckResult.Empty;
        }
        #endregion


        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            // Returning the copy already held by the protocol keeps one copy per source element.
            // An element reached twice in the graph, or through a cycle, is therefore not copied
            // again.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            LinErrorResponse result = new LinErrorResponse(this, copyProtocol);
            // InitializeByORMapper runs on the finished copy, after the copy constructor has set
            // both fields.
            result.InitializeByORMapper();
            return result;
        }
        
        private void InitializePrimitivesForCopy(LinErrorResponse source)
        {
            // Reads the source and writes this instance through the accessors, so a managed
            // source's value is loaded before it is copied. Only responseErrorPosition is copied
            // here.
            OpenAccessEnhancedSetresponseErrorPosition(this, OpenAccessEnhancedGetresponseErrorPosition(source));
        }

        /// <summary>
        /// Updates values of this entity with the values of its mapped copy.
        /// </summary>
        /// <param name="sourceEntity"> Source for the update. This can be an older version as this. </param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Only the primitive field is refreshed before the base update; this override leaves
            // the frameTriggering reference untouched.
            this.InitializePrimitivesForCopy(((LinErrorResponse)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }
        
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // Registers each field by name with static getter and setter delegates. These skip the
            // check chain and change handling, so name-based framework code reads and writes the
            // raw persistent value.
            classInfo.AddPrimitiveScalarFieldInfo("responseErrorPosition", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_responseErrorPosition), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_responseErrorPosition));
            // The reference is registered as an element field with the OwnedEntitiesAttribute ID,
            // matching the attribute on frameTriggering.
            classInfo.AddElementScalarFieldInfo("frameTriggering", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_frameTriggering), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_frameTriggering), BaseElement.OwnedEntitiesAttribute.ID);
            return classInfo;
        }
        
        /// <summary>
        /// These four static delegates cast the IBaseElement to LinErrorResponse, so an item of
        /// another type throws InvalidCastException.
        /// </summary>
        private static int PrimitiveScalarFieldGetter_responseErrorPosition(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return OpenAccessEnhancedGetresponseErrorPosition(((LinErrorResponse)(item)));
        }
        
        private static void PrimitiveScalarFieldSetter_responseErrorPosition(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, int value)
        {
            OpenAccessEnhancedSetresponseErrorPosition(((LinErrorResponse)(item)), value);
        }
        
        private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_frameTriggering(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
        {
            return OpenAccessEnhancedGetframeTriggering(((LinErrorResponse)(item)));
        }
        
        private static void ElementScalarFieldSetter_frameTriggering(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            OpenAccessEnhancedSetframeTriggering(((LinErrorResponse)(item)), value);
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetframeTriggering(LinErrorResponse element)
        {
            StateManager sm = element.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // When a state manager is attached and slot 0 is not loaded yet, the value comes
                // from getObjectField, which also receives the current field value. A detached
                // instance or an already loaded field returns the field directly.
                int fieldNo = (0 + LinErrorResponse.OpenAccessEnhancedInheritedFieldCount);
                if ((sm.isLoaded(element, fieldNo) == false))
                {
                    return ((ObjectReference)(sm.getObjectField(element, fieldNo, element.frameTriggering)));
                }
            }
            return element.frameTriggering;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggering(LinErrorResponse element, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
        {
            StateManager sm = element.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // With a state manager, the write goes through setObjectField together with the
                // old value and the field is not assigned here. Without one, the field is set
                // directly.
                sm.setObjectField(element, (0 + LinErrorResponse.OpenAccessEnhancedInheritedFieldCount), element.frameTriggering, value);
                return;
            }
            element.frameTriggering = value;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetresponseErrorPosition(LinErrorResponse element)
        {
            // The state manager is consulted only when the flags are positive, a manager is
            // attached and slot 1 is not loaded. In every other case the backing field is
            // returned.
            if ((element.OpenAccessEnhancedFlags > 0))
            {
                StateManager sm = element.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int fieldNo = (1 + LinErrorResponse.OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(element, fieldNo) == false))
                    {
                        return sm.getIntField(element, fieldNo, element.responseErrorPosition);
                    }
                }
            }
            return element.responseErrorPosition;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetresponseErrorPosition(LinErrorResponse element, int value)
        {
            // The state manager is used only when the flags are nonzero and a manager is attached,
            // receiving slot 1 and the old value. Otherwise the field is assigned directly.
            if ((element.OpenAccessEnhancedFlags != 0))
            {
                StateManager sm = element.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    sm.setIntField(element, (1 + LinErrorResponse.OpenAccessEnhancedInheritedFieldCount), element.responseErrorPosition, value);
                    return;
                }
            }
            element.responseErrorPosition = value;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count turns the absolute index into this class's slot,
            // using the accessors' numbering. For example, with 10 inherited fields, index 11 maps
            // to case 1 and reloads responseErrorPosition.
            switch ((index - LinErrorResponse.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.frameTriggering = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, index)));
                    return;
                case 1:
                    this.responseErrorPosition = this.OpenAccessEnhancedStateManager.replacingIntField(this, index);
                    return;
            }
            // Indexes outside this class's two slots belong to BaseElement and are passed to it.
            base.OpenAccessEnhancedReplaceField(index);
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Hands the state manager the current value of the requested field, using the same
            // slot mapping as OpenAccessEnhancedReplaceField.
            switch ((index - LinErrorResponse.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.frameTriggering);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.responseErrorPosition);
                    return;
            }
            base.OpenAccessEnhancedProvideField(index);
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static LinErrorResponse()
        {
            LinErrorResponse.OpenAccessEnhancedSlotCount = 2;
            // The inherited count must be read from BaseElement before any field number is used.
            // The ownFields order below fixes frameTriggering as slot 0 and responseErrorPosition
            // as slot 1.
            LinErrorResponse.OpenAccessEnhancedInheritedFieldCount =  torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] ownFields = new System.Reflection.FieldInfo[2];
            ownFields[0] = typeof(LinErrorResponse).GetField("frameTriggering", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            ownFields[1] = typeof(LinErrorResponse).GetField("responseErrorPosition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            System.Type thisType = typeof(LinErrorResponse);
            System.Type persistentSupertype = typeof(BaseElement);
            // Registers the type, its two own fields, its persistent base type and an instance
            // built with the protected parameterless constructor.
            PersistentClassesRegistry.RegisterType(thisType, ownFields, persistentSupertype, new LinErrorResponse());
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Total managed fields including BaseElement's, so with 10 inherited fields this
            // returns 12.
            return (2 + LinErrorResponse.OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oId)
        {
            // Builds an empty instance with the parameterless constructor, attaches the given
            // state manager, then replaces the flags. Both overloads do the same.
            LinErrorResponse result = new LinErrorResponse();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            LinErrorResponse result = new LinErrorResponse();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Delegates cloning to the base and only casts the result; no field of this class is
            // adjusted afterwards.
            LinErrorResponse result = ((LinErrorResponse)(base.OpenAccessEnhancedMemberwiseClone()));
            return result;
        }
    }
}
