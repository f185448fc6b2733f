/*
 * A bus selector block that records the chosen signal names and sets up one bus input and its
 * outputs when it is constructed.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>Simulink bus selector: picks the listed signals out of a bus.</summary>
    public class SLBusSelector : Block
    {
        public SLBusSelector(string[] signalsList, bool outputAsBus)
            : base(BlockType.BusSelector, "Bus Selector")
        {
            SignalsList = signalsList;
            OutputAsBus = outputAsBus;
            AddInput(1);
            // Example: three signals with outputAsBus false give three outputs, and with true one
            // output. The list's length is only read when outputAsBus is false.
            for (int i = 0; i < (outputAsBus ? 1 : signalsList.Length); i++)
            {
                AddOutput(1);
            }
        }

        public string[] SignalsList { get; private set; }

        public bool OutputAsBus { get; private set; }
    }
}
