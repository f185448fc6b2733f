/*
 * Writes MATLAB script text that rebuilds a tree of subsystems and blocks as a Simulink model,
 * sending every command to the given StreamWriter. createChildBlocks walks the tree depth first.
 * For each child it makes the name unique among its siblings and writes the creation command
 * chosen by block type. It then fills any size or position still at -1 from an IModelLayouter,
 * writes a Position command and any extra layouter command, and recurses into subsystem children
 * before moving on to the next sibling. After all children of one level, including their nested
 * levels, have been written, LineCreator.CreateLines gets that level's subsystem and path.
 * getBlockCreationCommand relies on getBlockOutputData and getBlockStateData for the shared
 * output.* and state.* keys.
 */
using System.IO;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Layout;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Connection;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Drawing;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToMatlab.Blocks {
    /// <summary>
    /// Holds only static members, so callers use it through CreateBlocks without creating an
    /// instance.
    /// </summary>
    public class BlockCreator {
        /// <summary>
        /// Counts written blocks over all calls, because it is static and only ever incremented,
        /// once per child block in createChildBlocks.
        /// </summary>
        private static int blockCount = 0;

        /// <summary>
        /// Uses a new DefaultModelLayouter to supply sizes, positions and extra commands for blocks
        /// that have none set, then runs the full export.
        /// </summary>
        public static void CreateBlocks(StreamWriter sw, TLSubsystem rootSubsystem) {
            IModelLayouter layouter = new DefaultModelLayouter();
            BlockCreator.CreateBlocks(sw, rootSubsystem, layouter);
        }

        /// <summary>
        /// The root subsystem itself gets no add_block command here. Only its children and their
        /// descendants are written, under a path built from the model and root names.
        /// </summary>
        public static void CreateBlocks(StreamWriter sw, TLSubsystem rootSubsystem, IModelLayouter layouter) {
            string model = rootSubsystem.Model.Name;
            string root = rootSubsystem.BlockName;
            // With a model named M and a root block named Ctrl, children are created under
            // "M/Ctrl/Subsystem/Ctrl", for example "M/Ctrl/Subsystem/Ctrl/Gain".
            BlockCreator.createChildBlocks(sw, $"{model}/{root}/Subsystem/{root}", rootSubsystem, layouter);
        }

        /// <summary>
        /// Handles one subsystem level: writes every child block in list order, recurses into
        /// children that are subsystems, and finally writes this level's lines. The sibling name
        /// set and the layout data are local, so each level starts fresh.
        /// </summary>
        private static void createChildBlocks(StreamWriter sw, string path, TLSubsystem subsystem, IModelLayouter layouter) {
            // Tracks the names already given at this level. Only keys are used, and uniqueness is
            // enforced among siblings, not across the whole model.
            Dictionary<string, string> vars = new Dictionary<string, string>();
            // One LayoutData per subsystem level, shared by every getPosition call for its
            // children, so the layouter can place siblings relative to each other.
            LayoutData layoutData = new LayoutData();
            foreach (Block block in subsystem.ChildBlockList) {
                // The suffix counter restarts at 0 for each block, so every duplicate first tries
                // the suffix _0.
                int i = 0;
                string blockName = block.BlockName;
                // Children named A, A, A_0 become A, A_0 and then A_0_0, because the third name
                // already collides and the loop appends suffixes to the block's own name.
                while (vars.ContainsKey(blockName)) {
                    blockName = block.BlockName + "_" + i++;
                }
                vars.Add(blockName, blockName);
                // The unique name is written back to the block, so the renamed value is what the
                // path below, the recursion and later uses of this block see.
                block.BlockName = blockName;
                string commandPathName = path + "/" + block.BlockName;
                // For a block type the switch does not handle this is an empty string, yet an
                // empty line and the Position command below are still written.
                string command = getBlockCreationCommand(commandPathName, block);

                // The command text holds several statements joined by "\n". WriteLine adds the
                // final line break.
                sw.WriteLine(command);

                //resize if not set
                Size size = block.DrawingSize;
                // A component of -1 means unset. Only the unset component is taken from the
                // layouter's suggestion; a set one is kept.
                if (size.Height == (-1) || size.Width == (-1)) {
                    Size suggestedBlockSize = layouter.getSize(commandPathName, block);
                    if (size.Height == (-1)) {
                        size.Height = suggestedBlockSize.Height;
                    }
                    if (size.Width == (-1)) {
                        size.Width = suggestedBlockSize.Width;
                    }
                    // Size is a value type, so the edited copy must be assigned back, or the block
                    // would keep -1.
                    block.DrawingSize = size;
                }

                //set position if not set
                Point blockPosition = block.DrawingPosition;
                // Same rule as for size: only the X or Y equal to -1 is replaced. The suggestion
                // is computed only when at least one component is unset.
                if (blockPosition.X == (-1) || blockPosition.Y == (-1)) {
                    // The layouter receives this level's shared layout data, so positions can
                    // depend on blocks already placed at this level.
                    Point suggestedPos = layouter.getPosition(commandPathName, block, layoutData);
                    if (blockPosition.X == (-1)) {
                        blockPosition.X = suggestedPos.X;
                    }
                    if (blockPosition.Y == (-1)) {
                        blockPosition.Y = suggestedPos.Y;
                    }
                    block.DrawingPosition = blockPosition;
                }

                //finally set size and position
                int left = blockPosition.X - (size.Width / 2);
                // DrawingPosition is treated as the block's centre. With X=100, Y=50, width 30 and
                // height 20, the edges are left 85, right 115, bottom 40 and top 60. Integer
                // division makes an odd width 31 span only 30.
                int right = blockPosition.X + (size.Width / 2);
                int bottom = blockPosition.Y - (size.Height / 2);
                int top = blockPosition.Y + (size.Height / 2);
                // The array is written as left, the smaller y, right, the larger y. The Position
                // command always follows the block's add_block command, so the block already
                // exists when it runs.
                sw.WriteLine("   set_param('" + commandPathName + "','Position',[" + left + " " + bottom + " " + right + " " + top + "]);");

                //some blocks need additional commands, for instance merge blocks
                string theCommand = layouter.getAdditionalFormatString(commandPathName, block);
                // A null result means the layouter has no extra command for this block, and
                // nothing is written.
                if (theCommand != null) {
                    sw.WriteLine(theCommand);
                }

                // Counts every block handled here, including those whose type produced no creation
                // command.
                blockCount++;
                //go into recursion
                if (block.BlockType == BlockType.Subsystem) {
                    // Recursion happens after the subsystem's own creation and Position commands,
                    // so its children are added inside a block that already exists in the script.
                    string newpath = path + "/" + block.BlockName;
                    createChildBlocks(sw, newpath, (TLSubsystem)block, layouter);
                }
            }
            // Runs after every child of this level, including all nested levels, has been written,
            // so the line commands come after all the blocks they may refer to.
            LineCreator.CreateLines(sw, subsystem, path);
        }

        /// <summary>
        /// Builds the MATLAB commands for one block by type: a "%" header line, add_block from the
        /// built-in or a library path, then set_param or tl_set settings. A code comment is
        /// appended for handled types only.
        /// </summary>
        private static string getBlockCreationCommand(string fullQualifiedName, Block block) {
            // Stays empty for unhandled types, which return early through the default case.
            string command = "";

            switch (block.BlockType) {
                case BlockType.Subsystem: //--------------------------------subsystem---------------------------------
                    // The cast assumes the BlockType tag matches the runtime class. A mismatch
                    // throws InvalidCastException, and the same holds for every cast below.
                    TLSubsystem subsystem = (TLSubsystem)block;

                    command = "% ---- Subsystem ----";
                    command = command + "\nadd_block('built-in/SubSystem','" + fullQualifiedName + "');";
                    // Exactly one TreatAsAtomicUnit setting is written, either on or off.
                    if (subsystem.IsAtomic == true) {
                        command = command + "\n    set_param('" + fullQualifiedName + "','TreatAsAtomicUnit','on')";
                    }
                    else {
                        command = command + "\n    set_param('" + fullQualifiedName + "','TreatAsAtomicUnit','off')";
                    }
                    break;
                case BlockType.TriggerPort: //----------------------------------------Trigger Port----------------------------------
                    // The trigger kind maps to Simulink TriggerType text. SampleTime is written
                    // for every trigger port.
                    SLTrigger port = (SLTrigger)block;

                    command = "% ---- TriggerPort ----";
                    command = command + "\nadd_block('built-in/TriggerPort','" + fullQualifiedName + "');";

                    // A kind outside the four cases writes no TriggerType, leaving the block's
                    // default.
                    switch (port.TriggerKind) {
                        case TriggerKindEnum.Either:
                            command = command + "\n    set_param('" + fullQualifiedName + "','TriggerType','either');";
                            break;
                        case TriggerKindEnum.Falling:
                            command = command + "\n    set_param('" + fullQualifiedName + "','TriggerType','falling');";
                            break;
                        case TriggerKindEnum.FunctionCall:
                            command = command + "\n    set_param('" + fullQualifiedName + "','TriggerType','function-call');";
                            break;
                        case TriggerKindEnum.Rising:
                            command = command + "\n    set_param('" + fullQualifiedName + "','TriggerType','rising');";
                            break;
                        default:
                            break;
                    }
                    // SampleTime is written as a quoted string, so its text form goes into the
                    // script unchanged.
                    command = command + "\n    set_param('" + fullQualifiedName + "','SampleTime','" + port.SampleTime + "');";
                    break;
                case BlockType.StepFunction: //----------------------------------------step function----------------------------------
                    // Writes the function names, optional classes and force flags for the step,
                    // init, term and restart functions, then the code file and any extra pointer
                    // arguments.
                    TLFunction stepFct = (TLFunction)block;

                    command = "% ---- TL_Function ----";
                    command = command + "\nadd_block('tllib/Function','" + fullQualifiedName + "');";
                    // StepFunctionClass is read without a null check, so it must be set for
                    // step-function blocks. The init, term and restart classes are optional.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','stepfunctionname','" + stepFct.StepFunctionName + "');";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','stepfunctionclass','" + stepFct.StepFunctionClass.Name + "');";

                    command = command + "\n    tl_set('" + fullQualifiedName + "','initfunctionname','" + stepFct.InitFunctionName + "');";
                    // The class line is left out when no class is set. The function name line
                    // above is written either way.
                    if (stepFct.InitFunctionClass != null) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','initfunctionclass','" + stepFct.InitFunctionClass.Name + "');";
                    }
                    // The boolean becomes 1 or 0 and is written unquoted as a number.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','forceinitfunction'," + (stepFct.ForceInitFunction ? 1 : 0) + ");";

                    command = command + "\n    tl_set('" + fullQualifiedName + "','termfunctionname','" + stepFct.TermFunctionName + "');";
                    if (stepFct.TermFunctionClass != null) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','termfunctionclass','" + stepFct.TermFunctionClass.Name + "');";
                    }
                    command = command + "\n    tl_set('" + fullQualifiedName + "','forcetermfunction'," + (stepFct.ForceTermFunction ? 1 : 0) + ");";

                    command = command + "\n    tl_set('" + fullQualifiedName + "','restartfunctionname','" + stepFct.RestartFunctionName + "');";
                    if (stepFct.RestartFunctionClass != null) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','restartfunctionclass','" + stepFct.RestartFunctionClass.Name + "');";
                    }
                    command = command + "\n    tl_set('" + fullQualifiedName + "','forcerestartfunction'," + (stepFct.ForceRestartFunction ? 1 : 0) + ");";

                    command = command + "\n    tl_set('" + fullQualifiedName + "','codefile','" + stepFct.Codefile + "');";

                    //TL_AddArguments
                    if (stepFct.AdditionalPointerArguments.Count > 0) {
                        // Builds a MATLAB cell array of variable names. The first flag suppresses
                        // the leading comma, so arguments a and b give {'a','b'}. No line is
                        // written when the list is empty.
                        bool first = true;
                        string list = "{";
                        foreach (DDVariableID item in stepFct.AdditionalPointerArguments) {
                            if (first) {
                                first = false;
                            }
                            else {
                                list = list + ",";
                            }
                            list = list + "'" + item.Name + "'";
                        }
                        list = list + "}";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','additionalarguments'," + list + ");";
                    }
                    break;
                case BlockType.Inport: //--------------------------------------Inport-----------------------------------------
                    // Plain Simulink inport. Its dimension comes from output 0, because an inport
                    // feeds the subsystem through its output.
                    command = "% ---- Inport ----";
                    command = command + "\nadd_block('built-in/Inport','" + fullQualifiedName + "');";
                    command = command + "\n   set_param('" + fullQualifiedName + "','SampleTime','" + block.SampleTime + "');";
                    // GetBlockOutput(0) must return a port here, or reading Dimension fails.
                    command = command + "\n   set_param('" + fullQualifiedName + "','PortDimensions','" + block.GetBlockOutput(0).Dimension + "');";
                    break;
                case BlockType.Outport: //-----------------------------------------Outport----------------------------------------
                    command = "% ---- Outport ----";
                    command = command + "\nadd_block('built-in/Outport','" + fullQualifiedName + "');";
                    command = command + "\n   set_param('" + fullQualifiedName + "','SampleTime','" + block.SampleTime + "');";
                    // An outport's dimension comes from its input 0.
                    command = command + "\n   set_param('" + fullQualifiedName + "','PortDimensions','" + block.GetBlockInput(0).Dimension + "');";
                    break;
                case BlockType.MUX: //-----------------------------------------Mux------------------------------------------
                    SLMux mux = (SLMux)block;

                    command = "% ---- Mux ----";
                    command = command + "\nadd_block('built-in/Mux','" + fullQualifiedName + "');";
                    // The input count comes from the mux's inports, so a block with 3 inports
                    // writes '3'.
                    command = command + "\n    set_param('" + fullQualifiedName + "','Inputs','" + mux.GetNumberOfInports() + "');";
                    break;
                case BlockType.DeMux: //--------------------------------------Demux-------------------------------------------
                    SLDemux demux = (SLDemux)block;

                    command = "% ---- Demux ----";
                    command = command + "\nadd_block('built-in/Demux','" + fullQualifiedName + "');";
                    // The output count comes from the demux's outports.
                    command = command + "\n    set_param('" + fullQualifiedName + "','Outputs','" + demux.GetNumberOfOutports() + "');";
                    break;
                case BlockType.BusCreator: //--------------------------------------Bus Creator----------------------------------
                    SLBusCreator busCreator = (SLBusCreator)block;

                    command = "% ---- BusCreator ----";
                    command = command + "\nadd_block('built-in/BusCreator','" + fullQualifiedName + "');";
                    // Uses the NumberOfInputs property rather than counting ports.
                    command = command + "\n    set_param('" + fullQualifiedName + "','Inputs','" + busCreator.NumberOfInputs + "');";
                    break;
                case BlockType.BusSelector: //-------------------------------------------Bus Selector----------------------------

                    SLBusSelector busSelector = (SLBusSelector)block;

                    command = "% ---- BusSelector ----";
                    command = command + "\nadd_block('built-in/BusSelector','" + fullQualifiedName + "');";
                    // Starts as null. C# treats null as empty in concatenation, so an empty signal
                    // array yields OutputSignals ''.
                    string signalList = null;
                    // Joins the signals with commas and no trailing comma. Signals x and y.z give
                    // "x,y.z".
                    for (int i = 0; i < busSelector.SignalsList.Length; i++) {
                        signalList = signalList + busSelector.SignalsList[i];
                        if ((i + 1) != busSelector.SignalsList.Length) {
                            signalList = signalList + ",";
                        }
                    }
                    command = command + "\n    set_param('" + fullQualifiedName + "','OutputSignals','" + signalList + "');";
                    // Writes exactly one OutputAsBus setting, on or off.
                    if (busSelector.OutputAsBus) {
                        command = command + "\n    set_param('" + fullQualifiedName + "','OutputAsBus','on');";
                    }
                    else {
                        command = command + "\n    set_param('" + fullQualifiedName + "','OutputAsBus','off');";
                    }
                    break;
                case BlockType.TL_Inport: //--------------------------------------TL_Inport-----------------------------------------------
                    TLInport inport = (TLInport)block;

                    command = "% ---- TargetLink Inport ----";
                    command = command + "\nadd_block('tllib/InPort','" + fullQualifiedName + "');";
                    // TargetLink port blocks take all their output.* settings from the shared
                    // output-data writer.
                    command = command + getBlockOutputData(fullQualifiedName, inport.TlBlockData);
                    break;
                case BlockType.TL_Outport: //---------------------------------------TL_Outport----------------------------------------
                    TLOutport outport = (TLOutport)block;

                    command = "% ---- TargetLink Outport ----";
                    command = command + "\nadd_block('tllib/OutPort','" + fullQualifiedName + "');";
                    command = command + getBlockOutputData(fullQualifiedName, outport.TlBlockData);
                    break;
                case BlockType.TL_BusInport: //-------------------------------------TL_Bus Inport-------------------------------------
                    {
                        // The braces give this case its own scope, so the bus outport case can
                        // declare another widthCounter. The counter starts at 0 and its final
                        // value is not used here.
                        ushort widthCounter = 0;
                        TLBusInport busInport = (TLBusInport)block;

                        command = "% ---- TargetLink Bus Inport ----";
                        command = command + "\nadd_block('tllib/Bus Inport','" + fullQualifiedName + "');";
                        // The command ends inside an open string literal for the data1 value and
                        // continues with the text BuildMLBlockData returns.
                        command = command + "\nset_param('" + fullQualifiedName + "','data1','";
                        // The counter is passed by ref, so the helper can update it while building
                        // the block data text.
                        command += torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection.BusPort.BuildMLBlockData(busInport, ref widthCounter);
                    }
                    break;
                case BlockType.TL_BusOutport: //-------------------------------------TL_Bus Outport-------------------------------------
                    {
                        ushort widthCounter = 0;
                        TLBusOutport busOutport = (TLBusOutport)block;

                        command = "% ---- TargetLink Bus Outport ----";
                        command = command + "\nadd_block('tllib/Bus Outport','" + fullQualifiedName + "');";
                        command = command + "\nset_param('" + fullQualifiedName + "','data1','";
                        // Same as the bus inport, but built from the outport block.
                        command += torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection.BusPort.BuildMLBlockData(busOutport, ref widthCounter);
                    }
                    break;
                case BlockType.TL_Assignment: //--------------------------------------------TL_Assignment----------------------------------------
                    TLAssignment assignment = (TLAssignment)block;

                    command = "% ---- TargetLink Assignment ----";
                    command = command + "\nadd_block('tllib/Assignment','" + fullQualifiedName + "');";
                    // Output settings come first, then the assignment-specific keys.
                    command += getBlockOutputData(fullQualifiedName, assignment.TlBlockData);

                    // Internal element indices map to 1. Any other source maps to 2.
                    if (assignment.SourceOfIndices == SourceOfElementIndices.Internal) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','elementsource',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','elementsource',2);";
                    }

                    // The booleans are written as the numbers 1 or 0. The same pattern is used for
                    // inheritscaling.
                    if (assignment.ZeroBaseIndexing == true) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','zeroidx',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','zeroidx',0);";
                    }

                    if (assignment.InheritScaling == true) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',0);";
                    }

                    // This variable is declared in the switch block's shared scope, which lets the
                    // Selector case reuse it without a declaration.
                    string elementList = null;

                    // Each element is followed by a space, so 1, 2, 3 become [1 2 3 ]. An empty
                    // array leaves null, which gives [].
                    for (int i = 0; i < assignment.Elements.Length; i++) {
                        elementList = elementList + assignment.Elements[i];
                        elementList = elementList + " ";
                    }
                    command = command + "\n    tl_set('" + fullQualifiedName + "','elements',[" + elementList + "]);";
                    break;
                case BlockType.TL_Switch: //--------------------------------------------TL_Switch----------------------------------------
                    TLSwitch swich = (TLSwitch)block;

                    command = "% ---- TargetLink Switch ----";
                    command = command + "\nadd_block('tllib/Switch','" + fullQualifiedName + "');";
                    command += getBlockOutputData(fullQualifiedName, swich.TlBlockData);

                    if (swich.TlThresholdData != null) {
                        // Reuses the output writer and renames its keys: 'output.type' becomes
                        // 'threshold.type'. The Replace matches the "','" before the key, so the
                        // block path itself is left alone.
                        command += getBlockOutputData(fullQualifiedName, swich.TlThresholdData).Replace("','output.", "','threshold.");

                        string thresholdList = null;

                        // The threshold values are written only when threshold data exists, in the
                        // same space-separated form as the other lists.
                        for (int i = 0; i < swich.Threshold.Length; i++) {
                            thresholdList = thresholdList + swich.Threshold[i];
                            thresholdList = thresholdList + " ";
                        }
                        command = command + "\n    tl_set('" + fullQualifiedName + "','threshold.value',[" + thresholdList + "]);";
                    }

                    // Less maps to 1, LessOrEqual to 2 and NotEqual to 3. Any other criterion
                    // writes no threshold.criteria line.
                    switch (swich.ThresholdCriteria) {
                        case ThresholdCriteriaEnum.Less:
                            command = command + "\n    tl_set('" + fullQualifiedName + "','threshold.criteria',1);";
                            break;
                        case ThresholdCriteriaEnum.LessOrEqual:
                            command = command + "\n    tl_set('" + fullQualifiedName + "','threshold.criteria',2);";
                            break;
                        case ThresholdCriteriaEnum.NotEqual:
                            command = command + "\n    tl_set('" + fullQualifiedName + "','threshold.criteria',3);";
                            break;
                        default:
                            break;
                    }

                    if (swich.InheritScaling == true) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',0);";
                    }
                    break;
                case BlockType.TL_UnitDelay: //--------------------------------------------TL_Delay----------------------------------------
                    TLUnitDelay delay = (TLUnitDelay)block;
                    // not supported by TL_BlockLibrary anymore
                    delay.InheritScaling = false;

                    command = "% ---- TargetLink Unit Delay ----";
                    command = command + "\nadd_block('tllib/Unit Delay','" + fullQualifiedName + "');";
                    // Output data is written first, then the sample time as dt and the state.*
                    // keys.
                    command += getBlockOutputData(fullQualifiedName, delay.TlBlockData);

                    // Here dt is quoted. The Constant case writes it unquoted.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','dt','" + delay.SampleTime + "');";
                    // The state data writer sets only the variable, class and name keys, never the
                    // width, type or scaling.
                    command += getBlockStateData(fullQualifiedName, delay.TlStateData);

                    string stateList = null;

                    // The initial state values become a space-separated numeric array, for example
                    // [0 0 ].
                    for (int i = 0; i < delay.StateInitialCondition.Length; i++) {
                        stateList = stateList + delay.StateInitialCondition[i];
                        stateList = stateList + " ";
                    }
                    command = command + "\n    tl_set('" + fullQualifiedName + "','state.initial',[" + stateList + "]);";
                    // The property was set to false above on the block object itself, so this
                    // always writes 0, and the change remains on the block after the export.
                    if (delay.InheritScaling == true) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',0);";
                    }
                    break;
                case BlockType.Selector: //--------------------------------------------Selector----------------------------------------
                    SLSelector selector = (SLSelector)block;

                    command = "% ---- Selector ----";
                    command = command + "\nadd_block('built-in/Selector','" + fullQualifiedName + "');";
                    // Zero-based or one-based index mode is set from the boolean.
                    if (selector.ZeroBaseIndexing == true) {
                        command = command + "\n   set_param('" + fullQualifiedName + "','IndexMode','Zero-based');";
                    }
                    else {
                        command = command + "\n   set_param('" + fullQualifiedName + "','IndexMode','One-based');";
                    }
                    // The index source is tested twice: here for ElementSrc, and again below to
                    // decide whether Elements is written.
                    if (selector.SourceOfIndices == SourceOfElementIndices.External) {
                        command = command + "\n   set_param('" + fullQualifiedName + "','ElementSrc','External');";
                    }
                    else {
                        command = command + "\n   set_param('" + fullQualifiedName + "','ElementSrc','Internal');";
                    }
                    // Elements are written only for internal indices. External indices arrive
                    // through a port at run time.
                    if (selector.SourceOfIndices == SourceOfElementIndices.Internal) {
                        // This reuses the elementList variable declared in the TL_Assignment case,
                        // reset to null before the list is built.
                        elementList = null;
                        for (int i = 0; i < selector.Elements.Length; i++) {
                            elementList = elementList + selector.Elements[i];
                            elementList = elementList + " ";
                        }
                        // Unlike tl_set, set_param takes the element vector as a quoted string
                        // such as '[1 3 ]'.
                        command = command + "\n    set_param('" + fullQualifiedName + "','Elements','[" + elementList + "]');";
                    }
                    // The input port width comes from input 0, which must exist.
                    command = command + "\n   set_param('" + fullQualifiedName + "','InputPortWidth','" + block.GetBlockInput(0).Dimension + "');";
                    break;
                case BlockType.TL_Sum: //--------------------------------------------TL_Sum----------------------------------------
                    TLSum sum = (TLSum)block;

                    command = "% ---- TargetLink Sum  ----";
                    command = command + "\nadd_block('tllib/Sum','" + fullQualifiedName + "');";
                    command = command + getBlockOutputData(fullQualifiedName, sum.TlBlockData);
                    // The list of signs is written as one quoted string, unchanged.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','inputs','" + sum.ListOfSigns + "');";
                    break;
                case BlockType.TL_Constant: //--------------------------------------------TL_Constant----------------------------------------
                    {
                        // Holds the value expression. It starts with "[" for the literal case and
                        // is replaced by a ddv reference when a variable is set.
                        string value = "[";
                        TLConstant constant = (TLConstant)block;

                        command = "% ---- TargetLink Constant ----";
                        command = command + "\nadd_block('tllib/Constant','" + fullQualifiedName + "');";
                        // Output settings are written only when a class or a variable is set.
                        // Otherwise the constant carries just its value and sample time.
                        if (constant.TlBlockData.Class != null || constant.TlBlockData.Variable != null) {
                            command += getBlockOutputData(fullQualifiedName, constant.TlBlockData);
                        }
                        // A variable takes precedence. The value becomes a ddv('name') expression
                        // and the literal values are ignored.
                        if (constant.TlBlockData.Variable != null) {
                            value = "ddv('" + constant.TlBlockData.Variable.Name + "')";
                        }
                        else {
                            // Literal values become an array with a trailing space per element:
                            // values 1.5 and 2 give [1.5 2 ].
                            for (int i = 0; i < constant.TlBlockData.Value.Length; i++) {
                                value = value + constant.TlBlockData.Value[i] + " ";
                            }
                            value = value + "]";
                        }
                        command = command + "\n    tl_set('" + fullQualifiedName + "','output.value'," + value + ");";
                        // The sample time is written unquoted here, so its text must form a valid
                        // MATLAB expression.
                        command = command + "\n    tl_set('" + fullQualifiedName + "','dt'," + constant.SampleTime + ");";
                        break;
                    }
                case BlockType.FunctionCallGenerator: //-------------------------------------Function-Call-Generator------------------------------
                    SLFunctionCallGenerator fcg = (SLFunctionCallGenerator)block;

                    command = "% ---- Function-Call-Generator ----";
                    // The C# "\\n" puts a backslash-n into the script, and sprintf turns it into
                    // the line break that the library block name contains.
                    command = command + "\nadd_block(sprintf('simulink/Ports &\\nSubsystems/Function-Call\\nGenerator'),'" + fullQualifiedName + "');";
                    command = command + "\n    set_param('" + fullQualifiedName + "','sample_time','" + fcg.SampleTime + "');";
                    break;
                case BlockType.TL_Task: //--------------------------------------------TL_Task----------------------------------------
                    {
                        TLTask task = (TLTask)block;

                        DDTaskID taskID = task.TaskID;
                        string taskName = taskID.Name;

                        command = "% ---- Task ----";
                        command = command + "\nadd_block('tl_rtos_lib/Task','" + fullQualifiedName + "');";
                        // TaskID must be set, because its Name is read without a check. The event
                        // line is optional.
                        command = command + "\n    tl_set('" + fullQualifiedName + "','task','" + taskName + "');";
                        if (task.EventID != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','event','" + task.EventID.Name + "');";
                        }
                        break;
                    }
                case BlockType.TL_CounterAlarm: //------------------------------------------------TL_CounterAlarm----------------------------------------
                    TLCounterAlarm counteralarm = (TLCounterAlarm)block;


                    command = "% ---- CounterAlarm ----";
                    command = command + "\nadd_block('tl_rtos_lib/CounterAlarm','" + fullQualifiedName + "');";
                    // AlarmID must be set. The port widths and tick duration are written unquoted
                    // as numbers.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','alarm','" + counteralarm.AlarmID.Name + "');";
                    // AlarmKind is written through its string form, inside quotes.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','alarmkind','" + counteralarm.AlarmKind + "');";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','startalarmportwidth'," + counteralarm.StartAlarmPortWidth + ");";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','cancelalarmportwidth'," + counteralarm.CancelAlarmPortWidth + ");";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','tickdurationinsimulation'," + counteralarm.TickDurationInSimulation + ");";
                    break;

                case BlockType.Terminator://---------------------------------Terminator------------------------------------
                    command = "% ---- Terminator  ----";
                    // Library blocks with no settings. Only their add_block line is written, plus
                    // any code comment.
                    command = command + "\nadd_block(sprintf('simulink/Sinks/Terminator'),'" + fullQualifiedName + "');";
                    break;

                case BlockType.Ground://-------------------------------------Ground-------------------------------------
                    command = "% ---- Ground  ----";
                    command = command + "\nadd_block(sprintf('simulink/Sources/Ground'),'" + fullQualifiedName + "');";
                    break;

                case BlockType.TL_DataStore://-------------------------------TL_DataStore--------------------------------
                    {
                        TLDataStore dataStore = (TLDataStore)block;
                        DDVariableID Variable = dataStore.DataStoreVariable;

                        command = "% ---- TargetLink DataStore  ----";
                        // The datastore name is always set. The output variable and initial values
                        // are written only when present.
                        command = command + "\nadd_block(sprintf('tllib/Data Store\\nMemory'),'" + fullQualifiedName + "');";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','datastorename','" + dataStore.DataStoreName + "');";
                        if (Variable != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.variable','" + Variable.Name + "');";
                        }
                        // The initial values are written as a quoted string such as '[0 1 ]', not
                        // as a numeric array.
                        if (dataStore.Initial != null) {
                            string initial = null;
                            for (int i = 0; i < dataStore.Initial.Length; i++) {
                                initial = initial + dataStore.Initial[i];
                                initial = initial + " ";
                            }
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.initial','[" + initial + "]');";
                        }
                        break;
                    }
                case BlockType.TL_DataStoreRead: //------------------------------------------TL_DataRead--------------------------------
                    {
                        TLDataStoreRead dataRead = (TLDataStoreRead)block;

                        command = "% ---- TargetLink DataStoreRead ----";
                        // Read and write blocks share the same two settings: the sample time as
                        // dt, and the data store name that links them to a data store block.
                        command = command + "\nadd_block(sprintf('tllib/Data Store\\nRead'),'" + fullQualifiedName + "');";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','dt','" + dataRead.SampleTime + "');";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','datastorename','" + dataRead.DataStoreName + "');";
                        break;
                    }
                case BlockType.TL_DataStoreWrite: //------------------------------------------TL_DataWrite--------------------------------
                    {
                        TLDataStoreWrite dataWrite = (TLDataStoreWrite)block;

                        command = "% ---- TargetLink DataStoreWrite  ----";
                        command = command + "\nadd_block(sprintf('tllib/Data Store\\nWrite'),'" + fullQualifiedName + "');";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','dt','" + dataWrite.SampleTime + "');";
                        command = command + "\n    tl_set('" + fullQualifiedName + "','datastorename','" + dataWrite.DataStoreName + "');";
                        break;
                    }
                case BlockType.TL_Merge: //------------------------------------------TL_Merge----------------------------------        
                    TLMerge merge = (TLMerge)block;

                    command = "% ---- TargetLink Merge ----";
                    command = command + "\nadd_block(sprintf('tllib/Merge'),'" + fullQualifiedName + "');";
                    // The input count comes from the block's inports and is written unquoted.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','inputs'," + merge.GetNumberOfInports() + ");";

                    if (merge.InheritScaling == true) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',1);";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','inheritscaling',0);";
                    }

                    // Unlike most TargetLink cases, the output settings come after the
                    // block-specific keys here.
                    command += getBlockOutputData(fullQualifiedName, merge.TlBlockData);
                    break;
                case BlockType.TL_CriticalSection: //------------------------------------------------TL_CriticalSection----------------------------------------
                    TLCriticalSection criticalSection = (TLCriticalSection)block;

                    command = "% ---- TargetLink Critical Section  ----";
                    command = command + "\nadd_block(sprintf('tl_rtos_lib/Critical\\nSection'),'" + fullQualifiedName + "');";
                    // Protection must be set, because its Name is read without a check.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','protection','" + criticalSection.Protection.Name + "');";
                    break;
                case BlockType.ActionPort: //---------------------------------------ActionPort------------------------------------------
                    SLActionPort actionPort = (SLActionPort)block;

                    command = "% ---- Action Port  ----";
                    command = command + "\nadd_block(sprintf('built-in/ActionPort'),'" + fullQualifiedName + "');";
                    // Held maps to 'held'. Every other behaviour maps to 'reset'.
                    if (actionPort.BehaviourOfStatesWhenExecutionIsResumed == ActionPortBehaviourEnum.Held) {
                        command = command + "\n   set_param('" + fullQualifiedName + "','InitializeStates','held');";
                    }
                    else {
                        command = command + "\n   set_param('" + fullQualifiedName + "','InitializeStates','reset');";
                    }
                    break;
                case BlockType.If: //------------------------------------------------If----------------------------------------
                    SLIf ifBlock = (SLIf)block;

                    command = "% ---- If  ----";
                    command = command + "\nadd_block(sprintf('built-in/If'),'" + fullQualifiedName + "');";
                    // NumInputs comes from the count of the Inputs collection. The else-if
                    // expression is written only when it is not null.
                    command = command + "\n    set_param('" + fullQualifiedName + "','NumInputs','" + ifBlock.Inputs.Count + "');";
                    command = command + "\n    set_param('" + fullQualifiedName + "','IfExpression','" + ifBlock.IfExpression + "');";
                    if (ifBlock.ElseIfExpression != null) {
                        command = command + "\n     set_param('" + fullQualifiedName + "','ElseIfExpressions','" + ifBlock.ElseIfExpression + "');";
                    }
                    // ShowElse is written as on or off in every case.
                    if (ifBlock.ShowElseCondition) {
                        command = command + "\n     set_param('" + fullQualifiedName + "','ShowElse','on');";
                    }
                    else {
                        command = command + "\n     set_param('" + fullQualifiedName + "','ShowElse','off');";
                    }
                    break;
                case BlockType.SwitchCase: //----------------------------------------------SwitchCase----------------------------------------
                    SLSwitchCase switchCaseBlock = (SLSwitchCase)block;

                    command = "% ---- SwitchCase  ----";
                    command = command + "\nadd_block(sprintf('built-in/SwitchCase'),'" + fullQualifiedName + "');";
                    // The case conditions are written as one quoted string, unchanged.
                    command = command + "\n     set_param('" + fullQualifiedName + "','CaseConditions','" + switchCaseBlock.CaseConditions + "');";
                    if (switchCaseBlock.EnableZeroCrossingDetection) {
                        command = command + "\n     set_param('" + fullQualifiedName + "','ZeroCross','on');";
                    }
                    else {
                        command = command + "\n     set_param('" + fullQualifiedName + "','ZeroCross','off');";
                    }
                    if (switchCaseBlock.ShowDefaultCase) {
                        command = command + "\n     set_param('" + fullQualifiedName + "','CaseShowDefault','on');";
                    }
                    else {
                        command = command + "\n     set_param('" + fullQualifiedName + "','CaseShowDefault','off');";
                    }
                    break;
                case BlockType.TL_Relational: //--------------------------------------------TL_Relational----------------------------------------
                    TLRelational relational = (TLRelational)block;

                    command = "% ---- TargetLink Relational ----";
                    // char(10) inserts the line break inside the library block name, the same
                    // effect as the \n passed through sprintf in other cases.
                    command = command + "\nadd_block(sprintf(['tllib/Relational' char(10) 'Operator']),'" + fullQualifiedName + "');";
                    // The operator code from GetTLOperationKind is written unquoted.
                    command = command + "\n    tl_set('" + fullQualifiedName + "','operator'," + relational.GetTLOperationKind() + ");";
                    // Output settings are written inline: a variable excludes the class, name and
                    // type, and neither width nor scaling is ever written.
                    if (relational.TlBlockData.Variable != null) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','output.variable','" + relational.TlBlockData.Variable.Name + "');";
                    }
                    else {
                        if (relational.TlBlockData.Class != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.class','" + relational.TlBlockData.Class.Name + "');";
                        }
                        if (relational.TlBlockData.Name != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.name','" + relational.TlBlockData.Name + "');";
                        }
                        if (relational.TlBlockData.Type != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.type','" + relational.TlBlockData.Type.Name + "');";
                        }
                    }
                    break;
                case BlockType.TL_Logical: //--------------------------------------------TL_Logical----------------------------------------
                    TLLogical logical = (TLLogical)block;

                    command = "% ---- TargetLink Logical ----";
                    command = command + "\nadd_block(sprintf(['tllib/Logical' char(10) 'Operator']),'" + fullQualifiedName + "');";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','operator'," + logical.GetTLOperationKind() + ");";
                    if (logical.TlBlockData.Variable != null) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','output.variable','" + logical.TlBlockData.Variable.Name + "');";
                    }
                    else {
                        if (logical.TlBlockData.Class != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.class','" + logical.TlBlockData.Class.Name + "');";
                        }
                        if (logical.TlBlockData.Name != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.name','" + logical.TlBlockData.Name + "');";
                        }
                        if (logical.TlBlockData.Type != null) {
                            command = command + "\n    tl_set('" + fullQualifiedName + "','output.type','" + logical.TlBlockData.Type.Name + "');";
                        }
                    }
                    break;
                case BlockType.TL_CustomCode: //--------------------------------------------TL_CustomCode----------------------------------------
                    TLCustomCode customCode = (TLCustomCode)block;
                    command = "% ---- TargetLink CustomCode block ----";
                    command = command + "\nadd_block(sprintf('tllib/Custom Code Block'),'" + fullQualifiedName + "');";
                    // After the block is added, tl_build_customcode_sfcn is run on it by path.
                    command = command + "\ntl_build_customcode_sfcn('Block','" + fullQualifiedName + "')";
                    break;

                case BlockType.TL_AddFile: //--------------------------------------------TL_AddFile----------------------------------------
                    TLAddFile addFile = (TLAddFile)block;
                    command = "% ---- TargetLink ADD_File Block ----";
                    command = command + "\nadd_block(sprintf('tllib/Addfile'),'" + fullQualifiedName + "');";
                    command = command + "\n    tl_set('" + fullQualifiedName + "','codefile','" + addFile.FileName + "');";
                    string AddFileMode = "";
                    // All maps to 2, Header to 3 and Code to 1. Any other mode leaves the string
                    // empty, so nothing follows the last comma of the addfilemode call.
                    switch (addFile.AddFileMode) {
                        case FileModeEnum.All:
                            AddFileMode = "2";
                            break;
                        case FileModeEnum.Header:
                            AddFileMode = "3";
                            break;
                        case FileModeEnum.Code:
                            AddFileMode = "1";
                            break;
                        default:
                            break;
                    }
                    command = command + "\n    tl_set('" + fullQualifiedName + "','addfilemode'," + AddFileMode + ");";
                    // Visible maps to 1. Every other visibility maps to 0.
                    if (addFile.Visibility == AddFileBlockVisibilityEnum.Visible) {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','visible'," + 1 + ");";
                    }
                    else {
                        command = command + "\n    tl_set('" + fullQualifiedName + "','visible'," + 0 + ");";
                    }
                    break;
                default:
                    // Returns the empty string at once, so unhandled types also skip the code
                    // comment.
                    return command;
            }
            // An empty comment writes nothing.
            if (block.CodeComment != "") {
                // Backslashes are doubled first; otherwise the \n added for line breaks would be
                // doubled as well. % becomes %% for sprintf and ' becomes '' for the MATLAB
                // string. For example, a 50% value written as 50%% is printed by sprintf as 50%
                // again.
                string code = block.CodeComment.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("%", "%%").Replace("'", "''");
                command = command + "\n    tl_set('" + fullQualifiedName + "','codecomment',sprintf('" + code + "'));";
            }
            return command;
        }

        /// <summary>
        /// Writes the state data under the state.* keys and never writes width, type or scaling.
        /// </summary>
        private static string getBlockStateData(string fullQualifiedName, TLBlockOutputData data) {
            // Returns an empty string when no variable, class or name is set, so the caller
            // appends nothing.
            string command = "";
            // A variable takes precedence. When it is set, the class and name are not written.
            if (data.Variable != null) {
                command = command + "\n    tl_set('" + fullQualifiedName + "','state.variable','" + data.Variable.Name + "');";
            }
            else {
                if (data.Class != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','state.class','" + data.Class.Name + "');";
                }
                if (data.Name != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','state.name','" + data.Name + "');";
                }
            }
            return command;
        }

        private static string getBlockOutputData(string fullQualifiedName, TLBlockOutputData data) {
            // Builds the output.* keys. A variable alone defines the output. Without one, class,
            // name and address are written when set, width and type always, and scaling either by
            // name or as explicit lsb, offset and arb arrays.
            string command = "";


            //set tl output data
            if (data.Variable != null) {
                // When a variable is set, only this line is written. Width, type and scaling are
                // left to the variable.
                command = command + "\n    tl_set('" + fullQualifiedName + "','output.variable','" + data.Variable.Name + "');";
            }
            else {
                if (data.Class != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.class','" + data.Class.Name + "');";
                }
                // Width is nullable. An unset width is written as 1, and the value is written
                // unquoted.
                if (data.Width != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.width'," + data.Width.Value + ");";
                }
                else {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.width'," + 1 + ");";
                }
                if (data.Name != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.name','" + data.Name + "');";
                }
                // The address is written only when it is neither null nor empty.
                if (!string.IsNullOrEmpty(data.Address)) {
                    command += "\n    tl_set('" + fullQualifiedName + "','output.address','" + data.Address + "');";
                }

                // An unset type falls back to 'Int16'.
                if (data.Type != null) {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.type','" + data.Type.Name + "');";
                }
                else {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.type','Int16');";
                }
                // A scaling object with a null or empty name is treated like no scaling, and the
                // explicit lsb, offset and arb arrays are written instead.
                if (data.Scaling != null && data.Scaling.Name != null && data.Scaling.Name != "") {
                    command = command + "\n    tl_set('" + fullQualifiedName + "','output.scaling','" + data.Scaling.Name + "');";
                }
                else {
                    string lsbList = "\n    tl_set('" + fullQualifiedName + "','output.lsb',[";
                    string offsetList = "\n    tl_set('" + fullQualifiedName + "','output.offset',[";
                    string arbList = "\n    tl_set('" + fullQualifiedName + "','output.arb',[";
                    // The loop runs over the length of Lsb and reads Offset and Arb at the same
                    // index, so both must be at least as long as Lsb. Lsb {0.5, 1}, Offset {0, 2}
                    // and Arb {true, false} give [0.5 1 ], [0 2 ] and [1 0 ].
                    for (int i = 0; i < data.Lsb.Length; i++) {
                        lsbList = lsbList + data.Lsb[i] + " ";
                        offsetList = offsetList + data.Offset[i] + " ";
                        // Each arb flag becomes 1 or 0 followed by a space.
                        arbList += data.Arb[i] ? "1 " : "0 ";
                    }
                    lsbList = lsbList + "]);";
                    offsetList = offsetList + "]);";
                    arbList += "]);";
                    command = command + lsbList + offsetList + arbList;
                }
            }
            return command;
        }
    }
}
