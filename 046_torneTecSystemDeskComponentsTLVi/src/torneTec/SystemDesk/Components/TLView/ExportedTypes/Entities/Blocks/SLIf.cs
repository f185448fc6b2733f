/*
 * An if block that fixes its port layout in the constructor: numberOfInputs scalar inputs, one
 * action output, and a second output when the else case is shown.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// Simulink if block: inputs u1..un, an action output for the if expression and, when
    /// shown, one for the else case.
    /// </summary>
    public class SLIf : Block
    {
        /// <summary>
        /// The two-argument form always shows the else case.
        /// </summary>
        public SLIf(int numberOfInputs, string ifExpression)
            : this(numberOfInputs, ifExpression, true)
        {
        }

        public SLIf(int numberOfInputs, string ifExpression, bool showElseCondition)
            : base(BlockType.If, "If")
        {
            IfExpression = ifExpression;
            ShowElseCondition = showElseCondition;
            for (int i = 0; i < numberOfInputs; i++)
            {
                AddInput(1);
            }
            // The first output is always the if action; the else output follows as the second.
            // Example: 2 inputs with else shown give 2 inputs and 2 outputs.
            AddOutput(1);
            if (showElseCondition)
            {
                AddOutput(1);
            }
        }

        public string IfExpression { get; set; }

        /// <summary>
        /// Setting this adds no output, because the constructor alone fixes the outputs.
        /// </summary>
        public string ElseIfExpression { get; set; }

        public bool ShowElseCondition { get; private set; }
    }
}
