using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// Simulink switch-case block: one input, an action output per case of the case conditions
    /// ("{1,2,3}") and one for the default case.
    /// </summary>
    public class SLSwitchCase : Block
    {
        public SLSwitchCase(string caseConditions)
            : base(BlockType.SwitchCase, "Switch Case")
        {
            CaseConditions = caseConditions;
            ShowDefaultCase = true;
            AddInput(1);
            string cases = caseConditions.Trim().TrimStart('{').TrimEnd('}');
            int count = cases.Trim().Length == 0 ? 0 : cases.Split(',').Length;
            for (int i = 0; i <= count; i++)
            {
                AddOutput(1);
            }
        }

        public string CaseConditions { get; private set; }

        public bool ShowDefaultCase { get; set; }

        public bool EnableZeroCrossingDetection { get; set; }
    }
}
