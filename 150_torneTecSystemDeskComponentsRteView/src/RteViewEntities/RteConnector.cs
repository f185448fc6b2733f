using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteConnector
    {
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
