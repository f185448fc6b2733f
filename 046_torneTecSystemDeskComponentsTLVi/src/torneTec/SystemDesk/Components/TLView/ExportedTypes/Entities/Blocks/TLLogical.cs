/*
 * Represents a logical-operator block that stores its operator kind and one block output data
 * object, and turns the kind into the number TargetLink uses for it.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink logical operator.</summary>
    public class TLLogical : Block
    {
        /// <summary>
        /// Adds no inputs or outputs, unlike the outport and sum blocks; only the kind and the
        /// output data are set.
        /// </summary>
        public TLLogical(LogicalOperatorKindEnum operationKind)
            : base(BlockType.Logical, "Logical Operator")
        {
            OperationKind = operationKind;
            TlBlockData = new TLBlockOutputData();
        }

        public LogicalOperatorKindEnum OperationKind { get; private set; }

        public TLBlockOutputData TlBlockData { get; private set; }

        /// <summary>The operator as TargetLink numbers it (AND, OR, NAND, NOR, XOR, NOT from 1).</summary>
        public int GetTLOperationKind()
        {
            // Maps by enum member, not by the enum's numeric values: Xor gives 5, and Not or any
            // kind not named above falls to the default 6.
            switch (OperationKind)
            {
                case LogicalOperatorKindEnum.And: return 1;
                case LogicalOperatorKindEnum.Or: return 2;
                case LogicalOperatorKindEnum.Nand: return 3;
                case LogicalOperatorKindEnum.Nor: return 4;
                case LogicalOperatorKindEnum.Xor: return 5;
                default: return 6;
            }
        }
    }
}
