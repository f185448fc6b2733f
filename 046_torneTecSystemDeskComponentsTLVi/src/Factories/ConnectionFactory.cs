/*
 * Connects ports that lie in different subsystems of a nested block diagram. It adds inport and
 * outport blocks at each level until both ends share one subsystem, then draws a single Line
 * between them. RouteSignal, RouteBusSignal and RouteFunctionCall climb by comparing
 * SubsystemLevel: the deeper side climbs alone, and on equal levels both sides climb together.
 * They rely on addParentInport and addParentOutport, which create the boundary block, wire it to
 * the current port and return the matching port on the subsystem block. The RouteExternal methods
 * instead carry one port up through every ancestor until ParentSubsystem is null.
 */
using System.Linq;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories
{
    /// <summary>
    /// Holds no state; every member is static and only changes the ports, blocks and subsystems
    /// passed to it.
    /// </summary>
    public class ConnectionFactory
    {
        /// <summary>
        /// Routes a function call (or a trigger of the subsystem) from the outport to the respective subsystem (trigger). At the place of the outport, the necessary Signal
        /// Mux. is created and used to do the connection.
        /// </summary>
        /// <param name="outport"></param>
        /// <param name="trigger"></param>
        /// <param name="name">The name of the inport and outport, if any.</param>
        public static void RouteFunctionCall(SubsystemOutput outport, SubsystemInput trigger, string name)
        {
            // muxInport is the port inside the trigger's subsystem that the call finally reaches.
            // insertPort holds the most recently created parent inport and stays null while the
            // trigger side has not climbed.
            InputPort muxInport = null;
            InputPort insertPort = null;
            TLSubsystem outputSubsystem = outport.Owner.ParentSubsystem;
            TLSubsystem triggerSubsystem = trigger.Owner.ParentSubsystem;

            // A trigger that already has a line is driven by another source, so the new call must
            // be merged with it through a mux rather than connected directly.
            if (trigger.Line != null)
            {
                // This is the block that feeds the trigger's existing line, which decides whether
                // a mux is already in place.
                Block block = trigger.Line.GetLineInputBlock();

                // An existing mux is reused by giving it one more inport, so each extra call adds
                // one input instead of another mux.
                if (block.BlockType == BlockType.SLMUX)
                {
                    SLMux mux = (SLMux)block;
                    muxInport = mux.GetNewInport();
                    ConnectionFactory.propagatePortWidth(mux.GetBlockOutput(0));
                }
                else
                {
                    // With no mux yet, one is inserted in front of the trigger: the old line is
                    // moved onto the mux's first inport, the mux output drives the trigger, and a
                    // second inport is made for the new call.
                    SLMux mux = new SLMux(0, 1u);                    
                    triggerSubsystem.AddChildBlock(mux);

                    InputPort triggerInput = mux.GetNewInport();
                    
                    Line line = trigger.Line;
                    // Retargeting the existing line keeps its source unchanged while its end moves
                    // from the trigger to the mux.
                    line.SetLineOutput(triggerInput);
                    
                    Line.Connect(mux.GetBlockOutput(0), trigger);

                    muxInport = mux.GetNewInport();
                    // Called after the new inport is added so that blocks downstream of the mux
                    // output get its current Dimension.
                    ConnectionFactory.propagatePortWidth(mux.GetBlockOutput(0));
                }
            }
            else
            {
                // A trigger without a line can take the call directly, so no mux is needed.
                muxInport = trigger;
            }

            // Each pass moves at least one side up one level. For example, with the trigger at
            // level 3 and the outport at level 1, two inports are added on the trigger side before
            // the final connect.
            while (triggerSubsystem != outputSubsystem)
            {
                if (triggerSubsystem.SubsystemLevel > outputSubsystem.SubsystemLevel)
                {
                    // The first climb starts from muxInport. Later climbs start from the port
                    // returned last, which chains the new inports level by level.
                    if (insertPort == null)
                    {                        
                        insertPort = ConnectionFactory.addParentInport(muxInport, triggerSubsystem, null, name);
                    }
                    else
                    {                        
                        insertPort = ConnectionFactory.addParentInport(insertPort, triggerSubsystem, null, name);
                    }
                    
                    // The next comparison uses the subsystem that owns the returned port's owner
                    // block.
                    triggerSubsystem = insertPort.Owner.ParentSubsystem;
                }
                else if (outputSubsystem.SubsystemLevel > triggerSubsystem.SubsystemLevel)
                {                   
                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, null, name);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
                else
                {                   
                    // Equal levels in different subsystems mean neither side contains the other,
                    // so both climb one level per pass until they reach a shared ancestor.
                    if (insertPort == null)
                    {                        
                        insertPort = ConnectionFactory.addParentInport(muxInport, triggerSubsystem, null, name);
                    }
                    else
                    {                        
                        insertPort = ConnectionFactory.addParentInport(insertPort, triggerSubsystem, null, name);
                    }
                    
                    triggerSubsystem = insertPort.Owner.ParentSubsystem;
                    
                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, null, name);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
            }

            // insertPort is still null when the trigger side never climbed, so the outport
            // connects straight to muxInport.
            if (insertPort == null)
            {
                Line.Connect(outport, muxInport);
            }
            else
            {
                Line.Connect(outport, insertPort);
            }
        }

        /// <summary>
        /// Propagates the outports linewidth to some blocks downstream.
        /// </summary>
        /// <param name="output">The outport.</param>
        private static void propagatePortWidth(OutputPort output)
        {
            // Walks downstream depth-first along every line leaving the output and copies
            // output.Dimension onto each single-output block it reaches, then recurses from that
            // block's output.
            foreach (Line line in output.Lines)
            {
                OutputPort bdPort = null;

                InputPort inport = line.GetLineOutput();
                // A subsystem input is followed through its AssociatedSimulinkBlock, so the width
                // also reaches blocks inside the subsystem.
                if (inport is SubsystemInput)
                {
                    Block associatedBlock = ((SubsystemInput)inport).AssociatedSimulinkBlock;
                    // An associated block without outports ends this branch, and so does one with
                    // several outports.
                    if (associatedBlock.GetNumberOfOutports() == 0)
                        continue;
                    if (associatedBlock.GetNumberOfOutports() > 1)
                        continue;
                    else
                    {
                        bdPort = associatedBlock.GetBlockOutput(0);
                        bdPort.Dimension = output.Dimension;
                        ConnectionFactory.propagatePortWidth(bdPort);
                    }
                }
                else
                {
                    // A block with exactly one outport takes on the width. With several outports
                    // it is unclear which one carries the signal, so the branch stops. With none,
                    // bdPort stays null and nothing is changed.
                    if (inport.Owner.GetNumberOfOutports() == 1)
                    {
                        bdPort = inport.Owner.GetBlockOutput(0);
                    }
                    else if (inport.Owner.GetNumberOfOutports() > 1)
                        continue;
                }

                // bdPort is non-null only when a single-output block was found on this line.
                if (bdPort != null)
                {
                    bdPort.Dimension = output.Dimension;
                    propagatePortWidth(bdPort);
                }
            }
        }

        /// <summary>
        /// Creates a connection from the outport to the inport. The necessary subsystem input and outport will be added.
        /// </summary>
        /// <param name="outport">The source.</param>
        /// <param name="inport">The target.</param>
        /// <param name="signalVariable">The signal variable id.</param>
        /// <param name="name">The name of the inport and outport, if any.</param>
        public static void RouteSignal(OutputPort outport, InputPort inport, DDVariableID signalVariable, string name)
        {
            // Uses the same climbing rule as RouteFunctionCall but changes no muxes.
            // signalVariable is passed down so that atomic subsystems on the path get TL ports
            // bound to it.
            TLSubsystem outputSubsystem = outport.Owner.ParentSubsystem;
            TLSubsystem inputSubsystem = inport.Owner.ParentSubsystem;

            // Ends when both ports are owned by blocks in the same subsystem. Each created port
            // replaces the current end, so the final Line.Connect joins the two outermost ports.
            while (outputSubsystem != inputSubsystem)
            {
                if (inputSubsystem.SubsystemLevel > outputSubsystem.SubsystemLevel)
                {
                    inport = ConnectionFactory.addParentInport(inport, inputSubsystem, signalVariable, name);
                    inputSubsystem = inport.Owner.ParentSubsystem;
                }
                else if (outputSubsystem.SubsystemLevel > inputSubsystem.SubsystemLevel)
                {
                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, signalVariable, name);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
                else
                {
                    inport = ConnectionFactory.addParentInport(inport, inputSubsystem, signalVariable, name);
                    inputSubsystem = inport.Owner.ParentSubsystem;

                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, signalVariable, name);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
            }

            Line.Connect(outport, inport);
        }

        /// <summary>
        /// Creates a connection from the outport to the subsystem input that is a bus. The necessary subsystem input and outport will be added.
        /// </summary>
        /// <param name="outport">The source.</param>
        /// <param name="inport">The target.</param>
        /// <param name="portName">The name of the inport and outport, if any.</param>
        /// <param name="signalCellArry">The signal cell array of the final line.</param>
        public static void RouteBusSignal(OutputPort outport, SubsystemInput inport, string portName, string signalCellArry)
        {
            // Climbs the same way as RouteSignal but passes no signal variable, so only plain SL
            // ports are added at each level, even in atomic subsystems.
            TLSubsystem outputSubsystem = outport.Owner.ParentSubsystem;
            TLSubsystem inputSubsystem = inport.Owner.ParentSubsystem;

            while (outputSubsystem != inputSubsystem)
            {
                if (inputSubsystem.SubsystemLevel > outputSubsystem.SubsystemLevel)
                {
                    inport = ConnectionFactory.addParentInport(inport, inputSubsystem, null, portName);
                    inputSubsystem = inport.Owner.ParentSubsystem;
                }
                else if (outputSubsystem.SubsystemLevel > inputSubsystem.SubsystemLevel)
                {
                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, null, portName);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
                else
                {
                    inport = ConnectionFactory.addParentInport(inport, inputSubsystem, null, portName);
                    inputSubsystem = inport.Owner.ParentSubsystem;

                    outport = ConnectionFactory.addParentOutport(outport, outputSubsystem, null, portName);
                    outputSubsystem = outport.Owner.ParentSubsystem;
                }
            }
            // Only this final line carries signalCellArry. The lines made inside addParentInport
            // and addParentOutport do not get it.
            Line.Connect(outport, inport, signalCellArry);
        }

        /// <summary>
        /// Adds an inport to the subsystem and connects it to the target port.
        /// </summary>
        /// <param name="inport">The target.</param>
        /// <param name="inportSubsystem">The subsystem to which the inport should be added.</param>
        /// <param name="signalVariable">The signal variable id.</param>
        /// <param name="name">The name of the inport, if any.</param>
        /// <returns>The new created inport</returns>
        private static SubsystemInput addParentInport(InputPort inport, TLSubsystem inportSubsystem, DDVariableID signalVariable, string name)
        {
            // The new inport takes the target's Dimension, so the boundary port matches the width
            // of the signal it feeds.
            SLInport slinport = new SLInport(inport.Dimension);
            if (name != null)
                slinport.BlockName = name;
            inportSubsystem.AddChildBlock(slinport);

            // In an atomic subsystem with a variable, a TLInport is placed between the two ports,
            // giving the chain SLInport to TLInport to target. Otherwise the SLInport feeds the
            // target directly.
            if (inportSubsystem.IsAtomic && signalVariable != null)
            {
                TLInport tlinport = new TLInport(inport.Dimension);
                inportSubsystem.AddChildBlock(tlinport);

                tlinport.TlBlockData.Variable = signalVariable;

                Line.Connect(tlinport.GetBlockOutput(0), inport);
                Line.Connect(slinport.GetBlockOutput(0), tlinport.GetBlockInput(0));
            }
            else
                Line.Connect(slinport.GetBlockOutput(0), inport);

            // Returns the port on the subsystem block that belongs to the new SLInport; the caller
            // connects to it at the next level up.
            return inportSubsystem.GetSubsystemInput(slinport);
        }

        /// <summary>
        /// Adds an outport to the subsystem and connects it to the source port.
        /// </summary>
        /// <param name="outport">The port to connect.</param>
        /// <param name="outportSubsystem">The subsystem to which the outport should be added.</param>
        /// <param name="signalVariable">The signal variable id.</param>
        /// <param name="name">The name of the outport, if any.</param>
        /// <returns>The new created outport</returns>
        private static SubsystemOutput addParentOutport(OutputPort outport, TLSubsystem outportSubsystem, DDVariableID signalVariable, string name)
        {
            // Mirrors addParentInport. The new outport takes the source's Dimension and, in the
            // atomic case, the chain runs from the source to a TLOutport to the SLOutport.
            SLOutport slinport = new SLOutport(outport.Dimension);
            if (name != null)
                slinport.BlockName = name;
            outportSubsystem.AddChildBlock(slinport);

            if (outportSubsystem.IsAtomic && signalVariable != null)
            {
                TLOutport tloutport = new TLOutport(outport.Dimension);
                outportSubsystem.AddChildBlock(tloutport);

                tloutport.TlBlockData.Variable = signalVariable;

                Line.Connect(outport, tloutport.GetBlockInput(0));
                Line.Connect(tloutport.GetBlockOutput(0), slinport.GetBlockInput(0));
            }
            else
                Line.Connect(outport, slinport.GetBlockInput(0));

            // Returns the port on the subsystem block that corresponds to the new SLOutport, which
            // becomes the source for the next level up.
            return outportSubsystem.GetSubsystemOutput(slinport);
        }

        /// <summary>
        /// Exposes the subsystem's trigger through every enclosing level with inports of width 1.
        /// externCallSubsystem must have a parent, since the first inport is added there.
        /// </summary>
        public static void RouteExternalFunctionCall(TLSubsystem externCallSubsystem)
        {
            TLSubsystem displayedSubsystem = externCallSubsystem.ParentSubsystem;
            string name = externCallSubsystem.BlockName;
            SLInport inportTop = new SLInport(1);
            // The top inport's name is the subsystem name followed by "()". Every higher-level
            // inport copies this name.
            inportTop.BlockName = name + "()";
            displayedSubsystem.AddChildBlock(inportTop);
            Line.Connect(inportTop.GetBlockOutput(0), externCallSubsystem.GetTriggerPort());

            // subsystem is the level that holds the latest inport, and displayedSubsystem is its
            // parent, where the next inport goes.
            TLSubsystem subsystem = displayedSubsystem;
            displayedSubsystem = displayedSubsystem.ParentSubsystem;
            SLInport inport = inportTop;

            while (displayedSubsystem != null)
            {
                SLInport input = new SLInport(1);
                input.BlockName = inport.BlockName;
                displayedSubsystem.AddChildBlock(input);
                // The new parent-level inport feeds the subsystem-block input that belongs to the
                // inport created one level below.
                Line.Connect(input.GetBlockOutput(0), subsystem.GetSubsystemInput(inport));
                
                inport = input;
                subsystem = displayedSubsystem;
                displayedSubsystem = displayedSubsystem.ParentSubsystem;
            }
        }

        /// <summary>
        /// Carries an external input up through all ancestors with inports of the input's Dimension
        /// and name. lineName is set only on lines created inside the loop, not on the first
        /// connection.
        /// </summary>
        public static void RouteExternalFunctionInput(SubsystemInput input, string lineName)
        {
            uint dimension = input.Dimension;
            TLSubsystem displayedSubsystem = input.Owner.ParentSubsystem;
            string name = input.Name;
            SLInport inportTop = new SLInport(dimension);
            inportTop.BlockName = name;
            displayedSubsystem.AddChildBlock(inportTop);
            Line.Connect(inportTop.GetBlockOutput(0), input);

            TLSubsystem subsystem = displayedSubsystem;
            displayedSubsystem = displayedSubsystem.ParentSubsystem;
            SLInport inport = inportTop;

            while (displayedSubsystem != null)
            {
                SLInport newinport = new SLInport(dimension);
                newinport.BlockName = inport.BlockName;
                displayedSubsystem.AddChildBlock(newinport);
                // Each new inport drives the input of the child subsystem block that matches the
                // previous level's inport.
                Line.Connect(newinport.GetBlockOutput(0), subsystem.GetSubsystemInput(inport), lineName);
                
                inport = newinport;
                subsystem = displayedSubsystem;
                displayedSubsystem = displayedSubsystem.ParentSubsystem;
            }
        }

        /// <summary>
        /// Carries an output up to the root subsystem. Each level's SLOutport is fed from the child
        /// subsystem block's output that matches the outport created one level below.
        /// </summary>
        public static void RouteExternalFunctionOutput(SubsystemOutput output)
        {
            uint dimension = output.Dimension;
            TLSubsystem displayedSubsystem = output.Owner.ParentSubsystem;
            string name = output.Name;
            SLOutport inportTop = new SLOutport(dimension);
            inportTop.BlockName = name;
            displayedSubsystem.AddChildBlock(inportTop);
            Line.Connect(output, inportTop.GetBlockInput(0));

            TLSubsystem subsystem = displayedSubsystem;
            displayedSubsystem = displayedSubsystem.ParentSubsystem;
            SLOutport inport = inportTop;

            while (displayedSubsystem != null)
            {
                SLOutport newinport = new SLOutport(dimension);
                newinport.BlockName = inport.BlockName;
                displayedSubsystem.AddChildBlock(newinport);
                // The direction is reversed compared with the input routes: the child subsystem's
                // output port is the source and the new outport at the parent level is the target.
                Line.Connect(subsystem.GetSubsystemOutput(inport), newinport.GetBlockInput(0));
                
                inport = newinport;
                subsystem = displayedSubsystem;
                displayedSubsystem = displayedSubsystem.ParentSubsystem;
            }
        }
    }
}
