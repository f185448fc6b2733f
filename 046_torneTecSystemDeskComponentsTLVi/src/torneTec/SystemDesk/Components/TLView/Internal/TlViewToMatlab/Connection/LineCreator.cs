/*
 * Writes one MATLAB add_line command per line of a subsystem into an already open writer, joining
 * a source block port to a target block port inside the given model path. Lines that carry a name
 * get two more commands, which look up the source block's port handles and set the name on that
 * outport's line.
 */
using System;

using System.IO;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Connection
{
    public class LineCreator
    {
        #region API

        public static void CreateLines(StreamWriter sw, TLSubsystem subsystem, String path)
        {
            sw.WriteLine("% ---- Lines ----");
            foreach (Line line in subsystem.Lines)
            {
                OutputPort input = line.GetLineInput();
                String blockName1 = input.Owner.BlockName;
                // Port numbers are zero-based here but one-based in the script, so an output with
                // Number 0 becomes source "B/1".
                uint port1 = input.Number + 1;

                InputPort output = line.GetLineOutput();
                String blockName2 = output.Owner.BlockName;
                uint port2 = output.Number + 1;

                string source = (blockName1 + "/" + port1);
                string target;
                // Trigger inputs are addressed by kind instead of by number: an Ifaction-kind
                // trigger gives "X/Ifaction", and any other kind gives "X/Trigger".
                if (output is SubsystemTriggerInput)
                {
                    SubsystemTriggerInput trigger = (SubsystemTriggerInput)output;
                    
                    if (trigger.Kind == TriggerBlockKind.Ifaction)
                    {
                        target = (blockName2 +"/Ifaction");
                    }
                    else
                    {
                        target = (blockName2 + "/Trigger");
                    }
                }
                else
                {
                    target = (blockName2 + "/" + port2);
                }

                sw.WriteLine("add_line('" + path + "','" + source + "','" + target + "','autorouting','on');");
                // The name is set through the source block's outport handle, using the same
                // one-based port1 as the add_line call above.
                if (!String.IsNullOrEmpty(line.Name))
                {
                    sw.WriteLine("d = get_param('" + path + "/" + blockName1 + "','PortHandles');");
                    sw.WriteLine("set_param(get_param(d.Outport(" + port1 + "),'Line'),'Name','" + line.Name + "');");
                }
            }
        }
        #endregion
    }
}
