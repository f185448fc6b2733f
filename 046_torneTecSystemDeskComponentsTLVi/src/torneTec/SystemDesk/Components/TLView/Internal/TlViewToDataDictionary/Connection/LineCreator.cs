/*
 * Writes the lines of one subsystem into the data dictionary. For each line, the block variable at
 * the line's input-port end gets a reference to the handle of its output-port end. A named line
 * also gives its name as the signal name to both block variables. Only the subsystem's own lines
 * are handled; ModelCreator calls this once per nested subsystem, after all blocks are created.
 */
using System;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Connection
{
    public class LineCreator
    {
        public static void CreateLines(TLSubsystem subsystem)
        {
            UInt16 returnValue = 0;
            foreach (Line line in subsystem.Lines)
            {
                OutputPort lineSource = line.GetLineInput();
                InputPort lineTarget = line.GetLineOutput();

                // output port in DD = signalSourceBlockVar
                DSCDDBlockVariable signalSourceBlockVar = 
                    new DSCDDBlockVariable(lineTarget.DDHandle);
                // input port in DD = signalDestinationBlockVar
                DSCDDBlockVariable signalDestinationBlockVar = 
                    new DSCDDBlockVariable(lineSource.DDHandle);
                // A line whose target port has no data dictionary handle is skipped entirely, so
                // it gets neither a reference nor a signal name.
                if (signalSourceBlockVar.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    returnValue = signalSourceBlockVar.SetBlockVariableRef(
                        lineSource.DDHandle);

                    // A null or empty Name means the line only gets the reference and no signal
                    // names are written.
                    if (!String.IsNullOrEmpty(line.Name))
                    {
                        returnValue |= signalSourceBlockVar.SetSignalName(line.Name);
                        string signalName = null;
                        returnValue |= signalDestinationBlockVar.GetSignalName(ref signalName);
                        if (signalName != null)
                        {
                            Boolean isEqual = (signalName == line.Name);
                        }
                        returnValue |= signalDestinationBlockVar.SetSignalName(line.Name);
                    }
                }
            }

        }
    }
}
