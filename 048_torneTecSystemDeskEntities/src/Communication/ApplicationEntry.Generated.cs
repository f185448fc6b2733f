/*
 * Defines a persistent schedule-table entry, mapped through Telerik OpenAccess, that holds two
 * owned references to LIN frame triggerings: FrameTriggering and FrameTriggering_Ar3. Public
 * properties go through check-then-set methods, and the private getters and setters reach each
 * field through the OpenAccessEnhanced accessors. Those accessors send reads and writes to an
 * attached StateManager when there is one, and to the plain field otherwise. A static constructor
 * records how many fields the base class manages. It then registers the two fields, at slots 0 and
 * 1 after the inherited ones, with PersistentClassesRegistry; every index calculation in the class
 * depends on that order.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    [Serializable]
    [ElementTypeName("Application Entry")]
    [ContextID(101, 820, 31)]
    [PersistentAttribute()]
    [DomainClassInfo()]
    public class ApplicationEntry : ScheduleTableEntry, PersistenceCapable
    {
        /// <summary>
        /// Holds the reference wrapper, not the frame triggering itself; it sits at managed slot 0
        /// after the inherited fields.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReference frameTriggering;
        
        /// <summary>
        /// Second owned reference, at managed slot 1 after the inherited fields.
        /// </summary>
        [OwnedEntitiesAttribute()]
        private ObjectReference frameTriggering_Ar3;
        
        private static GetMessageDelegate _get_006_Reason;
        
        private static GetExceptionDelegate _get_006_ExceptionCreator;
        
        private static DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Number of managed fields declared by ScheduleTableEntry and its bases; each field index
        /// here is this offset plus 0 or 1.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Count of managed fields this class adds; it matches the two fields registered in the
        /// static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Parameterless constructor that the static constructor and OpenAccessEnhancedNewInstance
        /// use to create blank instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ApplicationEntry()
        {
        }
        
        public ApplicationEntry(LinScheduleTableValue owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor used by DeepCopy. Each reference is deep-copied through the shared copy
        /// protocol, so objects already copied are reused; a null source reference gives a null
        /// reference on the copy.
        /// </summary>
        protected ApplicationEntry(ApplicationEntry source, ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
            if (ApplicationEntry.OpenAccessEnhancedGetframeTriggering(source) != null)
            {
                ApplicationEntry.OpenAccessEnhancedSetframeTriggering(this, (ApplicationEntry.OpenAccessEnhancedGetframeTriggering(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            else
            {
                ApplicationEntry.OpenAccessEnhancedSetframeTriggering(this, null);
            }
            if (ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(source) != null)
            {
                ApplicationEntry.OpenAccessEnhancedSetframeTriggering_Ar3(this, (ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(source).DeepCopy(copyProtocol) as ObjectReference));
            }
            else
            {
                ApplicationEntry.OpenAccessEnhancedSetframeTriggering_Ar3(this, null);
            }
            // Runs only after both fields are set and reads them back through the accessors, so it
            // works on the new copies, not on the source's references.
            this.UpdateOwnerAfterCopy(ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this));
            this.UpdateOwnerAfterCopy(ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this));
        }
        
        /// <summary>
        /// The getter returns null when no reference is set or the reference cannot resolve its
        /// target.
        /// </summary>
        [CategoryAttribute("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [FieldAlias("frameTriggering")]
        public LinFrameTriggeringValue FrameTriggering
        {
            get
            {
                return this.GetFrameTriggering();
            }
            // Invalid values, such as null, surface through EvaluateResultForException instead of
            // being ignored; the field changes only when the check passes.
            set
            {
                ElementCheckResult a = this.TrySetFrameTriggering(value);
                BaseElement.EvaluateResultForException(a);
            }
        }
        
        /// <summary>
        /// Unlike FrameTriggering, this property has no null check, so assigning null is allowed
        /// whenever the element is writeable.
        /// </summary>
        [CategoryAttribute("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        [FieldAlias("frameTriggering_Ar3")]
        public LinFrameTriggeringValue FrameTriggering_Ar3
        {
            get
            {
                return this.GetFrameTriggering_Ar3();
            }
            set
            {
                ElementCheckResult a = this.TrySetFrameTriggering_Ar3(value);
                BaseElement.EvaluateResultForException(a);
            }
        }
        
        /// <summary>
        /// The casts to object force a reference comparison against the stored ObjectReference.
        /// Clearing goes through the private setter, which skips the null check that the public
        /// FrameTriggering setter applies. A child that matches neither reference goes to the base
        /// class.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (((object)child == (object)ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this)))
            {
                this.SetFrameTriggering(null);
                return true;
            }
            if (((object)child == (object)ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this)))
            {
                this.SetFrameTriggering_Ar3(null);
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        
        /// <summary>
        /// A null is returned both when the field is empty and when CheckGetTarget reports that the
        /// target is unavailable. The result is read from Target only after those checks.
        /// </summary>
        private LinFrameTriggeringValue GetFrameTriggering()
        {
            if ((ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this) == null || !(bool)ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this).CheckGetTarget()))
            {
                return null;
            }
            return ((LinFrameTriggeringValue)(object)(ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this).Target));
        }
        
        /// <summary>
        /// No validation happens here; callers are TrySetFrameTriggering and DeletePropertyChild.
        /// SetORProperty gets the current reference and a callback that stores any new
        /// ObjectReference through the enhanced setter, so a state manager still tracks the change.
        /// </summary>
        private void SetFrameTriggering(LinFrameTriggeringValue value)
        {
            bool a;
            
            a = false;
            BaseElement.SetORProperty(ApplicationEntry.OpenAccessEnhancedGetframeTriggering(this), delegate (ObjectReference newOR)
                    {
                        ApplicationEntry.OpenAccessEnhancedSetframeTriggering(this, newOR);
                    }, value, a, this, "FrameTriggering", SynchronizationRelevanceKind.LocalProperty);
        }
        
        /// <summary>
        /// Combines the writeability check with the non-null rule; both must succeed for
        /// TrySetFrameTriggering to assign.
        /// </summary>
        public ElementCheckResult CheckSetFrameTriggering(LinFrameTriggeringValue value)
        {
            ElementCheckResult a;
            
            a = this.CheckIsWriteable();
            a = (a && this.IsFrameTriggeringNull(value));
            return a;
        }
        
        public ElementCheckResult TrySetFrameTriggering(LinFrameTriggeringValue value)
        {
            ElementCheckResult a;
            
            a = this.CheckSetFrameTriggering(value);
            if (a)
            {
                this.SetFrameTriggering(value);
            }
            return a;
        }
        
        /// <summary>
        /// A null value gives a result carrying factories for the message and the exception, so
        /// those objects are built only when the result is read. Any other value gives
        /// ElementCheckResult.Empty.
        /// </summary>
        private ElementCheckResult IsFrameTriggeringNull(LinFrameTriggeringValue value)
        {
            if ((value == null))
            {
                return new ElementCheckResult(delegate ()
                        {
                            return new PropertyCannotBeSetToNullMessage("FrameTriggering");
                        }, delegate ()
                        {
                            return new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("FrameTriggering"));
                        });
            }
            return ElementCheckResult.Empty;
        }


        /// <summary>
        /// Same resolution rule as GetFrameTriggering, applied to the slot-1 reference.
        /// </summary>
        private LinFrameTriggeringValue GetFrameTriggering_Ar3()
        {
            if ((ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this) == null || !(bool)ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this).CheckGetTarget()))
            {
                return null;
            }
            return ((LinFrameTriggeringValue)(object)(ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this).Target));
        }
        
        /// <summary>
        /// Same pattern as SetFrameTriggering, with the property name passed as
        /// FrameTriggering_Ar3.
        /// </summary>
        private void SetFrameTriggering_Ar3(LinFrameTriggeringValue value)
        {
            bool a;
            
            a = false;
            BaseElement.SetORProperty(ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3(this), delegate (ObjectReference newOR)
                    {
                        ApplicationEntry.OpenAccessEnhancedSetframeTriggering_Ar3(this, newOR);
                    }, value, a, this, "FrameTriggering_Ar3", SynchronizationRelevanceKind.LocalProperty);
        }
        
        /// <summary>
        /// Only writeability is checked, so null is a valid value here.
        /// </summary>
        public ElementCheckResult CheckSetFrameTriggering_Ar3(LinFrameTriggeringValue value)
        {
            return this.CheckIsWriteable();
        }
        
        public ElementCheckResult TrySetFrameTriggering_Ar3(LinFrameTriggeringValue value)
        {
            ElementCheckResult a;
            
            a = this.CheckSetFrameTriggering_Ar3(value);
            if (a)
            {
                this.SetFrameTriggering_Ar3(value);
            }
            return a;
        }

        
        /// <summary>
        /// When the protocol already holds a copy of this element, that copy is returned, so shared
        /// or cyclic references map to a single copy. Otherwise the copy constructor fills the
        /// fields and InitializeByORMapper runs on the new object before it is returned.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Avoid cycles in object graphs.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ApplicationEntry b = this;
            ApplicationEntry a = new ApplicationEntry(b, copyProtocol);
            a.InitializeByORMapper();
            return a;

        }
        
        /// <summary>
        /// Extends the base metadata with both reference fields. Each gets a static getter and
        /// setter and the owned-entities ID, matching the OwnedEntitiesAttribute on the fields.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo a = base.CreateDomainClassInfo();
            a.AddElementScalarFieldInfo("frameTriggering", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_frameTriggering), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_frameTriggering), BaseElement.OwnedEntitiesAttribute.ID);
            a.AddElementScalarFieldInfo("frameTriggering_Ar3", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_frameTriggering_Ar3), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_frameTriggering_Ar3), BaseElement.OwnedEntitiesAttribute.ID);

            return a;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the metadata passes an element that is not an
        /// ApplicationEntry.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_frameTriggering(IBaseElement item)
        {
            return ApplicationEntry.OpenAccessEnhancedGetframeTriggering((ApplicationEntry)item);
        }
        
        private static void ElementScalarFieldSetter_frameTriggering(IBaseElement item, ObjectReference value)
        {
            ApplicationEntry.OpenAccessEnhancedSetframeTriggering(((ApplicationEntry)item), value);
        }
        
        private static ObjectReference ElementScalarFieldGetter_frameTriggering_Ar3(IBaseElement item)
        {
            return ApplicationEntry.OpenAccessEnhancedGetframeTriggering_Ar3((ApplicationEntry)item);
        }
        
        private static void ElementScalarFieldSetter_frameTriggering_Ar3(IBaseElement item, ObjectReference value)
        {
            ApplicationEntry.OpenAccessEnhancedSetframeTriggering_Ar3(((ApplicationEntry)item), value);
        }

        /// <summary>
        /// With a state manager attached and the slot not loaded, the value comes from
        /// getObjectField, which is given the current field value. Otherwise the raw field is
        /// returned. For example, with 5 inherited fields the slot is 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetframeTriggering(ApplicationEntry a)
        {
            StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
            if ((openAccessEnhancedStateManager != null))
            {
                int num2 = 0 + ApplicationEntry.OpenAccessEnhancedInheritedFieldCount;
                if ((openAccessEnhancedStateManager.isLoaded(a, num2) == false))
                {
                    return ((ObjectReference)(openAccessEnhancedStateManager.getObjectField(a, num2, a.frameTriggering)));
                }
            }
            return a.frameTriggering;
        }
        
        /// <summary>
        /// With a state manager the write goes through setObjectField with old and new values, so
        /// the change can be tracked. The field is assigned directly only on a detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggering(ApplicationEntry a, ObjectReference value)
        {
            StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
            if ((openAccessEnhancedStateManager != null))
            {
                openAccessEnhancedStateManager.setObjectField(a, (0 + ApplicationEntry.OpenAccessEnhancedInheritedFieldCount), a.frameTriggering, value);
            }
            else
            {
                a.frameTriggering = value;
            }
        }
        
        /// <summary>
        /// Same as the slot-0 getter but at offset 1, for example slot 6 when 5 fields are
        /// inherited.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetframeTriggering_Ar3(ApplicationEntry a)
        {
            StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
            if ((openAccessEnhancedStateManager != null))
            {
                int num2 = 1 + ApplicationEntry.OpenAccessEnhancedInheritedFieldCount;
                if ((openAccessEnhancedStateManager.isLoaded(a, num2) == false))
                {
                    return ((ObjectReference)(openAccessEnhancedStateManager.getObjectField(a, num2, a.frameTriggering_Ar3)));
                }
            }
            return a.frameTriggering_Ar3;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggering_Ar3(ApplicationEntry a, ObjectReference value)
        {
            StateManager openAccessEnhancedStateManager = a.OpenAccessEnhancedStateManager;
            if ((openAccessEnhancedStateManager != null))
            {
                openAccessEnhancedStateManager.setObjectField(a, (1 + ApplicationEntry.OpenAccessEnhancedInheritedFieldCount), a.frameTriggering_Ar3, value);
            }
            else
            {
                a.frameTriggering_Ar3 = value;
            }
        }

        /// <summary>
        /// Converts the absolute index to a local offset: 0 and 1 receive values from the state
        /// manager into the two fields, and any other index is passed to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            switch ((fieldIndex - ApplicationEntry.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.frameTriggering = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
                    return;
                case 1:
                    this.frameTriggering_Ar3 = ((ObjectReference)(this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex)));
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldIndex);
                    return;
            }
        }
        
        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: hands the current field value for offset
        /// 0 or 1 to the state manager, and passes other indexes to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            int openAccessEnhancedOpIndex = fieldIndex - ApplicationEntry.OpenAccessEnhancedInheritedFieldCount;
            switch (openAccessEnhancedOpIndex)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.frameTriggering);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.frameTriggering_Ar3);
                    return;
                default:
                    base.OpenAccessEnhancedProvideField(fieldIndex);
                    return;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }

        /// <summary>
        /// The inherited count is read from ScheduleTableEntry before registration, and the
        /// FieldInfo array order fixes which field is slot 0 and which is slot 1. A blank instance
        /// from the protected constructor is registered as the prototype.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ApplicationEntry()
        {
            ApplicationEntry.OpenAccessEnhancedSlotCount = 2;
            ApplicationEntry.OpenAccessEnhancedInheritedFieldCount = ScheduleTableEntry.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[2];
            fields[0] = typeof(ApplicationEntry).GetField("frameTriggering", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fields[1] = typeof(ApplicationEntry).GetField("frameTriggering_Ar3", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            System.Type baseType = typeof(ScheduleTableEntry);
            PersistentClassesRegistry.RegisterType(typeof(ApplicationEntry), fields, baseType, new ApplicationEntry());
        }
        
        /// <summary>
        /// Total fields managed up to this class; for example, 5 inherited fields give 7. A derived
        /// type would use this as its own inherited offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (2 + ApplicationEntry.OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// Builds a blank instance, attaches the given state manager, then resets its flags. The
        /// oid argument is not used, so this behaves like the other overload.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            ApplicationEntry a = new ApplicationEntry();
            a.OpenAccessEnhancedReplaceStateManager(sm);
            a.OpenAccessEnhancedReplaceFlags();
            return a;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            ApplicationEntry a = new ApplicationEntry();
            a.OpenAccessEnhancedReplaceStateManager(sm);
            a.OpenAccessEnhancedReplaceFlags();
            return a;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            ApplicationEntry a;

            a = ((ApplicationEntry)(base.OpenAccessEnhancedMemberwiseClone()));
            return a;
        }
    }
}
