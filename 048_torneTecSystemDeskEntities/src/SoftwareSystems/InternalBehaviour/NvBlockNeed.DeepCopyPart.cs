/*
 * Copies an NvBlockNeed. DeepCopy returns the copy already held in the copy protocol for this
 * element, or builds one through the copy constructor. That constructor hands the protocol to the
 * ServiceNeed base and then copies the nine primitive fields. ShallowEntityUpdate reuses the same
 * field copy to overwrite this element's primitives from another element before the base class
 * updates its own state.
 */
using System;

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
        protected NvBlockNeed(NvBlockNeed source, ICopyProtocol copyProtocol) : base((ServiceNeed)source, copyProtocol)
        {
            InitializePrimitivesForCopy(source);
        }

        private static string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, "NvBlockNeeds", proposalName);
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Reuses a copy already recorded in the protocol, so an element reached twice during
            // one copy operation is not copied twice.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            NvBlockNeed result = new NvBlockNeed(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Assigns the fields directly, so the range checks of the TrySet methods and
        /// UpdateAfterPrimitiveChange are not run, and values are taken from the source as they
        /// are.
        /// </summary>
        private void InitializePrimitivesForCopy(NvBlockNeed source)
        {
            numberDataSets = source.numberDataSets;
            blockSize = source.blockSize;
            isReadonly = source.isReadonly;
            reliability = source.reliability;
            resistantToChangedSw = source.resistantToChangedSw;
            restoreAtStart = source.restoreAtStart;
            writeOnlyOnce = source.writeOnlyOnce;
            writingFrequency = source.writingFrequency;
            writingPriority = source.writingPriority;
        }

        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The unchecked cast means a source of another type throws InvalidCastException; the
            // primitives are copied before the base update runs.
            InitializePrimitivesForCopy((NvBlockNeed)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
    }
#pragma warning restore 1591
}
