/*
 * Represents a relational-operator block that stores its operator kind and one block output data
 * object, and maps the kind to the operator number TargetLink uses.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>TargetLink relational operator.</summary>
    public class TLRelational : Block
    {
        /// <summary>
        /// Adds no ports; only the kind and the output data are set.
        /// </summary>
        public TLRelational(RelationalOperatorKindEnum operationKind)
            : base(BlockType.Relational, "Relational Operator")
        {
            OperationKind = operationKind;
            TlBlockData = new TLBlockOutputData();
        }

        public RelationalOperatorKindEnum OperationKind { get; private set; }

        public TLBlockOutputData TlBlockData { get; private set; }

        /// <summary>The operator as TargetLink numbers it (==, ~=, &lt;, &lt;=, &gt;=, &gt; from 1).</summary>
        public int GetTLOperationKind()
        {
            // Maps by enum member, not by numeric value: LessOrEqual gives 4, while Greater and
            // any kind not named above fall to the default 6.
            switch (OperationKind)
            {
                case RelationalOperatorKindEnum.Equal: return 1;
                case RelationalOperatorKindEnum.NotEqual: return 2;
                case RelationalOperatorKindEnum.Less: return 3;
                case RelationalOperatorKindEnum.LessOrEqual: return 4;
                case RelationalOperatorKindEnum.GreaterOrEqual: return 5;
                default: return 6;
            }
        }
    }
}
