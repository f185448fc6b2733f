/*
 * A critical section block that carries the protection mechanism it uses and adds no ports.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink critical section: protects its subsystem by a protection mechanism.</summary>
    public class TLCriticalSection : Block
    {
        public TLCriticalSection(DDProtectionMechanismID protection)
            : base(BlockType.CriticalSection, "Critical Section")
        {
            // Fixed at construction; the setter is private.
            Protection = protection;
        }

        public DDProtectionMechanismID Protection { get; private set; }
    }
}
