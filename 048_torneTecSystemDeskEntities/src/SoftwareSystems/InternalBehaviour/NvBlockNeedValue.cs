namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using System;
    using System.Collections.Generic;
    using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

    /// <summary>
    /// Defines the need for a non-volatile memory block.
    /// </summary>
    [Serializable]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [global::Telerik.OpenAccess.Persistent]
    public class NvBlockNeedValue : ServiceNeedValue, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Fields and special datamembers

        /// <summary>
        /// Backing storage for property NumberDataSets.
        /// </summary>
        private int numberDataSets = 1;
        /// <summary>
        /// Backing storage for property BlockSize.
        /// </summary>
        private int blockSize;
        /// <summary>
        /// Backing storage for property IsReadonly.
        /// </summary>
        private bool isReadonly;
        /// <summary>
        /// Backing storage for property Reliability.
        /// </summary>
        private NvBlockNeedsReliabilityEnum reliability;
        /// <summary>
        /// Backing storage for property ResistantToChangedSw.
        /// </summary>
        private bool resistantToChangedSw;
        /// <summary>
        /// Backing storage for property RestoreAtStart.
        /// </summary>
        private bool restoreAtStart;
        /// <summary>
        /// Backing storage for property WriteOnlyOnce.
        /// </summary>
        private bool writeOnlyOnce;
        /// <summary>
        /// Backing storage for property WritingFrequency.
        /// </summary>
        private int writingFrequency = 1;
        /// <summary>
        /// Backing storage for property WritingPriority.
        /// </summary>
        private NvBlockNeedsWritingPriorityEnum writingPriority;

        /// <summary>
        /// Class information singleton instance
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Number of persistent fields managed by the base classes.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of persistent fields managed by this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;
        #endregion

        #region ORM-only constructors
        /// <summary>
        /// Initializes a new instance of type NvBlockNeedValue.
        /// Do not use this constructor. This constructor is only created for ORM mapper purposes.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected NvBlockNeedValue()
        {
        }
        #endregion

        #region Generated code, do not edit
        /// <summary>
        /// Initializes a new instance of type NvBlockNeedValue.
        /// </summary>
        /// <param name="name">
        /// The name of the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/> to create.
        /// </param>
        /// <param name="owner">
        /// The owner of the newly created instance. For non-<see cref="ModelValue"/>
        /// the owner can be given by the root <see cref="ElementValue"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        /// Happens when the given name is invalid.
        /// </exception>
        /// <exception cref="InvalidOperationException">
        /// Happens when the given owner is null.
        /// </exception>
        /// <exception cref="StorageLockedException">
        /// Happens when the owner is not writeable.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// Happens when the given owner is null.
        /// </exception>
        public NvBlockNeedValue(string name, InternalBehaviourEntityValue owner)
            :
            base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of type NvBlockNeedValue.
        /// </summary>
        /// <param name="owner">
        /// The owner of the newly created instance. For non-<see cref="ModelValue"/>
        /// the owner can be given by the root <see cref="ElementValue"/>.
        /// </param>
        /// <exception cref="InvalidOperationException">
        /// Happens when the given owner is null.
        /// </exception>
        /// <exception cref="StorageLockedException">
        /// Happens when the owner is not writeable.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        /// Happens when the given owner is null.
        /// </exception>
        public NvBlockNeedValue(InternalBehaviourEntityValue owner)
            :
            this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Protected copy constructor for cloning purposes.
        /// </summary>
        /// <param name="source">
        /// The original <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/>.
        /// </param>
        /// <param name="copyProtocol">
        /// List of originally copied <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/> within the cloning process.
        /// </param>
        protected NvBlockNeedValue(NvBlockNeedValue source, ICopyProtocol copyProtocol)
            :
            base(source, copyProtocol)
        {
            this.InitializePrimitivesForCopy(source);
        }

        /// <summary>
        /// Creates a default name.
        /// </summary>
        /// <param name="owner">
        /// The owner of the <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement"/> to create the name for.
        /// </param>
        /// <param name="proposalName">
        /// A name proposal that is tried first. If <c>null</c> a recommended name will be created automatically.
        /// </param>
        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, "NvBlockNeeds", proposalName);
        }

        /// <summary>
        /// Deep copies the objects graph starting with this instance.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol to use.</param>
        /// <returns>A new deep copy of type NvBlockNeedValue.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var result = new NvBlockNeedValue(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Initializes all primitive properties of a copy.
        /// </summary>
        /// <param name="source">
        /// The element used as source of a copy.
        /// </param>
        private void InitializePrimitivesForCopy(NvBlockNeedValue source)
        {
            OpenAccessEnhancedSetnumberDataSets(this, OpenAccessEnhancedGetnumberDataSets(source));
            OpenAccessEnhancedSetblockSize(this, OpenAccessEnhancedGetblockSize(source));
            OpenAccessEnhancedSetisReadonly(this, OpenAccessEnhancedGetisReadonly(source));
            OpenAccessEnhancedSetreliability(this, OpenAccessEnhancedGetreliability(source));
            OpenAccessEnhancedSetresistantToChangedSw(this, OpenAccessEnhancedGetresistantToChangedSw(source));
            OpenAccessEnhancedSetrestoreAtStart(this, OpenAccessEnhancedGetrestoreAtStart(source));
            OpenAccessEnhancedSetwriteOnlyOnce(this, OpenAccessEnhancedGetwriteOnlyOnce(source));
            OpenAccessEnhancedSetwritingFrequency(this, OpenAccessEnhancedGetwritingFrequency(source));
            OpenAccessEnhancedSetwritingPriority(this, OpenAccessEnhancedGetwritingPriority(source));
        }

        /// <summary>
        /// Updates all primitive types of an editing value based on a library.
        /// </summary>
        /// <param name="sourceEntity">
        /// The source from which the values are updated.
        /// </param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((NvBlockNeedValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Gets or sets the number of data sets.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public int NumberDataSets
        {
            get
            {
                return OpenAccessEnhancedGetnumberDataSets(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetNumberDataSets(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="NumberDataSets"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetNumberDataSets(int value)
        {
            ElementCheckResult checkResult = this.CheckSetNumberDataSets(value);

            if (checkResult)
            {
                this.SetNumberDataSets(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="NumberDataSets"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetNumberDataSets(int value)
        {
            if (OpenAccessEnhancedGetnumberDataSets(this) != value)
            {
                OpenAccessEnhancedSetnumberDataSets(this, value);
                UpdateAfterPrimitiveChange("NumberDataSets", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="NumberDataSets"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetNumberDataSets(int value)
        {
            ElementCheckResult result = this.CheckIsNumberDataSetsWriteable();

            if (!result.IsFalse())
            {
                result = result & this.IsNumberDataSetsValid(value);
            }

            return result;
        }

        /// <summary>
        /// Checks if the value for NumberDataSets can be set.
        /// </summary>
        public ElementCheckResult CheckIsNumberDataSetsWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Determines whether the new value is valid if it should be set for NumberDataSets.
        /// </summary>
        /// <param name="value">
        /// Value to be assigned to NumberDataSets
        /// </param>
        private ElementCheckResult IsNumberDataSetsValid(int value)
        {
            if (value < 1 || value > 255)
            {
                return new ElementCheckResult(() => new CheckSetNumberDataSetsErrorMessage(), () => new CheckSetNumberDataSetsErrorException(new CheckSetNumberDataSetsErrorMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the block size of the NvBlock.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public int BlockSize
        {
            get
            {
                return OpenAccessEnhancedGetblockSize(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetBlockSize(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="BlockSize"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetBlockSize(int value)
        {
            ElementCheckResult checkResult = this.CheckSetBlockSize(value);

            if (checkResult)
            {
                this.SetBlockSize(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="BlockSize"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetBlockSize(int value)
        {
            if (OpenAccessEnhancedGetblockSize(this) != value)
            {
                OpenAccessEnhancedSetblockSize(this, value);
                UpdateAfterPrimitiveChange("BlockSize", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="BlockSize"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetBlockSize(int value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            if (!result.IsFalse())
            {
                result = result & this.IsBlockSizeValid(value);
            }

            return result;
        }

        /// <summary>
        /// Determines whether the new value is valid if it should be set for BlockSize.
        /// </summary>
        /// <param name="value">
        /// Value to be assigned to BlockSize
        /// </param>
        private ElementCheckResult IsBlockSizeValid(int value)
        {
            if (value < 0)
            {
                return new ElementCheckResult(() => new CheckSetBlockSizeErrorMessage(), () => new CheckSetBlockSizeException(new CheckSetBlockSizeErrorMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the NvBlock has readonly access
        /// by application software components.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool IsReadonly
        {
            get
            {
                return OpenAccessEnhancedGetisReadonly(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetIsReadonly(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="IsReadonly"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetIsReadonly(bool value)
        {
            ElementCheckResult checkResult = this.CheckSetIsReadonly(value);

            if (checkResult)
            {
                this.SetIsReadonly(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="IsReadonly"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetIsReadonly(bool value)
        {
            if (OpenAccessEnhancedGetisReadonly(this) != value)
            {
                OpenAccessEnhancedSetisReadonly(this, value);
                UpdateAfterPrimitiveChange("IsReadonly", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="IsReadonly"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetIsReadonly(bool value)
        {
            ElementCheckResult result = this.CheckIsIsReadonlyWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for IsReadonly can be set.
        /// </summary>
        public ElementCheckResult CheckIsIsReadonlyWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets the data backup reliability of the NvBlock.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public NvBlockNeedsReliabilityEnum Reliability
        {
            get
            {
                return OpenAccessEnhancedGetreliability(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetReliability(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="Reliability"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetReliability(NvBlockNeedsReliabilityEnum value)
        {
            ElementCheckResult checkResult = this.CheckSetReliability(value);

            if (checkResult)
            {
                this.SetReliability(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="Reliability"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetReliability(NvBlockNeedsReliabilityEnum value)
        {
            if (OpenAccessEnhancedGetreliability(this) != value)
            {
                OpenAccessEnhancedSetreliability(this, value);
                UpdateAfterPrimitiveChange("Reliability", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="Reliability"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetReliability(NvBlockNeedsReliabilityEnum value)
        {
            ElementCheckResult result = this.CheckIsReliabilityWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for Reliability can be set.
        /// </summary>
        public ElementCheckResult CheckIsReliabilityWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the NvBlock is resistant
        /// to changed software.
        /// (Default: false)
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool ResistantToChangedSw
        {
            get
            {
                return OpenAccessEnhancedGetresistantToChangedSw(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetResistantToChangedSw(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="ResistantToChangedSw"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetResistantToChangedSw(bool value)
        {
            ElementCheckResult checkResult = this.CheckSetResistantToChangedSw(value);

            if (checkResult)
            {
                this.SetResistantToChangedSw(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="ResistantToChangedSw"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetResistantToChangedSw(bool value)
        {
            if (OpenAccessEnhancedGetresistantToChangedSw(this) != value)
            {
                OpenAccessEnhancedSetresistantToChangedSw(this, value);
                UpdateAfterPrimitiveChange("ResistantToChangedSw", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="ResistantToChangedSw"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetResistantToChangedSw(bool value)
        {
            ElementCheckResult result = this.CheckIsResistantToChangedSwWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for ResistantToChangedSw can be set.
        /// </summary>
        public ElementCheckResult CheckIsResistantToChangedSwWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the value has to restored
        /// after power on.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool RestoreAtStart
        {
            get
            {
                return OpenAccessEnhancedGetrestoreAtStart(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetRestoreAtStart(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="RestoreAtStart"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetRestoreAtStart(bool value)
        {
            ElementCheckResult checkResult = this.CheckSetRestoreAtStart(value);

            if (checkResult)
            {
                this.SetRestoreAtStart(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="RestoreAtStart"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetRestoreAtStart(bool value)
        {
            if (OpenAccessEnhancedGetrestoreAtStart(this) != value)
            {
                OpenAccessEnhancedSetrestoreAtStart(this, value);
                UpdateAfterPrimitiveChange("RestoreAtStart", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="RestoreAtStart"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetRestoreAtStart(bool value)
        {
            ElementCheckResult result = this.CheckIsRestoreAtStartWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for RestoreAtStart can be set.
        /// </summary>
        public ElementCheckResult CheckIsRestoreAtStartWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets a value indicating whether the NvBlock can be written by an
        /// application software component only once.
        /// Defines the property access type
        /// "initOnlyAccess" in a non-volatile memory block.
        /// (Default: false)
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool WriteOnlyOnce
        {
            get
            {
                return OpenAccessEnhancedGetwriteOnlyOnce(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetWriteOnlyOnce(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="WriteOnlyOnce"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetWriteOnlyOnce(bool value)
        {
            ElementCheckResult checkResult = this.CheckSetWriteOnlyOnce(value);

            if (checkResult)
            {
                this.SetWriteOnlyOnce(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="WriteOnlyOnce"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetWriteOnlyOnce(bool value)
        {
            if (OpenAccessEnhancedGetwriteOnlyOnce(this) != value)
            {
                OpenAccessEnhancedSetwriteOnlyOnce(this, value);
                UpdateAfterPrimitiveChange("WriteOnlyOnce", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="WriteOnlyOnce"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetWriteOnlyOnce(bool value)
        {
            ElementCheckResult result = this.CheckIsWriteOnlyOnceWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for WriteOnlyOnce can be set.
        /// </summary>
        public ElementCheckResult CheckIsWriteOnlyOnceWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Gets or sets the number of function calls that will result in
        /// the corresponding non-volatile memory block becoming marked
        /// for backup (accumulated, e.g., by carrying out two consecutive writes
        /// to a memory block that impacts a writingFrequency value of 2).
        /// (Default: 1)
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public int WritingFrequency
        {
            get
            {
                return OpenAccessEnhancedGetwritingFrequency(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetWritingFrequency(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="WritingFrequency"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetWritingFrequency(int value)
        {
            ElementCheckResult checkResult = this.CheckSetWritingFrequency(value);

            if (checkResult)
            {
                this.SetWritingFrequency(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="WritingFrequency"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetWritingFrequency(int value)
        {
            if (OpenAccessEnhancedGetwritingFrequency(this) != value)
            {
                OpenAccessEnhancedSetwritingFrequency(this, value);
                UpdateAfterPrimitiveChange("WritingFrequency", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="WritingFrequency"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetWritingFrequency(int value)
        {
            ElementCheckResult result = this.CheckIsWritingFrequencyWriteable();

            if (!result.IsFalse())
            {
                result = result & this.IsWritingFrequencyValid(value);
            }

            return result;
        }

        /// <summary>
        /// Checks if the value for WritingFrequency can be set.
        /// </summary>
        public ElementCheckResult CheckIsWritingFrequencyWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Determines whether the new value is valid if it should be set for WritingFrequency.
        /// </summary>
        /// <param name="value">
        /// Value to be assigned to WritingFrequency
        /// </param>
        private ElementCheckResult IsWritingFrequencyValid(int value)
        {
            if (value <= 0)
            {
                return new ElementCheckResult(() => new CheckSetWritingFrequencyMessage(), () => new CheckSetWritingFrequencyException(new CheckSetWritingFrequencyMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Gets or sets the priority level for writing the NvBlock.
        /// (Default: LOW)
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public NvBlockNeedsWritingPriorityEnum WritingPriority
        {
            get
            {
                return OpenAccessEnhancedGetwritingPriority(this);
            }

            set
            {
                ElementCheckResult result = this.TrySetWritingPriority(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Tries to set the value for <see cref="WritingPriority"/> without throwing an exception on failure.
        /// </summary>
        /// <param name="value">
        /// The new value to be checked and set.
        /// </param>
        public ElementCheckResult TrySetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            ElementCheckResult checkResult = this.CheckSetWritingPriority(value);

            if (checkResult)
            {
                this.SetWritingPriority(value);
            }

            return checkResult;
        }

        /// <summary>
        /// Sets the value for <see cref="WritingPriority"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        internal void SetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            if (OpenAccessEnhancedGetwritingPriority(this) != value)
            {
                OpenAccessEnhancedSetwritingPriority(this, value);
                UpdateAfterPrimitiveChange("WritingPriority", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Checks the input for <see cref="WritingPriority"/>.
        /// </summary>
        /// <param name="value">
        /// The new value.
        /// </param>
        public ElementCheckResult CheckSetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            ElementCheckResult result = this.CheckIsWritingPriorityWriteable();

            return result;
        }

        /// <summary>
        /// Checks if the value for WritingPriority can be set.
        /// </summary>
        public ElementCheckResult CheckIsWritingPriorityWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Synchronizes this entity from the referenced LibraryElement. The
        /// referenced source within the same Package will be used. No duplicated
        /// Entities are added to the containing Package.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
            NvBlockNeed libraryLink = (NvBlockNeed)this.LibraryElementLink;

            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.IsReadonly, item => OpenAccessEnhancedSetisReadonly(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.NumberDataSets, item => OpenAccessEnhancedSetnumberDataSets(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.BlockSize, item => OpenAccessEnhancedSetblockSize(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.Reliability, item => OpenAccessEnhancedSetreliability(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.ResistantToChangedSw, item => OpenAccessEnhancedSetresistantToChangedSw(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.RestoreAtStart, item => OpenAccessEnhancedSetrestoreAtStart(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.WriteOnlyOnce, item => OpenAccessEnhancedSetwriteOnlyOnce(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.WritingFrequency, item => OpenAccessEnhancedSetwritingFrequency(this, item)));
            results.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty(() => libraryLink.WritingPriority, item => OpenAccessEnhancedSetwritingPriority(this, item)));
            return results;
        }

        /// <summary>
        /// Creates the info for the domain model tree and populates it
        /// with the properties.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            var info = base.CreateDomainClassInfo();

            info.AddPrimitiveScalarFieldInfo("numberDataSets", (IBaseElement item) => OpenAccessEnhancedGetnumberDataSets((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetnumberDataSets((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("blockSize", (IBaseElement item) => OpenAccessEnhancedGetblockSize((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetblockSize((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("isReadonly", (IBaseElement item) => OpenAccessEnhancedGetisReadonly((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetisReadonly((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("reliability", (IBaseElement item) => OpenAccessEnhancedGetreliability((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetreliability((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("resistantToChangedSw", (IBaseElement item) => OpenAccessEnhancedGetresistantToChangedSw((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetresistantToChangedSw((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("restoreAtStart", (IBaseElement item) => OpenAccessEnhancedGetrestoreAtStart((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetrestoreAtStart((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("writeOnlyOnce", (IBaseElement item) => OpenAccessEnhancedGetwriteOnlyOnce((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetwriteOnlyOnce((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("writingFrequency", (IBaseElement item) => OpenAccessEnhancedGetwritingFrequency((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetwritingFrequency((NvBlockNeedValue)item, value));
            info.AddPrimitiveScalarFieldInfo("writingPriority", (IBaseElement item) => OpenAccessEnhancedGetwritingPriority((NvBlockNeedValue)item), (item, value) => OpenAccessEnhancedSetwritingPriority((NvBlockNeedValue)item, value));

            return info;
        }

        #region ORM-generated code, do not edit.
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetblockSize(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getIntField(instance, idx, instance.blockSize);
                }
            }
            return instance.blockSize;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetblockSize(NvBlockNeedValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.blockSize, value);
                    return;
                }
            }
            instance.blockSize = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetisReadonly(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getBooleanField(instance, idx, instance.isReadonly);
                }
            }
            return instance.isReadonly;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetisReadonly(NvBlockNeedValue instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setBooleanField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.isReadonly, value);
                    return;
                }
            }
            instance.isReadonly = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetnumberDataSets(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getIntField(instance, idx, instance.numberDataSets);
                }
            }
            return instance.numberDataSets;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnumberDataSets(NvBlockNeedValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setIntField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.numberDataSets, value);
                    return;
                }
            }
            instance.numberDataSets = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static NvBlockNeedsReliabilityEnum OpenAccessEnhancedGetreliability(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return (NvBlockNeedsReliabilityEnum)om.getIntField(instance, idx, (int)instance.reliability);
                }
            }
            return instance.reliability;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreliability(NvBlockNeedValue instance, NvBlockNeedsReliabilityEnum value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setIntField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, (int)instance.reliability, (int)value);
                    return;
                }
            }
            instance.reliability = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetresistantToChangedSw(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getBooleanField(instance, idx, instance.resistantToChangedSw);
                }
            }
            return instance.resistantToChangedSw;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetresistantToChangedSw(NvBlockNeedValue instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setBooleanField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.resistantToChangedSw, value);
                    return;
                }
            }
            instance.resistantToChangedSw = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetrestoreAtStart(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getBooleanField(instance, idx, instance.restoreAtStart);
                }
            }
            return instance.restoreAtStart;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetrestoreAtStart(NvBlockNeedValue instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setBooleanField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.restoreAtStart, value);
                    return;
                }
            }
            instance.restoreAtStart = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetwriteOnlyOnce(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getBooleanField(instance, idx, instance.writeOnlyOnce);
                }
            }
            return instance.writeOnlyOnce;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwriteOnlyOnce(NvBlockNeedValue instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setBooleanField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.writeOnlyOnce, value);
                    return;
                }
            }
            instance.writeOnlyOnce = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetwritingFrequency(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return om.getIntField(instance, idx, instance.writingFrequency);
                }
            }
            return instance.writingFrequency;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwritingFrequency(NvBlockNeedValue instance, int value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setIntField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.writingFrequency, value);
                    return;
                }
            }
            instance.writingFrequency = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static NvBlockNeedsWritingPriorityEnum OpenAccessEnhancedGetwritingPriority(NvBlockNeedValue instance)
        {
            if (instance.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    int idx = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!om.isLoaded(instance, idx))
                        return (NvBlockNeedsWritingPriorityEnum)om.getIntField(instance, idx, (int)instance.writingPriority);
                }
            }
            return instance.writingPriority;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwritingPriority(NvBlockNeedValue instance, NvBlockNeedsWritingPriorityEnum value)
        {
            if (instance.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager om = instance.OpenAccessEnhancedStateManager;
                if (om != null)
                {
                    om.setIntField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, (int)instance.writingPriority, (int)value);
                    return;
                }
            }
            instance.writingPriority = value;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
           {
              case 0:
                 blockSize = OpenAccessEnhancedStateManager.replacingIntField(this, index);
                 return;
              case 1:
                 isReadonly = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                 return;
              case 2:
                 numberDataSets = OpenAccessEnhancedStateManager.replacingIntField(this, index);
                 return;
              case 3:
                 reliability = (NvBlockNeedsReliabilityEnum)OpenAccessEnhancedStateManager.replacingIntField(this, index);
                 return;
              case 4:
                 resistantToChangedSw = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                 return;
              case 5:
                 restoreAtStart = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                 return;
              case 6:
                 writeOnlyOnce = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                 return;
              case 7:
                 writingFrequency = OpenAccessEnhancedStateManager.replacingIntField(this, index);
                 return;
              case 8:
                 writingPriority = (NvBlockNeedsWritingPriorityEnum)OpenAccessEnhancedStateManager.replacingIntField(this, index);
                 return;
            }
            base.OpenAccessEnhancedReplaceField(index);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - OpenAccessEnhancedInheritedFieldCount)
           {
                case 0:
                 OpenAccessEnhancedStateManager.providedIntField(this, index, blockSize);
                 return;
                case 1:
                 OpenAccessEnhancedStateManager.providedBooleanField(this, index, isReadonly);
                 return;
                case 2:
                 OpenAccessEnhancedStateManager.providedIntField(this, index, numberDataSets);
                 return;
                case 3:
                 OpenAccessEnhancedStateManager.providedIntField(this, index, (int)reliability);
                 return;
                case 4:
                 OpenAccessEnhancedStateManager.providedBooleanField(this, index, resistantToChangedSw);
                 return;
                case 5:
                 OpenAccessEnhancedStateManager.providedBooleanField(this, index, restoreAtStart);
                 return;
                case 6:
                 OpenAccessEnhancedStateManager.providedBooleanField(this, index, writeOnlyOnce);
                 return;
                case 7:
                 OpenAccessEnhancedStateManager.providedIntField(this, index, writingFrequency);
                 return;
                case 8:
                 OpenAccessEnhancedStateManager.providedIntField(this, index, (int)writingPriority);
                 return;
            }
            base.OpenAccessEnhancedProvideField(index);
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }
        
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static new int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 9 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static NvBlockNeedValue()
        {
            OpenAccessEnhancedSlotCount = 9;
            OpenAccessEnhancedInheritedFieldCount = ServiceNeedValue.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[9];
            fields[0] = typeof(NvBlockNeedValue).GetField("blockSize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[1] = typeof(NvBlockNeedValue).GetField("isReadonly", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[2] = typeof(NvBlockNeedValue).GetField("numberDataSets", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[3] = typeof(NvBlockNeedValue).GetField("reliability", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[4] = typeof(NvBlockNeedValue).GetField("resistantToChangedSw", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[5] = typeof(NvBlockNeedValue).GetField("restoreAtStart", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[6] = typeof(NvBlockNeedValue).GetField("writeOnlyOnce", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[7] = typeof(NvBlockNeedValue).GetField("writingFrequency", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            fields[8] = typeof(NvBlockNeedValue).GetField("writingPriority", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
            System.Type superClass = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedValue);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NvBlockNeedValue), fields, superClass, new NvBlockNeedValue());
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
               NvBlockNeedValue result = new NvBlockNeedValue();
               result.OpenAccessEnhancedReplaceStateManager(sm);
               result.OpenAccessEnhancedReplaceFlags();
               return result;
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            NvBlockNeedValue result = new NvBlockNeedValue();
            result.OpenAccessEnhancedReplaceStateManager(sm);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }       
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            NvBlockNeedValue result;
            result = (NvBlockNeedValue)base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }
        #endregion
        #endregion
    }
}
