/*
 * Links output ports to input ports under signal and status symbol names. AddInput and AddOutput
 * append without checking for null or duplicates, so the same port can appear twice in one list.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteConnector
    {
        public string FeedbackStatusSymbolName { get; set; }
        public string SignalStatusSymbolName { get; set; }
        public string SignalSymbolName { get; set; }
        public List<RtePort> Inputs { get; set; } = new List<RtePort>();
        public List<RtePort> Outputs { get; set; } = new List<RtePort>();

        public void AddInput(RtePort port)
        {
            Inputs.Add(port);
        }

        public void AddOutput(RtePort port)
        {
            Outputs.Add(port);
        }
    }
}
