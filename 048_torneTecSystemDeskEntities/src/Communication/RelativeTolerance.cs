/*
 * Defines RelativeTolerance, a tolerance entity under a TimeRangeType owner that adds one integer
 * value, Relative, to what TimeRangeTypeTolerance provides. Public writes go through
 * CheckSetRelative and TrySetRelative, which check writeability and validity before SetRelative
 * stores the value and raises a change update. Every read and write of the backing field goes
 * through the OpenAccessEnhanced accessors, which use the attached Telerik OpenAccess state
 * manager when there is one. The static constructor registers the field with the persistence
 * registry, and DeepCopy, ShallowEntityUpdate and CreateDomainClassInfo copy or expose the same
 * field.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
    [Serializable()]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    public class RelativeTolerance : torneTec.SystemDesk.Entities.Communication.TimeRangeTypeTolerance, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        /// <summary>
        /// Parameterless constructor used inside this class by the static constructor's
        /// registration instance and by both OpenAccessEnhancedNewInstance overloads.
        /// </summary>
        [System.Obsolete(@"Only ORM purposes")]
        protected RelativeTolerance() : 
                base()
        {
        }
        
        public RelativeTolerance(torneTec.SystemDesk.Entities.Communication.TimeRangeType owner) : 
                base(owner)
        {
        }
        
        /// <summary>
        /// Copy constructor reached from DeepCopy; the base part copies inherited state with the
        /// same protocol, then the integer field is copied from the source.
        /// </summary>
        protected RelativeTolerance(torneTec.SystemDesk.Entities.Communication.RelativeTolerance source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
            this.InitializePrimitivesForCopy(source);
        }
        
        [System.ComponentModel.Category("Debug")]
        [global::Telerik.OpenAccess.FieldAliasAttribute("relative")]
        [PropertyChangedEvent()]
        [UncheckedGetterAttribute()]
        public int Relative
        {
            get
            {
                // Reads through the static accessor so that an unloaded value can be fetched by
                // the state manager instead of returning the raw field.
                return OpenAccessEnhancedGetrelative(this);
            }
            set
            {
                // Same path as TrySetRelative, but the result is handed to
                // EvaluateResultForException instead of being returned to the caller.
                ElementCheckResult checkResult = this.TrySetRelative(value);
                torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        private void SetRelative(int value)
        {
            // An unchanged value skips both the write and the change update, so setting 5 over 5
            // does nothing.
            if ((OpenAccessEnhancedGetrelative(this) != value))
            {
                OpenAccessEnhancedSetrelative(this, value);
                // Reports the change under the property name "Relative" and passes
                // DontUpdateCounter to the update.
                this.UpdateAfterPrimitiveChange("Relative", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }
        
        public ElementCheckResult TrySetRelative(int value)
        {
            // Checks first and writes only if the check result tests true, so a failed check
            // leaves the stored value as it was.
            ElementCheckResult checkResult = this.CheckSetRelative(value);
            if (checkResult)
            {
                this.SetRelative(value);
            }
            return checkResult;
        }
        
        /// <summary>
        /// Lets callers learn whether a write would be accepted without writing; the element must
        /// be writeable and the value must pass IsRelativeValid.
        /// </summary>
        public ElementCheckResult CheckSetRelative(int value)
        {
            ElementCheckResult checkResult = this.CheckIsWriteable();
            checkResult = (checkResult && this.IsRelativeValid(value));
            return checkResult;
        }
        
        /// <summary>
        /// Returns ElementCheckResult.Empty for every value, whatever the number.
        /// </summary>
        private ElementCheckResult IsRelativeValid(int value)
        {
            return ElementCheckResult.Empty;
        }
		
		
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps sources already copied to their copies, so an element reached
            // twice in one copy run yields the same copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            torneTec.SystemDesk.Entities.Communication.RelativeTolerance retValue = new torneTec.SystemDesk.Entities.Communication.RelativeTolerance(this, copyProtocol);
            // The copy is built with its constructor and then passed to InitializeByORMapper
            // before being returned.
            retValue.InitializeByORMapper();
            return retValue;
        }
        
        private void InitializePrimitivesForCopy(torneTec.SystemDesk.Entities.Communication.RelativeTolerance source)
        {
            // Goes through both accessors, so a source value not yet loaded is fetched through its
            // state manager and the write is recorded on this instance's one.
            OpenAccessEnhancedSetrelative(this, OpenAccessEnhancedGetrelative(source));
        }
        
		
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The source must be a RelativeTolerance, or the cast throws; this field is copied
            // before the inherited state is updated.
            this.InitializePrimitivesForCopy((torneTec.SystemDesk.Entities.Communication.RelativeTolerance)(sourceEntity));
            base.ShallowEntityUpdate(sourceEntity);
        }
		
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
            // Exposes the field under the name "relative" through static delegates that call the
            // accessors directly, bypassing the writeability check and change update of the
            // property setter.
            info.AddPrimitiveScalarFieldInfo<int>("relative", new PrimitiveScalarFieldGetter<int>(PrimitiveScalarFieldGetter_relative), new PrimitiveScalarFieldSetter<int>(PrimitiveScalarFieldSetter_relative));
            return info;
        }
        
        private static int PrimitiveScalarFieldGetter_relative(IBaseElement item)
        {
            return OpenAccessEnhancedGetrelative(((torneTec.SystemDesk.Entities.Communication.RelativeTolerance)(item)));
        }
        
        private static void PrimitiveScalarFieldSetter_relative(IBaseElement item, int value)
        {
            OpenAccessEnhancedSetrelative(((torneTec.SystemDesk.Entities.Communication.RelativeTolerance)(item)), value);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetrelative(RelativeTolerance instance)
        {
            int result;
            // Nonzero flags together with a state manager mean the state manager may have to
            // supply the value; in every other case the plain field is returned.
            if ((instance.OpenAccessEnhancedFlags > 0))
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // This class's single field comes after all inherited managed fields; if the
                    // base manages 3, this field has index 3.
                    int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.isLoaded(instance, index) == false))
                    {
                        // The state manager is asked only when the field is not loaded, and it
                        // receives the current field value as well.
                        result = sm.getIntField(instance, index, instance.relative);
                        return result;
                    }
                }
            }
            result = instance.relative;
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrelative(RelativeTolerance instance, int value)
        {
            // Zero flags or no state manager means a plain field write with nothing tracked.
            if ((instance.OpenAccessEnhancedFlags == 0))
            {
                instance.relative = value;
                return;
            }
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
            if ((sm == null))
            {
                instance.relative = value;
                return;
            }
            // Gives the state manager both the old and the new value so it can handle the change
            // itself.
            sm.setIntField(instance, (0 + OpenAccessEnhancedInheritedFieldCount), instance.relative, value);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // With 3 inherited fields, index 3 gives 0 and is handled here, while index 2 gives -1
            // and goes to the base class.
            int adjustedIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            if ((adjustedIndex != 0))
            {
                base.OpenAccessEnhancedReplaceField(index);
                return;
            }
            this.relative = this.OpenAccessEnhancedStateManager.replacingIntField(this, index);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Same index split as OpenAccessEnhancedReplaceField: only an adjusted index of 0
            // belongs to this class.
            int adjustedIndex = (index - OpenAccessEnhancedInheritedFieldCount);
            if ((adjustedIndex != 0))
            {
                base.OpenAccessEnhancedProvideField(index);
                return;
            }
            this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.relative);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static RelativeTolerance()
        {
            // One slot, because this class adds exactly one persistent field.
            OpenAccessEnhancedSlotCount = 1;
			// Has to be set before anything computes a field index, because every index and the
			// managed count add this value.
			OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Communication.TimeRangeTypeTolerance.OpenAccessEnhancedGetManagedFieldCount();
            global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            // Looks up the private field by its name, so renaming the field breaks this lookup.
            fields[0] = typeof(global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance).GetField("relative", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            global::System.Type baseType = typeof(global::torneTec.SystemDesk.Entities.Communication.TimeRangeTypeTolerance);
            // Registers the type together with its field, its base type and an instance made with
            // the protected constructor.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance), fields, baseType, new global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance());
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Inherited fields plus this one; with 3 inherited this returns 4.
            return (1 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance result = new global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance result = new global::torneTec.SystemDesk.Entities.Communication.RelativeTolerance();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // Casts the clone made by the base class back to RelativeTolerance; this class adds
            // nothing further to it.
            torneTec.SystemDesk.Entities.Communication.RelativeTolerance clone = ((torneTec.SystemDesk.Entities.Communication.RelativeTolerance)(base.OpenAccessEnhancedMemberwiseClone()));
            return clone;
        }
        
        /// <summary>
        /// Backing field for Relative, accessed through the static accessors and found by its name
        /// in the static constructor.
        /// </summary>
        private int relative;
        
        private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
        
        /// <summary>
        /// Number of managed fields declared by the base classes, read once from
        /// TimeRangeTypeTolerance in the static constructor.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        private static readonly int OpenAccessEnhancedSlotCount;
    }
}
