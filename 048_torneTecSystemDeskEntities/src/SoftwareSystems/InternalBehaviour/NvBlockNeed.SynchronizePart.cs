/*
 * Connects the nine primitive fields of NvBlockNeed to two generic mechanisms of the base classes.
 * InternalSynchronizeFromValue reads each field from an NvBlockNeedValue through a getter delegate
 * and writes it through a setter delegate. It appends each field's check results to the list the
 * base class returned. CreateDomainClassInfo registers each field under its field name with typed
 * get and set delegates, so generic code can read and write it on any NvBlockNeed. In both methods
 * the setter delegates assign the field directly rather than going through the checked TrySet
 * methods of the properties.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
#pragma warning disable 1591
    public partial class NvBlockNeed
    {
        /// <summary>
        /// Results of the base class come first in the returned list, followed by one batch per
        /// field in the order below, which starts with IsReadonly rather than following the field
        /// declaration order.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromValue(value);
            // The value must be an NvBlockNeedValue; any other SynchronizableValueElement makes
            // this cast throw InvalidCastException.
            NvBlockNeedValue blockNeedValue = (NvBlockNeedValue)value;
            // Each getter delegate captures blockNeedValue, and each setter delegate writes the
            // private field, bypassing the range checks and the change notification of the
            // property setters.
            result.AddRange(this.SynchronizePrimitiveProperty<bool>(delegate { return blockNeedValue.IsReadonly; }, delegate (bool newItem) { this.isReadonly = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<int>(delegate { return blockNeedValue.NumberDataSets; }, delegate (int newItem) { this.numberDataSets = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<int>(delegate { return blockNeedValue.BlockSize; }, delegate (int newItem) { this.blockSize = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<NvBlockNeedsReliabilityEnum>(delegate { return blockNeedValue.Reliability; }, delegate (NvBlockNeedsReliabilityEnum newItem) { this.reliability = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<bool>(delegate { return blockNeedValue.ResistantToChangedSw; }, delegate (bool newItem) { this.resistantToChangedSw = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<bool>(delegate { return blockNeedValue.RestoreAtStart; }, delegate (bool newItem) { this.restoreAtStart = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<bool>(delegate { return blockNeedValue.WriteOnlyOnce; }, delegate (bool newItem) { this.writeOnlyOnce = newItem; }));
            // WritingFrequency is assigned here without IsWritingFrequencyValid, so the setter
            // delegate itself would store a zero or negative value from the snapshot.
            result.AddRange(this.SynchronizePrimitiveProperty<int>(delegate { return blockNeedValue.WritingFrequency; }, delegate (int newItem) { this.writingFrequency = newItem; }));
            result.AddRange(this.SynchronizePrimitiveProperty<NvBlockNeedsWritingPriorityEnum>(delegate { return blockNeedValue.WritingPriority; }, delegate (NvBlockNeedsWritingPriorityEnum newItem) { this.writingPriority = newItem; }));
            return result;
        }

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Extends the class info built by ServiceNeed with entries for this class's own
            // fields.
            DomainClassInfo result = base.CreateDomainClassInfo();
            // Keys are the private field names, such as "numberDataSets", not the property names
            // passed to UpdateAfterPrimitiveChange. Each delegate casts the element to
            // NvBlockNeed, so it only works on NvBlockNeed instances. Each setter writes the field
            // without validation or notification.
            result.AddPrimitiveScalarFieldInfo<int>("numberDataSets", delegate (IBaseElement item) { return ((NvBlockNeed)item).numberDataSets; }, delegate (IBaseElement item, int value) { ((NvBlockNeed)item).numberDataSets = value; });
            result.AddPrimitiveScalarFieldInfo<int>("blockSize", delegate (IBaseElement item) { return ((NvBlockNeed)item).blockSize; }, delegate (IBaseElement item, int value) { ((NvBlockNeed)item).blockSize = value; });
            result.AddPrimitiveScalarFieldInfo<bool>("isReadonly", delegate (IBaseElement item) { return ((NvBlockNeed)item).isReadonly; }, delegate (IBaseElement item, bool value) { ((NvBlockNeed)item).isReadonly = value; });
            // Enum fields are registered with their enum type as the type argument, in the same
            // way as the int and bool fields.
            result.AddPrimitiveScalarFieldInfo<NvBlockNeedsReliabilityEnum>("reliability", delegate (IBaseElement item) { return ((NvBlockNeed)item).reliability; }, delegate (IBaseElement item, NvBlockNeedsReliabilityEnum value) { ((NvBlockNeed)item).reliability = value; });
            result.AddPrimitiveScalarFieldInfo<bool>("resistantToChangedSw", delegate (IBaseElement item) { return ((NvBlockNeed)item).resistantToChangedSw; }, delegate (IBaseElement item, bool value) { ((NvBlockNeed)item).resistantToChangedSw = value; });
            result.AddPrimitiveScalarFieldInfo<bool>("restoreAtStart", delegate (IBaseElement item) { return ((NvBlockNeed)item).restoreAtStart; }, delegate (IBaseElement item, bool value) { ((NvBlockNeed)item).restoreAtStart = value; });
            result.AddPrimitiveScalarFieldInfo<bool>("writeOnlyOnce", delegate (IBaseElement item) { return ((NvBlockNeed)item).writeOnlyOnce; }, delegate (IBaseElement item, bool value) { ((NvBlockNeed)item).writeOnlyOnce = value; });
            result.AddPrimitiveScalarFieldInfo<int>("writingFrequency", delegate (IBaseElement item) { return ((NvBlockNeed)item).writingFrequency; }, delegate (IBaseElement item, int value) { ((NvBlockNeed)item).writingFrequency = value; });
            result.AddPrimitiveScalarFieldInfo<NvBlockNeedsWritingPriorityEnum>("writingPriority", delegate (IBaseElement item) { return ((NvBlockNeed)item).writingPriority; }, delegate (IBaseElement item, NvBlockNeedsWritingPriorityEnum value) { ((NvBlockNeed)item).writingPriority = value; });
            return result;
        }
    }
#pragma warning restore 1591
}
