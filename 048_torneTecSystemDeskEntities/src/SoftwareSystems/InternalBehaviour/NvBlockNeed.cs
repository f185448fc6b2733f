/*
 * Holds the settings of a non-volatile data block need as nine primitive fields on top of
 * ServiceNeed, persisted through the ORM. Every field follows the same chain. The property setter
 * calls TrySetX, which runs CheckSetX: writeability first, then a range check for three of the
 * fields. TrySetX calls SetX only when that result is true, and the setter then passes the result
 * to EvaluateResultForException. SetX writes the field and calls UpdateAfterPrimitiveChange with
 * the property name only when the value actually changes, while getters return the field without
 * any check.
 */
using System;

using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Class containing the characteristics of non-volatile data.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public partial class NvBlockNeed : ServiceNeed
    {

        /// <summary>
        /// Kept for the ORM; the Obsolete attribute makes any direct call from code raise a
        /// compiler warning.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected NvBlockNeed()
        {
        }

        public NvBlockNeed(String name, Namespace owner) : base(name, owner)
        {
        }

        /// <summary>
        /// Passes a null proposal name to DefaultName, which asks Namespace.CreateNewDefaultName
        /// for a name within owner using "NvBlockNeeds", then chains to the named constructor.
        /// </summary>
        public NvBlockNeed(Namespace owner) : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Starts at 1 because IsNumberDataSetsValid rejects values outside 1 to 255; field
        /// initializers run in every constructor, so a new element holds a valid value without
        /// passing through the setter.
        /// </summary>
        private int numberDataSets = 1;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public int NumberDataSets
        {
            get
            {
                return numberDataSets;
            }
            set
            {
                // The result goes to EvaluateResultForException, which receives the exception
                // factory carried by a failed check; callers that want the result returned instead
                // use TrySetNumberDataSets.
                ElementCheckResult resultOfChange = TrySetNumberDataSets(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetNumberDataSets(int value)
        {
            ElementCheckResult resultOfChange = CheckSetNumberDataSets(value);
            // The check result is used as a condition, so the field is written only when every
            // check passed; the result is returned either way.
            if (resultOfChange)
                SetNumberDataSets(value);
            return resultOfChange;
        }

        internal void SetNumberDataSets(int value)
        {
            // An equal value returns without calling UpdateAfterPrimitiveChange, so a no-op
            // assignment raises no change.
            if (this.numberDataSets != value)
            {
                this.numberDataSets = value;
                // The property name is passed here, while CreateDomainClassInfo registers the
                // field name "numberDataSets".
                UpdateAfterPrimitiveChange("NumberDataSets", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        public ElementCheckResult CheckSetNumberDataSets(int value)
        {
            // Writeability is checked first, and the range check runs only when that did not fail,
            // so a non-writeable element reports that failure rather than a range error.
            ElementCheckResult result = CheckIsWriteable();
            if (result != false)
                result &= IsNumberDataSetsValid(value);
            return result;
        }

        private ElementCheckResult IsNumberDataSetsValid(int value)
        {
            // Accepts 1 to 255 inclusive: 0 and 256 fail, 1 and 255 pass. The message and
            // exception are only created when the delegates are invoked.
            if (value < 1 || value > 255)
                return new ElementCheckResult(delegate { return new SoftwareSystems.Messages.CheckSetNumberDataSetsErrorMessage(); },
                                                   delegate { return new SoftwareSystems.Exceptions.CheckSetNumberDataSetsErrorException(new SoftwareSystems.Messages.CheckSetNumberDataSetsErrorMessage()); });
            // Returned as the passing result, which the &= in CheckSetNumberDataSets combines with
            // the writeability result.
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// No initializer, so a new element starts at 0, which IsBlockSizeValid accepts.
        /// </summary>
        private int blockSize;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public int BlockSize
        {
            get
            {
                return blockSize;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetBlockSize(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        /// <summary>
        /// Same Check-then-Set pattern as TrySetNumberDataSets.
        /// </summary>
        public ElementCheckResult TrySetBlockSize(int value)
        {
            ElementCheckResult resultOfChange = CheckSetBlockSize(value);
            if (resultOfChange)
                SetBlockSize(value);
            return resultOfChange;
        }

        internal void SetBlockSize(int value)
        {
            if (this.blockSize != value)
            {
                this.blockSize = value;
                // Notifies with "BlockSize" only after the field has actually changed.
                UpdateAfterPrimitiveChange("BlockSize", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        public ElementCheckResult CheckSetBlockSize(int value)
        {
            // As for NumberDataSets, the range check is skipped when writeability already failed.
            ElementCheckResult result = CheckIsWriteable();
            if (result != false)
                result &= IsBlockSizeValid(value);
            return result;
        }

        private ElementCheckResult IsBlockSizeValid(int value)
        {
            // Zero is a valid block size; only negative values fail, for example -1, and there is
            // no upper limit.
            if (value < 0)
                return new ElementCheckResult(delegate { return new SoftwareSystems.Messages.CheckSetBlockSizeErrorMessage(); },
                                                    delegate { return new SoftwareSystems.Exceptions.CheckSetBlockSizeException(new SoftwareSystems.Messages.CheckSetBlockSizeErrorMessage()); });
            return ElementCheckResult.Empty;
        }

        private bool isReadonly;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool IsReadonly
        {
            get
            {
                return isReadonly;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetIsReadonly(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetIsReadonly(bool value)
        {
            ElementCheckResult resultOfChange = CheckSetIsReadonly(value);
            if (resultOfChange)
                SetIsReadonly(value);
            return resultOfChange;
        }

        internal void SetIsReadonly(bool value)
        {
            if (this.isReadonly != value)
            {
                this.isReadonly = value;
                UpdateAfterPrimitiveChange("IsReadonly", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// No check beyond CheckIsWriteable, so both true and false are accepted on a writeable
        /// element.
        /// </summary>
        public ElementCheckResult CheckSetIsReadonly(bool value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// No initializer, so a new element starts at the enum's zero value.
        /// </summary>
        private NvBlockNeedsReliabilityEnum reliability;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public NvBlockNeedsReliabilityEnum Reliability
        {
            get
            {
                return reliability;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetReliability(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetReliability(NvBlockNeedsReliabilityEnum value)
        {
            ElementCheckResult resultOfChange = CheckSetReliability(value);
            if (resultOfChange)
                SetReliability(value);
            return resultOfChange;
        }

        internal void SetReliability(NvBlockNeedsReliabilityEnum value)
        {
            if (this.reliability != value)
            {
                this.reliability = value;
                UpdateAfterPrimitiveChange("Reliability", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Only writeability is checked, so any value of the enum type is accepted.
        /// </summary>
        public ElementCheckResult CheckSetReliability(NvBlockNeedsReliabilityEnum value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Defaults to false; like the other bool fields it has no value check.
        /// </summary>
        private bool resistantToChangedSw;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool ResistantToChangedSw
        {
            get
            {
                return resistantToChangedSw;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetResistantToChangedSw(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetResistantToChangedSw(bool value)
        {
            ElementCheckResult resultOfChange = CheckSetResistantToChangedSw(value);
            if (resultOfChange)
                SetResistantToChangedSw(value);
            return resultOfChange;
        }

        internal void SetResistantToChangedSw(bool value)
        {
            if (this.resistantToChangedSw != value)
            {
                this.resistantToChangedSw = value;
                UpdateAfterPrimitiveChange("ResistantToChangedSw", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Only writeability is checked.
        /// </summary>
        public ElementCheckResult CheckSetResistantToChangedSw(bool value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        private bool restoreAtStart;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool RestoreAtStart
        {
            get
            {
                return restoreAtStart;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetRestoreAtStart(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetRestoreAtStart(bool value)
        {
            ElementCheckResult resultOfChange = CheckSetRestoreAtStart(value);
            if (resultOfChange)
                SetRestoreAtStart(value);
            return resultOfChange;
        }

        internal void SetRestoreAtStart(bool value)
        {
            if (this.restoreAtStart != value)
            {
                this.restoreAtStart = value;
                UpdateAfterPrimitiveChange("RestoreAtStart", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Only writeability is checked, as for the other bool fields.
        /// </summary>
        public ElementCheckResult CheckSetRestoreAtStart(bool value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        private bool writeOnlyOnce;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public bool WriteOnlyOnce
        {
            get
            {
                return writeOnlyOnce;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetWriteOnlyOnce(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetWriteOnlyOnce(bool value)
        {
            ElementCheckResult resultOfChange = CheckSetWriteOnlyOnce(value);
            if (resultOfChange)
                SetWriteOnlyOnce(value);
            return resultOfChange;
        }

        internal void SetWriteOnlyOnce(bool value)
        {
            if (this.writeOnlyOnce != value)
            {
                this.writeOnlyOnce = value;
                UpdateAfterPrimitiveChange("WriteOnlyOnce", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Only writeability is checked; setting this flag does not itself block later writes of
        /// other fields here.
        /// </summary>
        public ElementCheckResult CheckSetWriteOnlyOnce(bool value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Starts at 1 because IsWritingFrequencyValid rejects zero and negative values, so a new
        /// element holds a valid value.
        /// </summary>
        private int writingFrequency = 1;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public int WritingFrequency
        {
            get
            {
                return writingFrequency;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetWritingFrequency(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetWritingFrequency(int value)
        {
            ElementCheckResult resultOfChange = CheckSetWritingFrequency(value);
            if (resultOfChange)
                SetWritingFrequency(value);
            return resultOfChange;
        }

        internal void SetWritingFrequency(int value)
        {
            if (this.writingFrequency != value)
            {
                this.writingFrequency = value;
                UpdateAfterPrimitiveChange("WritingFrequency", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        public ElementCheckResult CheckSetWritingFrequency(int value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // The range check runs only if the element is writeable, as in the other checked
            // fields.
            if (result != false)
                result &= IsWritingFrequencyValid(value);
            return result;
        }

        private ElementCheckResult IsWritingFrequencyValid(int value)
        {
            // Unlike BlockSize, zero fails here: 0 and -5 are rejected, 1 is the smallest accepted
            // value, and there is no upper limit.
            if (value <= 0)
                return new ElementCheckResult(delegate { return new SoftwareSystems.Messages.CheckSetWritingFrequencyMessage(); },
                                                    delegate { return new SoftwareSystems.Exceptions.CheckSetWritingFrequencyException(new SoftwareSystems.Messages.CheckSetWritingFrequencyMessage()); });
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// No initializer, so a new element starts at the enum's zero value.
        /// </summary>
        private NvBlockNeedsWritingPriorityEnum writingPriority;
        [UncheckedGetter]
        [PropertyChangedEvent]
        public NvBlockNeedsWritingPriorityEnum WritingPriority
        {
            get
            {
                return writingPriority;
            }
            set
            {
                ElementCheckResult resultOfChange = TrySetWritingPriority(value);
                BaseElement.EvaluateResultForException(resultOfChange);
            }
        }

        public ElementCheckResult TrySetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            ElementCheckResult resultOfChange = CheckSetWritingPriority(value);
            if (resultOfChange)
                SetWritingPriority(value);
            return resultOfChange;
        }

        internal void SetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            if (this.writingPriority != value)
            {
                this.writingPriority = value;
                UpdateAfterPrimitiveChange("WritingPriority", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Only writeability is checked, so any value of the enum type is accepted.
        /// </summary>
        public ElementCheckResult CheckSetWritingPriority(NvBlockNeedsWritingPriorityEnum value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }
    }
}
