/*
 * Writes a block-diagram model into a data dictionary through the dsdddotnetapi objects.
 * CreateBlocks walks a subsystem's child blocks depth first. Each nested subsystem becomes a block
 * group with group info and a variable group of its own, and each other block becomes a block
 * object. That object's inputs, outputs, parameters, states and work entries become block
 * variables, followed by type-specific settings from one large switch. Dictionary handles created
 * along the way are written back onto the model objects and read by later steps, so port variables
 * come before type-specific data and nested subsystems are filled before their group ports.
 * Library status codes are checked or OR-combined and, when nonzero, reported through
 * MessageService as an internal error while processing continues.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using dsdddotnetapi;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Blocks
{
    /// <summary>
    /// Holds only static members, so every call shares the blockCount counter across subsystems and
    /// across repeated exports in the same process; nothing in this class resets it.
    /// </summary>
    public class BlockCreator
    {
        /// <summary>
        /// Running counter that gives block objects distinct names of the form "Type#n".
        /// CreateBlock advances it just before building the name, and CreateBlocks advances it
        /// again after each child, subsystems included. Starting from 0, a first Inport gets
        /// "Inport#1" and the counter then becomes 2. A following Outport then gets "Outport#3".
        /// </summary>
        private static int blockCount;

        /// <summary>
        ///   Public method for creation of blocks.
        /// </summary>
        /// <param name="subsystem">the subsystem whose blocks should be created inside the data dictionary</param>
        /// <param name="blockGroup">the parent group of the blocks</param>
        /// <param name="subsystemVaraiableGroup">the parent variableGroup of the block variables</param>
        public static void CreateBlocks(TLSubsystem subsystem, DSCDDBlockGroup blockGroup,
                    DSCDDVariableGroup subsystemVaraiableGroup)
        {
            // Acts as a set of the names already given in this subsystem, with key and value the
            // same string. Names only have to be unique among siblings, because each recursive
            // call starts with its own empty dictionary.
            Dictionary<string, string> blockNames = new Dictionary<string, string>();
            foreach (Block block in subsystem.ChildBlockList)
            {
                // The suffix counter restarts at 0 for each block, so three siblings named "Gain"
                // become "Gain", "Gain_0" and "Gain_1". A candidate that is itself taken, for
                // instance by an existing sibling called "Gain_0", is skipped and the next number
                // is tried.
                int duplicate = 0;
                string newName = block.BlockName;
                while (blockNames.ContainsKey(newName))
                {
                    newName = block.BlockName + "_" + duplicate++;
                }

                blockNames.Add(newName, newName);
                // The model object is renamed in place, so every later step that reads BlockName
                // sees the unique name. This includes the block group name, the variable group
                // name and SetBlockName in CreateBlock.
                block.BlockName = newName;
                // Subsystems never go to CreateBlock, whose switch treats a subsystem as an
                // internal error. They get a block group and a variable group of their own
                // instead.
                if (block.BlockType == BlockType.Subsystem)
                {
                    ushort error = 0;
                    // The cast relies on the BlockType check above; a block whose type says
                    // Subsystem but which is not a TLSubsystem throws InvalidCastException here.
                    TLSubsystem newSubsystem = (TLSubsystem)block;

                    DSCDDBlockGroup subSubsystemBlockGroup = CreateNewSubsystemBlockGroup(newSubsystem, blockGroup,
                        newSubsystem.IsAtomic, newSubsystem.IsRoot);
                    // Each nested subsystem gets a child variable group named after it, and the
                    // recursive call places the variables generated for its blocks there. The
                    // status written to error by this call is not examined.
                    DSCDDVariableGroup subsystemVariableGroup = subsystemVaraiableGroup.AddVariableGroup(newSubsystem.BlockName, ref error, true);
                    // The recursion is depth first, so the whole nested tree is written before the
                    // next sibling. The group ports are added only after this call returns. The
                    // DdHandle values they reference on the nested blocks must already be set, and
                    // CreateBlock assigns those values while creating the blocks.
                    CreateBlocks(newSubsystem, subSubsystemBlockGroup, subsystemVariableGroup);

                    // Synchronize ports between block and block group
                    CreateGroupInfoPorts(newSubsystem, subSubsystemBlockGroup);
                }
                else
                {
                    // Every non-subsystem block, including inports, outports and trigger blocks,
                    // goes to CreateBlock with the current block group and variable group.
                    CreateBlock(block, blockGroup, subsystemVaraiableGroup);
                }
                // Counted for subsystems and ordinary blocks alike. For an ordinary block this is
                // the second increment, the first being the one CreateBlock makes before naming
                // the object.
                blockCount++;
            }
        }

        /// <summary>
        /// Public method for creation of a new subsystem block group. The method will create the necessary GroupInfo object inside it.
        /// </summary>
        /// <param name="subsystem">the subsystem which will be exported</param>
        /// <param name="parentBlockGroup">the parent blockgroup of the new one</param>
        /// <param name="atomic">Atomic flag of the subsystem</param>
        /// <param name="root">Root system flag of the subsystem</param>
        /// <returns>the created block group</returns>
        public static DSCDDBlockGroup CreateNewSubsystemBlockGroup(TLSubsystem subsystem,
            DSCDDBlockGroup parentBlockGroup, bool atomic, bool root)
        {
            // Passed by ref to AddBlockGroup and then overwritten by each later call's return
            // value, so each check sees only the status of the step just before it.
            ushort error = 0;
            // The group takes the subsystem's BlockName, which CreateBlocks has already made
            // unique among siblings before calling this method.
            var subsystemBlockGroup = parentBlockGroup.AddBlockGroup(subsystem.BlockName, ref error, true);
            if (error != 0)
            {
                // A failure is only reported. The method goes on with the next step and still
                // returns the group object, even if that object was not created properly.
                MessageService.Submit(new InternalErrorErrMessage());
            }
            // The group info must exist before the following setters, which write atomic, root and
            // name values into it.
            error = subsystemBlockGroup.CreateGroupInfo();
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            // The atomic and root flags come from the parameters rather than from the subsystem
            // object. CreateBlocks passes the subsystem's own IsAtomic and IsRoot.
            error = subsystemBlockGroup.SetGroupInfoIsAtomic(atomic);
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            error = subsystemBlockGroup.SetGroupInfoIsRootSystem(root);
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            error = subsystemBlockGroup.SetGroupInfoGroupName(subsystem.BlockName);
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            // Prepares the group info for ports. The ports themselves are added by
            // CreateGroupInfoPorts, which CreateBlocks calls only after the nested blocks have
            // been created.
            error = subsystemBlockGroup.CreateGroupInfoPorts();
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            return subsystemBlockGroup;
        }

        /// <summary>
        /// Public method to create the group info ports
        /// </summary>
        /// <param name="subsystem">the corresponding subsystem</param>
        /// <param name="blockGroup">the parent blockgroup of the new ports</param>
        public static void CreateGroupInfoPorts(TLSubsystem subsystem, DSCDDBlockGroup blockGroup)
        {
            // Receives the status of each AddPort call in this method.
            ushort error = 0;

            // When the subsystem is triggered, its trigger port is added before any inport or
            // outport, so it becomes the first port of the group.
            if (subsystem.IsTriggered == true)
            {
                var dataDictionaryPort = blockGroup.AddPort(ref error);
                if (error != 0)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                // Only Event and Task triggers get a kind and a block reference. For any other
                // trigger kind the port is still added but is left without kind and reference.
                var trigger = subsystem.GetTriggerPort();
                if (trigger.Kind == TriggerBlockKind.Event)
                {
                    dataDictionaryPort.SetKind(PortKindEnum.Event);
                    // The port refers to the trigger's associated block through its DdHandle,
                    // which must already be assigned at this point.
                    dataDictionaryPort.SetBlockRef(trigger.AssociatedSimulinkBlock.DdHandle);
                }

                if (trigger.Kind == TriggerBlockKind.Task)
                {
                    dataDictionaryPort.SetKind(PortKindEnum.Task);
                    dataDictionaryPort.SetBlockRef(trigger.AssociatedSimulinkBlock.DdHandle);
                }
            }

            // One Inport port per subsystem input, in the order of Inputs. Each entry must be a
            // SubsystemInput or the cast throws InvalidCastException, and the port is linked to
            // the DdHandle of its associated block.
            foreach (InputPort inputPort in subsystem.Inputs)
            {
                var dataDictionaryPort = blockGroup.AddPort(ref error);
                var subsystemInport = (SubsystemInput)inputPort;
                dataDictionaryPort.SetKind(PortKindEnum.Inport);
                dataDictionaryPort.SetBlockRef(subsystemInport.AssociatedSimulinkBlock.DdHandle);
            }


            // Outputs follow the same pattern through AssociatedSimulinkOutport. The resulting
            // port order is: the trigger port if there is one, then the inputs, then the outputs.
            foreach (OutputPort outputPort in subsystem.Outputs)
            {
                var subsystemOutput = (SubsystemOutput)outputPort;
                // Create Ports in DataDictionaryBlockGroup
                var dataDictionaryPort = blockGroup.AddPort(ref error);
                dataDictionaryPort.SetKind(PortKindEnum.Outport);
                dataDictionaryPort.SetBlockRef(subsystemOutput.AssociatedSimulinkOutport.DdHandle);
            }
        }

        /// <summary>
        /// Creates one dictionary block object for a non-subsystem block in two phases. First come
        /// generic block variables for inputs, outputs, parameters, states and work entries, whose
        /// handles are stored back on the model objects. Then come type-specific settings that read
        /// those handles again, such as Outputs[0].DDHandle or Parameters[0].DdHandle. Status codes
        /// are OR-combined into error, and one internal error is reported at the end for the
        /// switch.
        /// </summary>
        private static void CreateBlock(Block block, DSCDDBlockGroup blockGroup, DSCDDVariableGroup subsystemVariableGroup)
        {
            // error collects OR-combined status codes for the whole method; tmpError receives the
            // codes of calls that report through a ref parameter.
            ushort error = 0;
            ushort tmpError = 0;

            // create new block
            blockCount++;
            // The object name joins the enum name and the counter, for example "Constant#7". The
            // visible name is set separately by SetBlockName. Because blockCount is increased just
            // before, numbering starts at 1.
            string blockObjectName = block.BlockType.ToString() + "#" + blockCount;
            DSCDDBlock newBlock = blockGroup.AddBlockObject(blockObjectName, ref tmpError, false);
            // error is cumulative, so once any step has failed, every later check in this method
            // that reads error reports again.
            error |= tmpError;
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
            // The dictionary handle of the new block is kept on the model block, where code that
            // links to this block can read it.
            block.DdHandle = newBlock.Handle;

            // Every block starts with the Normal type. Most cases of the switch below overwrite
            // it, while unhandled types keep it.
            newBlock.SetBlockType(BlockTypeEnum.Normal);
            newBlock.SetBlockName(block.BlockName);

            // One source signal per input, in the order of Inputs. Its handle goes to
            // input.DDHandle, where later steps read it, for example the bus selector case and the
            // custom code inputs.
            foreach (InputPort input in block.Inputs)
            {
                DSCDDBlockVariable variable = newBlock.AddSourceSignal(ref tmpError);

                error |= variable.SetDescription(input.Name);
                error |= variable.SetWidth(input.Dimension);

                // A handle equal to _NOT_A_DDHANDLE means the variable was not created. This is
                // reported, but the handle is stored on the port all the same.
                if (error != 0 || variable.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                input.DDHandle = variable.Handle;
            }

            foreach (OutputPort output in block.Outputs)
            {
                // Output names follow the output number: 0 gives "output", 1 gives "output(#2)"
                // and 2 gives "output(#3)", so "output(#1)" never occurs. The Outport case and the
                // bus helpers use the same bare "output" for a first variable.
                string name = "output";
                if (output.Number > 0)
                {
                    name += "(#" + (output.Number + 1)+")";
                }
                DSCDDBlockVariable variable = newBlock.AddBlockVariable(name, ref tmpError, true);
                error |= tmpError;

                error |= variable.SetDescription(output.Name);
                error |= variable.SetWidth(output.Dimension);

                if (error != 0 || variable.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                // Later cases read this handle back, for instance TL inports, sums and switches
                // through Outputs[0].DDHandle, and the custom code case by position.
                output.DDHandle = variable.Handle;
            }

            // Parameters, states and work entries are numbered by position instead of by a port
            // number. The first entry keeps its bare name and the second gets "(#1)", even when
            // the names differ. For example, parameters named "Threshold" then "Offset" become
            // "Threshold" and "Offset(#1)".
            int i = 0;
            foreach (TLBlockParameter parameter in block.Parameters)
            {
                string name = parameter.ParameterName;
                if (i > 0)
                {
                    name += "(#" + i + ")";
                }
                i++;
                DSCDDBlockVariable variable = newBlock.AddBlockVariable(name, ref tmpError, true);
                error |= tmpError;

                error |= variable.SetDescription(parameter.Name);
                // Width is nullable; when it is null no width is written for this variable.
                if (parameter.Width != null)
                {
                    error |= variable.SetWidth((uint)parameter.Width);
                }

                if (error != 0 || variable.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                // The Switch case reads the first parameter's handle from here when it links
                // threshold data, and custom code blocks read every parameter handle.
                parameter.DdHandle = variable.Handle;
            }

            i = 0;
            // States use the fixed base name "state", so two states give "state" and "state(#1)".
            // createBlockStateData later reads this name back to name the variable it generates.
            foreach (TLBlockState stateData in block.States)
            {
                string name = "state";
                if (i > 0)
                {
                    name += "(#" + i + ")";
                }
                i++;
                DSCDDBlockVariable variable = newBlock.AddBlockVariable(name, ref tmpError, true);
                error |= tmpError;

                error |= variable.SetDescription(stateData.Name);
                if (stateData.Width != null)
                {
                    error |= variable.SetWidth((uint)stateData.Width);
                }

                if (error != 0 || variable.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                stateData.DdHandle = variable.Handle;
            }
            
            i = 0;
            // Work entries are TLBlockState objects as well and are named "work", "work(#1)" and
            // so on in the same way.
            foreach (TLBlockState stateData in block.Works)
            {
                string name = "work";
                if (i > 0)
                {
                    name += "(#" + i + ")";
                }
                i++;
                DSCDDBlockVariable variable = newBlock.AddBlockVariable(name, ref tmpError, true);
                error |= tmpError;

                error |= variable.SetDescription(stateData.Name);
                if (stateData.Width != null)
                {
                    error |= variable.SetWidth((uint)stateData.Width);
                }

                if (error != 0 || variable.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    MessageService.Submit(new InternalErrorErrMessage());
                }

                stateData.DdHandle = variable.Handle;
            }

            // Sample time and offset are written for every block type before the switch. The
            // CustomCode case also writes them again into its custom code object.
            newBlock.SetSampleTime(block.SampleTime);
            newBlock.SetSampleTimeOffset(block.SampleTimeOffset);

            // set block specific data ...
            switch (block.BlockType)
            {
                // CreateBlocks sends subsystems elsewhere, so this case is only reached if a
                // subsystem arrives here some other way. It is reported, and the Normal block
                // created above remains.
                case BlockType.Subsystem:
                    // handled above!
                    MessageService.Submit(new InternalErrorErrMessage());
                    break;

                case BlockType.Trigger:
                    // The trigger's connection comes through its associated subsystem input. A
                    // source signal is added only when that input has a line, and the handle goes
                    // onto the subsystem input rather than onto this block's Inputs.
                    var trigger = (SLTrigger)block;

                    //Trigger port has also an input line
                    var inputPort = trigger.AssociatedSubsystemInput;
                    if (inputPort.Line != null)
                    {
                        var dataDictionaryVariable = newBlock.AddSourceSignal(ref error);
                        inputPort.DDHandle = dataDictionaryVariable.Handle;
                    }

                    // Only Falling maps to the falling-edge block type; every other trigger kind
                    // is written as rising.
                    if (trigger.TriggerKind == TriggerKindEnum.Falling)
                    {
                        error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TRIGGER_FALL);
                    }
                    else
                    {
                        error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TRIGGER_RISE);
                    }
                    break;

                case BlockType.Function:
                    // A function block becomes a user code block. CreateFunction is called before
                    // the SetFunction setters that fill it.
                    var function = (TLFunction)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_USER_CODE_BLOCK);
                    error |= newBlock.CreateFunction();
                    // Class references are optional and written only when present. The step, init,
                    // restart and terminate function names are written unconditionally.
                    if (function.StepFunctionClass != null)
                    {
                        error |= newBlock.SetFunctionStepFunctionClassRef(function.StepFunctionClass.DdHandle);
                    }
                    error |= newBlock.SetFunctionStepFunctionName(function.StepFunctionName);
                    // Null and empty code files and comments are both skipped. A non-empty comment
                    // is also used as the block's description.
                    if (function.Codefile != null && function.Codefile != "")
                    {
                        error |= newBlock.SetFunctionCodeFile(function.Codefile);
                    }
                    if (function.CodeComment != null && function.CodeComment != "")
                    {
                        error |= newBlock.SetFunctionCodeComment(function.CodeComment);
                        error |= newBlock.SetDescription(function.CodeComment);
                    }
                    // The model's linkage value is cast straight to the library enum, so both
                    // enums must share the same numeric values.
                    error |= newBlock.SetFunctionExternalCodeFileLinkage((FunctionExternalCodeFileLinkageEnum)function.ExternalCodeFileLinkage);
                    error |= newBlock.SetFunctionForceInitFunction(function.ForceInitFunction);
                    error |= newBlock.SetFunctionForceRestartFunction(function.ForceRestartFunction);
                    error |= newBlock.SetFunctionForceTermFunction(function.ForceTermFunction);
                    // Always written as false, whatever the model says.
                    error |= newBlock.SetFunctionIncrementalCodeGeneration(false);
                    if (function.InitFunctionClass != null)
                    {
                        error |= newBlock.SetFunctionInitFunctionClassRef(function.InitFunctionClass.DdHandle);
                    }
                    error |= newBlock.SetFunctionInitFunctionName(function.InitFunctionName);
                    if (function.RestartFunctionClass != null)
                    {
                        error |= newBlock.SetFunctionRestartFunctionClassRef(function.RestartFunctionClass.DdHandle);
                    }
                    error |= newBlock.SetFunctionRestartFunctionName(function.RestartFunctionName);
                    if (function.TermFunctionClass != null)
                    {
                        error |= newBlock.SetFunctionTermFunctionClassRef(function.TermFunctionClass.DdHandle);
                    }
                    error |= newBlock.SetFunctionTermFunctionName(function.TermFunctionName);
                    error |= newBlock.SetFunctionReuse(function.Reuse);
                    // Only the names of the extra pointer arguments are stored, as a string list
                    // under the key "AdditionalArguments". An empty collection writes nothing.
                    if (function.AdditionalPointerArguments.Count > 0)
                    {
                        var list = new List<string>();
                        foreach (DDVariableID var in function.AdditionalPointerArguments)
                        {
                            list.Add(var.Name);
                        }
                        error |= newBlock.WriteStringList2DDK("AdditionalArguments", list, 0);
                    }
                    break;

                case BlockType.Inport:
                    // The port number comes from the associated subsystem input. The dictionary
                    // inport also gets its own source signal.
                    var inport = (SLInport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_INPORT);
                    error |= newBlock.CreateInport();
                    error |= newBlock.SetInportPortNumber(inport.AssociatedSubsystemInput.Number + 1); //+1 because in data dictionary starts with 1
                    var subInput = inport.AssociatedSubsystemInput;
                    // The width of this source signal follows the subsystem input's dimension, and
                    // its handle is written to the subsystem input's DDHandle.
                    DSCDDBlockVariable inputVariable = newBlock.AddSourceSignal(ref tmpError);
                    error |= tmpError;
                    error |= inputVariable.SetWidth(subInput.Dimension);
                    subInput.DDHandle = inputVariable.Handle;
                    break;

                case BlockType.Outport:
                    // Mirrors the Inport case for the associated subsystem output. Initial output
                    // values are written only when present.
                    var outport = (SLOutport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_OUTPORT);
                    error |= newBlock.CreateOutport();
                    error |= newBlock.SetOutportPortNumber(outport.AssociatedSubsystemOutput.Number + 1); //+1 because in data dictionary starts with 1
                    if (outport.InitialOutputValues != null)
                    {
                        error |= newBlock.SetOutportInitialOutputValues(outport.InitialOutputValues);
                    }
                    var subOutput = outport.AssociatedSubsystemOutput;
                    // This extra "output" variable takes its width from the subsystem output's
                    // dimension, and its handle is stored on that subsystem output.
                    DSCDDBlockVariable tmpVariable = newBlock.AddBlockVariable("output", ref tmpError, true);
                    error |= tmpVariable.SetWidth(subOutput.Dimension);
                    subOutput.DDHandle = tmpVariable.Handle;
                    break;
                case BlockType.Multiplexer:
                    // The discarded cast only checks the model type. A block whose BlockType says
                    // Multiplexer but which is not an SLMux throws InvalidCastException, and the
                    // other discarded casts below behave the same way.
                    _ = (SLMux)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_MULTIPLEXER);
                    break;
                case BlockType.Demultiplexer:
                    // The demux object is created first, then the bus selection mode is written
                    // into it.
                    var inputs = (SLDemux)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_DEMULTIPLEXER);
                    error |= newBlock.CreateDemux();
                    error |= newBlock.SetDemuxBusSelectionMode(inputs.BusSelectionMode);
                    break;
                case BlockType.TlInport:
                    // The first output's variable, created in the output loop above, is linked to
                    // the model's variable or to a newly generated one. This requires the block to
                    // have at least one output.
                    var tlInport = (TLInport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_INPORT);
                    createBlockOutputData(block, tlInport.BlockName, tlInport.TlBlockData,
                        tlInport.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;
                case BlockType.TlBusInport:
                    // Bus ports pass error by ref, so failures inside the bus helpers reach the
                    // single check at the end of this method.
                    var tlBusInport = (TLBusInport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_BUSINPORT);
                    createBusBlockOutputData(block, tlBusInport, subsystemVariableGroup, ref error);
                    break;
                case BlockType.TlBusOutport:
                    var tlBusOutport = (TLBusOutport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_BUSOUTPORT);
                    createBusBlockOutputData(block, tlBusOutport, subsystemVariableGroup, ref error);
                    break;
                case BlockType.TlOutport:
                    var tlOutport = (TLOutport)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_OUTPORT);
                    createBlockOutputData(block, tlOutport.BlockName, tlOutport.TlBlockData,
                        tlOutport.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;
                case BlockType.TlSum:
                    var tlSum = (TLSum)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_WEIGHTED_SUM);
                    // The sign list is stored unchanged as a string under "ListOfSigns" before the
                    // output data is handled.
                    error |= newBlock.WriteString2DDK("ListOfSigns", tlSum.ListOfSigns);
                    createBlockOutputData(block, tlSum.BlockName, ((TLSum)block).TlBlockData,
                        tlSum.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;

                case BlockType.Constant:
                    // There are three cases. With a model variable, the output is only linked to
                    // it. With a class but no variable, a new output variable is generated and the
                    // constant value is stored as well. With neither, only the constant value is
                    // stored, and the output variable is not linked here.
                    var tlConstant = (TLConstant)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_CONSTANT);
                    if (tlConstant.TlBlockData.Variable != null)
                    {
                        createBlockOutputData(block, tlConstant.BlockName, tlConstant.TlBlockData,
                            tlConstant.Outputs[0].DDHandle, subsystemVariableGroup);
                    }
                    else if (tlConstant.TlBlockData.Class != null)
                    {
                        createBlockOutputData(block, tlConstant.BlockName, tlConstant.TlBlockData,
                            tlConstant.Outputs[0].DDHandle, subsystemVariableGroup);
                        error |= newBlock.CreateConstant();
                        error |= newBlock.SetConstantValue(tlConstant.TlBlockData.Value);
                        error |= newBlock.SetConstantTolerance(1);
                    }
                    else
                    {
                        error |= newBlock.CreateConstant();
                        error |= newBlock.SetConstantValue(tlConstant.TlBlockData.Value);
                        error |= newBlock.SetConstantTolerance(1);
                    }
                    break;

                case BlockType.FunctionCallGenerator:
                    // The generator object is created first, then the iteration count is written
                    // into it.
                    var tlGenerator = (SLFunctionCallGenerator)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_USER_CODE_GENERATOR);
                    error |= newBlock.CreateFunctionCallGenerator();
                    error |= newBlock.SetFunctionCallGeneratorNumberOfIterations(tlGenerator.NumberOfIterations);
                    break;
                case BlockType.Task:
                    // The event reference is optional and is skipped when EventID is null. TaskID
                    // is dereferenced without a check.
                    var tlTask = (TLTask)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_TASK);
                    error |= newBlock.CreateTask();
                    if (tlTask.EventID != null)
                    {
                        error |= newBlock.SetTaskEventRef(tlTask.EventID.DdHandle);
                    }
                    error |= newBlock.SetTaskTaskRef(tlTask.TaskID.DdHandle);

                    break;

                case BlockType.Terminator:
                    _ = (SLTerminator)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TERMINATOR);
                    break;

                case BlockType.Ground:
                    _ = (SLGround)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_GROUND);
                    break;

                case BlockType.TlDataStore:
                    //DataStore
                    var tlDataStore = (TLDataStore)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_DATASTORE);
                    error |= newBlock.CreateDataStore();

                    // The object is fetched after CreateDataStore so that the name can be written
                    // into it, so these two calls must stay in this order.
                    DSCDDObject storeObject = newBlock.GetDataStore(ref tmpError);
                    error |= tmpError;
                    error |= storeObject.WriteString2DDK("DataStoreName", tlDataStore.DataStoreName, 0);

                    DSCDDBlockVariable varVariable = newBlock.AddBlockVariable("variable", ref tmpError, true);
                    error |= tmpError;
                    error |= varVariable.SetVariableRef(tlDataStore.DataStoreVariable.DdHandle);
                    break;
                case BlockType.TlDataStoreRead:
                    //DataStoreRead
                    var tlDataStoreRead = (TLDataStoreRead)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_DATASTOREREAD);
                    error |= newBlock.CreateDataStore();

                    DSCDDObject storeObjectRead = newBlock.GetDataStore(ref tmpError);
                    error |= tmpError;
                    error |= storeObjectRead.WriteString2DDK("DataStoreName", tlDataStoreRead.DataStoreName, 0);

                    DSCDDBlockVariable varVariableRead = newBlock.AddBlockVariable("variable", ref tmpError, true);
                    error |= tmpError;
                    error |= varVariableRead.SetVariableRef(tlDataStoreRead.DataStoreVariable.DdHandle);
                    break;
                case BlockType.TlDataStoreWrite:
                    //DataStoreWrite
                    var tlDataStoreWrite = (TLDataStoreWrite)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_DATASTOREWRITE);
                    error |= newBlock.CreateDataStore();

                    DSCDDObject storeObjectWrite = newBlock.GetDataStore(ref tmpError);
                    error |= tmpError;
                    error |= storeObjectWrite.WriteString2DDK("DataStoreName", tlDataStoreWrite.DataStoreName, 0);

                    DSCDDBlockVariable varVariableWrite = newBlock.AddBlockVariable("variable", ref tmpError, true);
                    error |= tmpError;
                    error |= varVariableWrite.SetVariableRef(tlDataStoreWrite.DataStoreVariable.DdHandle);
                    break;

                case BlockType.Merge:
                    // The inherit-scaling flag goes into the merge object. The output variable is
                    // then linked or generated from TlBlockData, as for the other TL blocks.
                    var tlMerge = (TLMerge)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_MERGE);
                    error |= newBlock.CreateMerge();
                    error |= newBlock.SetMergeInheritScaling(tlMerge.InheritScaling);
                    createBlockOutputData(block, tlMerge.BlockName, tlMerge.TlBlockData,
                        tlMerge.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;
                case BlockType.CriticalSection:
                    var tlCriticalSection = (TLCriticalSection)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_CRITICAL_SECTION);
                    error |= newBlock.CreateCriticalSection();
                    // Protection is dereferenced without a check, and its dictionary handle
                    // becomes the critical section's protection mechanism reference.
                    error |= newBlock.SetCriticalSectionProtectionMechanismRef(tlCriticalSection.Protection.DdHandle);
                    break;

                case BlockType.CounterAlarm:
                    var tlCounterAlarm = (TLCounterAlarm)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_COUNTERALARM);
                    error |= newBlock.CreateCounterAlarm();
                    // Only the timer and watchdog kinds are mapped. Any other kind leaves the
                    // alarm kind unset, while the alarm reference, port widths and tick duration
                    // are still written.
                    switch (tlCounterAlarm.AlarmKind)
                    {
                        case AlarmKindOperationEnum.AAST_AKT_ALARM_TYPE_TIMER:
                            error |= newBlock.SetCounterAlarmAlarmKind(AlarmKindEnum.ALARM_TYPE_TIMER);
                            break;

                        case AlarmKindOperationEnum.AAST_AKT_ALARM_TYPE_WATCHDOG:
                            error |= newBlock.SetCounterAlarmAlarmKind(AlarmKindEnum.ALARM_TYPE_WATCHDOG);
                            break;
                    }
                    error |= newBlock.SetCounterAlarmAlarmRef(tlCounterAlarm.AlarmID.DdHandle);
                    error |= newBlock.SetCounterAlarmCancelAlarmPortWidth(tlCounterAlarm.CancelAlarmPortWidth);
                    error |= newBlock.SetCounterAlarmStartAlarmPortWidth(tlCounterAlarm.StartAlarmPortWidth);
                    error |= newBlock.SetCounterAlarmTickDurationInSimulation(tlCounterAlarm.TickDurationInSimulation);
                    break;

                case BlockType.ActionPort:
                    // Handled like the trigger case: a source signal is added for the associated
                    // subsystem input only when that input has a line. NoReset is kept, and every
                    // other behaviour value is written as Reset.
                    var actionPort = (SLActionPort)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_ACTION_PORT);

                    //ActionPort port has also an input line
                    var actionPortInput = actionPort.AssociatedSubsystemInput;
                    error |= newBlock.CreateActionPort();
                    if (actionPortInput.Line != null)
                    {
                        var dataDictionaryVariable = newBlock.AddSourceSignal(ref tmpError);
                        error |= tmpError;
                        actionPortInput.DDHandle = dataDictionaryVariable.Handle;
                    }

                    if (actionPort.BehaviourOfStatesWhenExecutionIsResumed == ActionPortBehaviourEnum.NoReset)
                    {
                        error |= newBlock.SetActionPortInitializeStates(InitializeStatesEnum.NoReset);
                    }
                    else
                    {
                        error |= newBlock.SetActionPortInitializeStates(InitializeStatesEnum.Reset);
                    }
                    break;

                case BlockType.If:
                    var ifBlock = (SLIf)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_IF);
                    error |= newBlock.CreateIf();
                    // The else-port flag is always written; the if and else-if expressions are
                    // written only when non-empty.
                    error |= newBlock.SetIfShowElsePort(ifBlock.ShowElseCondition);
                    if (!string.IsNullOrEmpty(ifBlock.IfExpression))
                    {
                        error |= newBlock.SetIfIfExpression(ifBlock.IfExpression);
                    }
                    if (!string.IsNullOrEmpty(ifBlock.ElseIfExpression))
                    {
                        error |= newBlock.SetIfElseIfExpression(ifBlock.ElseIfExpression);
                    }
                    break;

                case BlockType.SwitchCase:
                    var switchCase = (SLSwitchCase)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_SWITCH_CASE);
                    // The condition string is reformatted before storage. Commas become semicolons
                    // first, then spaces become commas, then braces and brackets are dropped. For
                    // "{1,[2 3]}" this gives "{1;[2 3]}", then "{1;[2,3]}", then "1;2,3". Swapping
                    // the first two steps would turn the new commas into semicolons as well.
                    var caseCodStr = switchCase.CaseConditions;
                    caseCodStr = caseCodStr.Replace(",", ";");
                    caseCodStr = caseCodStr.Replace(" ", ",");
                    caseCodStr = caseCodStr.Replace("{", "");
                    caseCodStr = caseCodStr.Replace("}", "");
                    caseCodStr = caseCodStr.Replace("[", "");
                    caseCodStr = caseCodStr.Replace("]", "");
                    error |= newBlock.WriteString2DDK("CaseConditions", caseCodStr);
                    // Whether the default case is shown is stored as the boolean "CaseDefault".
                    error |= newBlock.WriteBOOLScalar2DDK("CaseDefault", switchCase.ShowDefaultCase);
                    break;

                case BlockType.BusCreator:
                    _ = (SLBusCreator)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_BUSCREATOR);
                    break;
                case BlockType.BusSelector:
                    // The bus selector names its block variables after signals. The first input
                    // variable gets the name of the line feeding input 0, and each output variable
                    // gets the matching entry of SignalsList.
                    var busSelectorForRead = (SLBusSelector)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_BUSSELECTOR);
                    error |= newBlock.CreateBusSelector();

                    // Input 0 must have a line here; its name is used only when non-empty.
                    var parentInputSignalName = block.GetBlockInput(0).Line.Name;
                    if (!string.IsNullOrEmpty(parentInputSignalName))
                    {
                        // Wraps the handle that the input loop stored on the first input; no new
                        // variable is created.
                        var inputVar = new DSCDDBlockVariable(block.Inputs[0].DDHandle);
                        error |= inputVar.SetSignalName(parentInputSignalName);
                    }

                    if (busSelectorForRead.SignalsList != null)
                    {
                        error |= newBlock.SetBusSelectorSignals(new List<string>(busSelectorForRead.SignalsList));
                        // Output i gets SignalsList[i], so the list must hold at least one entry
                        // per output. Further entries only go into the selector's own signal list.
                        for (int outputIndex = 0; outputIndex < block.Outputs.Count; outputIndex++)
                        {
                            var newOutput = new DSCDDBlockVariable(block.Outputs[outputIndex].DDHandle);
                            error |= newOutput.SetSignalName(busSelectorForRead.SignalsList[outputIndex]);
                        }
                    }
                    break;

                case BlockType.Relational:
                    var tlRelational = (TLRelational)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_RELATIONAL_OP);
                    error |= newBlock.CreateRelationalOperator();
                    switch (tlRelational.OperationKind)
                    {
                        case RelationalOperatorKindEnum.Equal:
                            // The six operator kinds map one to one; any other value leaves the
                            // operator unset.
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.EQUAL);
                            break;
                        case RelationalOperatorKindEnum.GreaterOrEqual:
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.GREATER_OR_EQUAL);
                            break;
                        case RelationalOperatorKindEnum.Greater:
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.GREATER);
                            break;
                        case RelationalOperatorKindEnum.LessOrEqual:
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.LESS_OR_EQUAL);
                            break;
                        case RelationalOperatorKindEnum.Less:
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.LESS);
                            break;
                        case RelationalOperatorKindEnum.NotEqual:
                            error |= newBlock.SetRelationalOperatorOperator(RelationalOperatorEnum.NOT_EQUAL);
                            break;
                    }
                    // Without a type, createBlockOutputData would fall back to a 16-bit integer. A
                    // comparison result gets a boolean type instead, demanded from the block's
                    // dictionary and written back into the model's TlBlockData.
                    if (tlRelational.TlBlockData.Type == null)
                    {
                        DDTypedefID defTypeBool = DDTypedefServer.DemandBool(tlRelational.DD);
                        tlRelational.TlBlockData.Type = defTypeBool;
                    }

                    createBlockOutputData(block, tlRelational.BlockName, tlRelational.TlBlockData,
                        tlRelational.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;

                case BlockType.Logical:
                    var tlLogical = (TLLogical)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_LOGICAL_OP);
                    error |= newBlock.CreateLogic();
                    // Same pattern as the relational case: the operator is mapped one to one, and
                    // a missing type becomes boolean before the output variable is generated.
                    switch (tlLogical.OperationKind)
                    {
                        case LogicalOperatorKindEnum.And:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_AND);
                            break;
                        case LogicalOperatorKindEnum.Nand:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_NAND);
                            break;
                        case LogicalOperatorKindEnum.Nor:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_NOR);
                            break;
                        case LogicalOperatorKindEnum.Not:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_NOT);
                            break;
                        case LogicalOperatorKindEnum.Or:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_OR);
                            break;
                        case LogicalOperatorKindEnum.Xor:
                            error |= newBlock.SetLogicOperator(LogicalOperatorEnum.LOGIC_XOR);
                            break;
                    }
                    if (tlLogical.TlBlockData.Type == null)
                    {
                        DDTypedefID defTypeBool = DDTypedefServer.DemandBool(tlLogical.DD);
                        tlLogical.TlBlockData.Type = defTypeBool;
                    }
                    createBlockOutputData(block, tlLogical.BlockName, tlLogical.TlBlockData,
                        tlLogical.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;

                case BlockType.Assignment:
                    var tlAssignment = (TLAssignment)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_ASSIGNMENT);
                    error |= newBlock.CreateAssignment();
                    // These settings go into the assignment object created just before. Explicit
                    // element indices are written only in Explicit mode, while Port mode stores
                    // just the source.
                    error |= newBlock.SetAssignmentInheritScaling(tlAssignment.InheritScaling);
                    error |= newBlock.SetAssignmentZeroBasedIndexing(tlAssignment.ZeroBaseIndexing);
                    error |= newBlock.SetAssignmentOmitInitializations(tlAssignment.OmitInitializations);
                    switch (tlAssignment.SourceOfIndices)
                    {
                        case SourceOfElementIndices.Explicit:
                            error |= newBlock.SetAssignmentElementSource(ElementSourceEnum.Explicit);
                            error |= newBlock.SetAssignmentElements(tlAssignment.Elements);
                            break;
                        case SourceOfElementIndices.Port:
                            error |= newBlock.SetAssignmentElementSource(ElementSourceEnum.Port);
                            break;
                    }
                    createBlockOutputData(block, tlAssignment.BlockName, tlAssignment.TlBlockData,
                        tlAssignment.Outputs[0].DDHandle, subsystemVariableGroup);
                    break;
                case BlockType.Switch:
                    var tlSwitch = (TLSwitch)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_SWITCH);
                    error |= newBlock.CreateSwitch();
                    // Only NotEqual, GreaterOrEqual and Greater are mapped; other criteria leave
                    // the switch criteria unset.
                    switch (tlSwitch.ThresholdCriteria)
                    {
                        case ThresholdCriteriaEnum.NotEqual:
                            error |= newBlock.SetSwitchCriteria(SwitchCriteriaEnum.NotEqual);
                            break;
                        case ThresholdCriteriaEnum.GreaterOrEqual:
                            error |= newBlock.SetSwitchCriteria(SwitchCriteriaEnum.GreaterOrEqual);
                            break;
                        case ThresholdCriteriaEnum.Greater:
                            error |= newBlock.SetSwitchCriteria(SwitchCriteriaEnum.Greater);
                            break;
                    }
                    error |= newBlock.SetSwitchThreshold(tlSwitch.Threshold);
                    createBlockOutputData(block, tlSwitch.BlockName, tlSwitch.TlBlockData,
                        tlSwitch.Outputs[0].DDHandle, subsystemVariableGroup);

                    // When threshold data is present, the first parameter's variable, created in
                    // the parameter loop, is linked or generated from it under the same block name
                    // as the output. The block then needs at least one parameter.
                    if (tlSwitch.TlThresholdData != null)
                    {
                        createBlockOutputData(block, tlSwitch.BlockName, tlSwitch.TlThresholdData,
                            tlSwitch.Parameters[0].DdHandle, subsystemVariableGroup);
                    }
                    break;
                case BlockType.UnitDelay:
                    var tlDelay = (TLUnitDelay)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_DELAY);
                    // The state data gets the output data's fields copied over, so the generated
                    // state variable matches the output in type, scaling and range. This changes
                    // TlStateData on the model object.
                    tlDelay.TlStateData.Arb = tlDelay.TlBlockData.Arb;
                    tlDelay.TlStateData.Lsb = tlDelay.TlBlockData.Lsb;
                    tlDelay.TlStateData.Max = tlDelay.TlBlockData.Max;
                    tlDelay.TlStateData.Min = tlDelay.TlBlockData.Min;
                    tlDelay.TlStateData.Offset = tlDelay.TlBlockData.Offset;
                    tlDelay.TlStateData.Scaling = tlDelay.TlBlockData.Scaling;
                    tlDelay.TlStateData.Type = tlDelay.TlBlockData.Type;
                    tlDelay.TlStateData.Scaling = tlDelay.TlBlockData.Scaling;
                    createBlockOutputData(block, tlDelay.BlockName, tlDelay.TlBlockData,
                        tlDelay.Outputs[0].DDHandle, subsystemVariableGroup);

                    // The state variable is the first one created in the state loop, so the block
                    // needs at least one state.
                    createBlockStateData(block, tlDelay.BlockName, tlDelay.TlStateData,
                        tlDelay.States[0].DdHandle, subsystemVariableGroup);
                    break;

                case BlockType.Selector:
                    var tlSelector = (SLSelector)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_TL_SELECTOR);
                    error |= newBlock.CreateSelector();
                    error |= newBlock.SetSelectorZeroBasedIndexing(tlSelector.ZeroBaseIndexing);
                    switch (tlSelector.SourceOfIndices)
                    {
                        case SourceOfElementIndices.Explicit:
                            error |= newBlock.SetSelectorElementSource(ElementSourceEnum.Explicit);
                            error |= newBlock.SetSelectorElements(tlSelector.Elements);
                            break;
                        case SourceOfElementIndices.Port:
                            error |= newBlock.SetSelectorElementSource(ElementSourceEnum.Port);
                            break;
                    }
                    break;
                case BlockType.CustomCode:
                    // Custom code blocks link every output, input, state, work and parameter
                    // variable to a dictionary variable and write the code-side variable name to
                    // it. They also record direct feedthrough per input and store their code
                    // sections in a custom code file in the pool.
                    var tlCustomCode = (TLCustomCode)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_CUSTOMCODE);
                    error |= newBlock.CreateCustomCode();

                    error |= newBlock.SetCustomCodeSampleTime(tlCustomCode.SampleTime);
                    error |= newBlock.SetCustomCodeSampleTimeOffset(tlCustomCode.SampleTimeOffset);

                    //OutputPort can also be fed through state
                    //Create BlockVariables for OutputPorts first, then replace them for states
                    if (tlCustomCode.TlOutputData != null)
                    {
                        int portCount = 0;
                        // Output data entries are matched to Outputs by position, so TlOutputData
                        // must not have more entries than the block has outputs.
                        foreach (TLBlockOutputData tlPort in tlCustomCode.TlOutputData)
                        {
                            uint ddHandle = tlCustomCode.Outputs[portCount++].DDHandle;
                            createBlockOutputData(block, tlCustomCode.BlockName, tlPort,
                                ddHandle, subsystemVariableGroup);
                            var variable = new DSCDDBlockVariable(ddHandle);
                            // After linking, the referenced variable, whether existing or newly
                            // generated, receives the port's custom code variable name under
                            // "VarName". If no reference was set, the target handle is invalid and
                            // nothing is written.
                            var variableRefTarget = variable.GetVariableRefTarget(ref error);
                            if (variableRefTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                            {
                                variableRefTarget.WriteString2DDK("VarName", tlPort.CCVarName, 0);
                            }
                        }
                    }
                    if (tlCustomCode.TlInputData != null && tlCustomCode.TlInputData.Length > 0)
                    {
                        int portCount = 0;
                        // Holds one entry per input: 1 when the input feeds through directly and 0
                        // otherwise. For example, inputs with Feedthrough true then false give {1,
                        // 0}.
                        var feedthrough = new int[tlCustomCode.TlInputData.Length];
                        foreach (TLBlockInputData tlPort in tlCustomCode.TlInputData)
                        {
                            feedthrough[portCount] = tlPort.Feedthrough ? 1 : 0;
                            uint ddHandle = tlCustomCode.Inputs[portCount++].DDHandle;
                            // Inputs are linked through createBlockOutputData as well, using the
                            // handle the input loop stored on each input.
                            createBlockOutputData(block, tlCustomCode.BlockName, tlPort,
                                ddHandle, subsystemVariableGroup);
                            var variable = new DSCDDBlockVariable(ddHandle);
                            var variableRefTarget = variable.GetVariableRefTarget(ref error);
                            if (variableRefTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                            {
                                variableRefTarget.WriteString2DDK("VarName", tlPort.CCVarName, 0);
                            }
                        }
                        newBlock.SetCustomCodeDirectFeedThrough(feedthrough);
                    }
                    else
                    {
                        // With no input data, the DirectFeedThrough property is removed from the
                        // custom code object instead of being written.
                        var code = newBlock.GetCustomCode(ref error);
                        error = code.DeleteProperty("DirectFeedThrough");
                    }

                    if (tlCustomCode.States != null)
                    {
                        int portCount = 0;
                        // The loop reads States by index in the same order it enumerates them, so
                        // tlPort and States[portCount] are the same entry. The Works and
                        // Parameters loops below do the same.
                        foreach (TLBlockState tlPort in tlCustomCode.States)
                        {
                            uint ddHandle = tlCustomCode.States[portCount++].DdHandle;
                            createBlockStateData(block, tlCustomCode.BlockName, tlPort,
                                ddHandle, subsystemVariableGroup);

                            var variable = new DSCDDBlockVariable(ddHandle);
                            var variableRefTarget = variable.GetVariableRefTarget(ref error);
                            if (variableRefTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                            {
                                variableRefTarget.WriteString2DDK("VarName", tlPort.CCVarName, 0);
                            }
                        }
                    }

                    if (tlCustomCode.Works != null)
                    {
                        int portCount = 0;
                        // Work entries get state-style variables exactly like states.
                        foreach (TLBlockState tlPort in tlCustomCode.Works)
                        {
                            uint ddHandle = tlCustomCode.Works[portCount++].DdHandle;
                            createBlockStateData(block, tlCustomCode.BlockName, tlPort,
                                ddHandle, subsystemVariableGroup);

                            var variable = new DSCDDBlockVariable(ddHandle);
                            var variableRefTarget = variable.GetVariableRefTarget(ref error);
                            if (variableRefTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                            {
                                variableRefTarget.WriteString2DDK("VarName", tlPort.CCVarName, 0);
                            }
                        }
                    }

                    if (tlCustomCode.Parameters != null)
                    {
                        int portCount = 0;
                        // Parameters are linked with createBlockOutputData, which also applies the
                        // default "$S_$B" name template when no name is given.
                        foreach (TLBlockParameter tlPort in tlCustomCode.Parameters)
                        {
                            uint ddHandle = tlCustomCode.Parameters[portCount++].DdHandle;
                            createBlockOutputData(block, tlCustomCode.BlockName, tlPort,
                                ddHandle, subsystemVariableGroup);

                            var variable = new DSCDDBlockVariable(ddHandle);
                            var variableRefTarget = variable.GetVariableRefTarget(ref error);
                            if (variableRefTarget.Handle != DdCDDConstants._NOT_A_DDHANDLE)
                            {
                                variableRefTarget.WriteString2DDK("VarName", tlPort.CCVarName, 0);
                            }
                        }
                    }

                    // Code sections are written only when at least one exists.
                    if (tlCustomCode.CustomCodeSections.Count > 0)
                    {
                        string fileName = "";
                        // A missing file name falls back to "CustomCode" plus the block handle.
                        // For example, handle 1234 gives "CustomCode1234", so the fallback name
                        // differs for each block.
                        if (string.IsNullOrEmpty(tlCustomCode.CodeFileName))
                        {
                            fileName = "CustomCode" + newBlock.Handle;
                        }
                        else
                        {
                            fileName = tlCustomCode.CodeFileName;
                        }

                        // The pool is opened by its path "/Pool". Its custom code files container
                        // is created when GetCustomCodeFiles returns no valid handle.
                        var pool = new DSCDDPool("/Pool", ref error);
                        var file = pool.GetCustomCodeFiles(ref error);
                        if (file.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                        {
                            pool.CreateCustomCodeFiles();
                        }


                        // Adds the file under the chosen name and points the block at it; every
                        // section of this block then goes into that file.
                        var newFile = pool.AddCustomCodeFile(fileName, ref error, true);
                        newBlock.SetCustomCodeCustomCodeFileRef(newFile.Handle);

                        foreach (TLCustomCodeSection section in tlCustomCode.CustomCodeSections.Values)
                        {
                            var newSection = newFile.AddSection(ref error);
                            newSection.SetCustomCode(section.CustomCode);
                            newSection.SetCommon(section.Common);
                            // Keywords encode the section flags: "no_comment" when no comment is
                            // emitted, "optimizable" when set, and "no_braces" when braces are
                            // off. A section with EmitTlComment false, Optimizable true and Braces
                            // true gives "no_comment" and "optimizable".
                            var sectionKeywordList = new List<string>();
                            if (!section.EmitTlComment)
                            {
                                sectionKeywordList.Add("no_comment");
                            }
                            if (section.Optimizable)
                            {
                                sectionKeywordList.Add("optimizable");
                            }
                            if (!section.Braces)
                            {
                                sectionKeywordList.Add("no_braces");
                            }
                            newSection.SetAdditionalKeywords(sectionKeywordList);
                            // misc
                            switch (section.Section)
                            {
                                // Each section kind comes in three variants, plain, File and Ref,
                                // and all three map to the same section type. The variant only
                                // affects the placement set after this switch.
                                case CustomCodeSectionEnum.BasicDefinitions:
                                case CustomCodeSectionEnum.BasicDefinitionsFile:
                                case CustomCodeSectionEnum.BasicDefinitionsRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.BasicDefinitions);
                                    break;

                                // enable_disable
                                case CustomCodeSectionEnum.EnableDisableFunction:
                                case CustomCodeSectionEnum.EnableDisableFunctionFile:
                                case CustomCodeSectionEnum.EnableDisableFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.EnableDisableFunction);
                                    break;

                                // function_call
                                case CustomCodeSectionEnum.FunctionCall:
                                case CustomCodeSectionEnum.FunctionCallFile:
                                case CustomCodeSectionEnum.FunctionCallRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.FunctionCall);
                                    break;

                                // global_definitions
                                case CustomCodeSectionEnum.GlobalDefinitions:
                                case CustomCodeSectionEnum.GlobalDefinitionsFile:
                                case CustomCodeSectionEnum.GlobalDefinitionsRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.GlobalDefinitions);
                                    break;

                                // included file management
                                case CustomCodeSectionEnum.IncludedFileManagement:
                                case CustomCodeSectionEnum.IncludedFileManagementFile:
                                case CustomCodeSectionEnum.IncludedFileManagementRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.IncludedFileManagement);
                                    break;

                                // initialize_condition
                                case CustomCodeSectionEnum.InitializeConditionFunction:
                                case CustomCodeSectionEnum.InitializeConditionFunctionFile:
                                case CustomCodeSectionEnum.InitializeConditionFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.InitializeConditionFunction);
                                    break;

                                // output
                                case CustomCodeSectionEnum.OutputFunction:
                                case CustomCodeSectionEnum.OutputFunctionFile:
                                case CustomCodeSectionEnum.OutputFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.OutputFunction);
                                    break;

                                // parameter
                                case CustomCodeSectionEnum.ParameterLocalConst:
                                case CustomCodeSectionEnum.ParameterLocalConstFile:
                                case CustomCodeSectionEnum.ParameterLocalConstRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.ParameterLocalConst);
                                    break;

                                // reset_condition
                                case CustomCodeSectionEnum.ResetConditionFunction:
                                case CustomCodeSectionEnum.ResetConditionFunctionFile:
                                case CustomCodeSectionEnum.ResetConditionFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.ResetConditionFunction);
                                    break;

                                // state_update
                                case CustomCodeSectionEnum.StateUpdateFunction:
                                case CustomCodeSectionEnum.StateUpdateFunctionFile:
                                case CustomCodeSectionEnum.StateUpdateFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.StateUpdateFunction);
                                    break;

                                // trigger_condition
                                case CustomCodeSectionEnum.TriggerConditionFunction:
                                case CustomCodeSectionEnum.TriggerConditionFunctionFile:
                                case CustomCodeSectionEnum.TriggerConditionFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.TriggerConditionFunction);
                                    break;

                                // derivative_state_storage
                                case CustomCodeSectionEnum.DerivativeStateStorage:
                                case CustomCodeSectionEnum.DerivativeStateStorageFile:
                                case CustomCodeSectionEnum.DerivativeStateStorageRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.DerivativeStateStorage);
                                    break;

                                // discrete_state_storage
                                case CustomCodeSectionEnum.DiscreteStateStorage:
                                case CustomCodeSectionEnum.DiscreteStateStorageFile:
                                case CustomCodeSectionEnum.DiscreteStateStorageRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.DiscreteStateStorage);
                                    break;

                                // function prototype computation
                                case CustomCodeSectionEnum.FunctionPrototypeComputation:
                                case CustomCodeSectionEnum.FunctionPrototypeComputationFile:
                                case CustomCodeSectionEnum.FunctionPrototypeComputationRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.FunctionPrototypeComputation);
                                    break;

                                // host services
                                case CustomCodeSectionEnum.HostServices:
                                case CustomCodeSectionEnum.HostServicesFile:
                                case CustomCodeSectionEnum.HostServicesRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.HostServices);
                                    break;

                                // cpp_class_definitions
                                case CustomCodeSectionEnum.CppClassDefinitions:
                                case CustomCodeSectionEnum.CppClassDefinitionsFile:
                                case CustomCodeSectionEnum.CppClassDefinitionsRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.CppClassDefinitions);
                                    break;

                                // simstruct_setup_functions
                                case CustomCodeSectionEnum.SimStructSetupFunctions:
                                case CustomCodeSectionEnum.SimStructSetupFunctionsFile:
                                case CustomCodeSectionEnum.SimStructSetupFunctionsRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.SimStructSetupFunctions);
                                    break;

                                // disable
                                case CustomCodeSectionEnum.DisableFunction:
                                case CustomCodeSectionEnum.DisableFunctionFile:
                                case CustomCodeSectionEnum.DisableFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.DisableFunction);
                                    break;

                                // enable
                                case CustomCodeSectionEnum.EnableFunction:
                                case CustomCodeSectionEnum.EnableFunctionFile:
                                case CustomCodeSectionEnum.EnableFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.EnableFunction);
                                    break;

                                // gate
                                case CustomCodeSectionEnum.GateFunction:
                                case CustomCodeSectionEnum.GateFunctionFile:
                                case CustomCodeSectionEnum.GateFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.GateFunction);
                                    break;

                                // init
                                case CustomCodeSectionEnum.InitFunction:
                                case CustomCodeSectionEnum.InitFunctionFile:
                                case CustomCodeSectionEnum.InitFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.InitFunction);
                                    break;

                                // start
                                case CustomCodeSectionEnum.StartFunction:
                                case CustomCodeSectionEnum.StartFunctionFile:
                                case CustomCodeSectionEnum.StartFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.StartFunction);
                                    break;

                                // terminate
                                case CustomCodeSectionEnum.TerminateFunction:
                                case CustomCodeSectionEnum.TerminateFunctionFile:
                                case CustomCodeSectionEnum.TerminateFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.TerminateFunction);
                                    break;

                                // update
                                case CustomCodeSectionEnum.UpdateFunction:
                                case CustomCodeSectionEnum.UpdateFunctionFile:
                                case CustomCodeSectionEnum.UpdateFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.UpdateFunction);
                                    break;

                                // derivative
                                case CustomCodeSectionEnum.DerivativeFunction:
                                case CustomCodeSectionEnum.DerivativeFunctionFile:
                                case CustomCodeSectionEnum.DerivativeFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.DerivativeFunction);
                                    break;

                                // zero_crossing
                                case CustomCodeSectionEnum.ZeroCrossingFunction:
                                case CustomCodeSectionEnum.ZeroCrossingFunctionFile:
                                case CustomCodeSectionEnum.ZeroCrossingFunctionRef:
                                    newSection.SetSectionType(CustomCodeSectionTypeEnum.ZeroCrossingFunction);
                                    break;
                            }

                            // Placement starts as Declaration and is overwritten for the File and
                            // Ref variants in the switch that follows.
                            newSection.SetPlacement(CodePlacementEnum.Declaration);
                            switch (section.Section)
                            {
                                case CustomCodeSectionEnum.BasicDefinitionsFile:
                                case CustomCodeSectionEnum.EnableDisableFunctionFile:
                                case CustomCodeSectionEnum.FunctionCallFile:
                                case CustomCodeSectionEnum.GlobalDefinitionsFile:
                                case CustomCodeSectionEnum.IncludedFileManagementFile:
                                case CustomCodeSectionEnum.InitializeConditionFunctionFile:
                                case CustomCodeSectionEnum.OutputFunctionFile:
                                case CustomCodeSectionEnum.ParameterLocalConstFile:
                                case CustomCodeSectionEnum.ResetConditionFunctionFile:
                                case CustomCodeSectionEnum.StateUpdateFunctionFile:
                                case CustomCodeSectionEnum.TriggerConditionFunctionFile:
                                case CustomCodeSectionEnum.DerivativeStateStorageFile:
                                case CustomCodeSectionEnum.DiscreteStateStorageFile:
                                case CustomCodeSectionEnum.FunctionPrototypeComputationFile:
                                case CustomCodeSectionEnum.HostServicesFile:
                                case CustomCodeSectionEnum.CppClassDefinitionsFile:
                                case CustomCodeSectionEnum.DisableFunctionFile:
                                case CustomCodeSectionEnum.EnableFunctionFile:
                                case CustomCodeSectionEnum.GateFunctionFile:
                                case CustomCodeSectionEnum.InitFunctionFile:
                                case CustomCodeSectionEnum.StartFunctionFile:
                                case CustomCodeSectionEnum.TerminateFunctionFile:
                                case CustomCodeSectionEnum.UpdateFunctionFile:
                                case CustomCodeSectionEnum.DerivativeFunctionFile:
                                case CustomCodeSectionEnum.ZeroCrossingFunctionFile:
                                    newSection.SetPlacement(CodePlacementEnum.File);
                                    break;

                                case CustomCodeSectionEnum.BasicDefinitionsRef:
                                case CustomCodeSectionEnum.EnableDisableFunctionRef:
                                case CustomCodeSectionEnum.FunctionCallRef:
                                case CustomCodeSectionEnum.GlobalDefinitionsRef:
                                case CustomCodeSectionEnum.IncludedFileManagementRef:
                                case CustomCodeSectionEnum.InitializeConditionFunctionRef:
                                case CustomCodeSectionEnum.OutputFunctionRef:
                                case CustomCodeSectionEnum.ParameterLocalConstRef:
                                case CustomCodeSectionEnum.ResetConditionFunctionRef:
                                case CustomCodeSectionEnum.StateUpdateFunctionRef:
                                case CustomCodeSectionEnum.TriggerConditionFunctionRef:
                                case CustomCodeSectionEnum.DerivativeStateStorageRef:
                                case CustomCodeSectionEnum.DiscreteStateStorageRef:
                                case CustomCodeSectionEnum.FunctionPrototypeComputationRef:
                                case CustomCodeSectionEnum.HostServicesRef:
                                case CustomCodeSectionEnum.CppClassDefinitionsRef:
                                case CustomCodeSectionEnum.SimStructSetupFunctionsRef:
                                case CustomCodeSectionEnum.DisableFunctionRef:
                                case CustomCodeSectionEnum.EnableFunctionRef:
                                case CustomCodeSectionEnum.GateFunctionRef:
                                case CustomCodeSectionEnum.InitFunctionRef:
                                case CustomCodeSectionEnum.StartFunctionRef:
                                case CustomCodeSectionEnum.TerminateFunctionRef:
                                case CustomCodeSectionEnum.UpdateFunctionRef:
                                case CustomCodeSectionEnum.DerivativeFunctionRef:
                                case CustomCodeSectionEnum.ZeroCrossingFunctionRef:
                                    newSection.SetPlacement(CodePlacementEnum.Reference);
                                    break;
                            }
                        }
                    }
                    break;
                case BlockType.AddFile:
                    // Visibility and file mode are mapped value by value; a value without a case
                    // leaves that setting unwritten. The file name and the include-in-header flag
                    // are written directly.
                    var tlAddFile = (TLAddFile)block;
                    error |= newBlock.SetBlockType(BlockTypeEnum.BLOCK_ADDFILE);
                    error |= newBlock.CreateAddFile();
                    switch (tlAddFile.Visibility)
                    {
                        case AddFileBlockVisibilityEnum.Show:
                            newBlock.SetAddFileVisibility(AddFileVisibilityEnum.Show);
                            break;
                        case AddFileBlockVisibilityEnum.Hide:
                            newBlock.SetAddFileVisibility(AddFileVisibilityEnum.Hide);
                            break;
                    }
                    newBlock.SetAddFileFileName(tlAddFile.FileName);
                    switch (tlAddFile.AddFileMode)
                    {
                        case FileModeEnum.SourcePath:
                            newBlock.SetAddFileAddFileMode(AddFileModeEnum.SourcePath);
                            break;
                        case FileModeEnum.ExportPath:
                            newBlock.SetAddFileAddFileMode(AddFileModeEnum.ExportPath);
                            break;
                        case FileModeEnum.RelativePath:
                            newBlock.SetAddFileAddFileMode(AddFileModeEnum.RelativePath);
                            break;
                    }
                    newBlock.SetAddFileIncludeInHeader(tlAddFile.IncludeInHeader);
                    newBlock.SetAddFileBlockXPosition(10);
                    newBlock.SetAddFileBlockXPosition(20);

                    break;
                // Block types without a case keep the Normal type and the generic variables
                // created above.
                default:
                    break;
            }

            // One report covers the whole switch. Errors from the generic variable loops are still
            // in error, so they are reported here again.
            if (error != 0)
            {
                MessageService.Submit(new InternalErrorErrMessage());
            }
        }

        /// <summary>
        /// Links the block variable with the given handle to a dictionary variable. That variable
        /// is either the model's existing one, or a new one generated in a group named after the
        /// block inside the subsystem's variable group. Unlike the output helper, it writes a value
        /// but no address and no default name template.
        /// </summary>
        private static void createBlockStateData(Block block, string blockName, TLBlockOutputData blockOutputData, uint ddHandle,
            DSCDDVariableGroup subsystemVariableGroup)
        {
            var variable = new DSCDDBlockVariable(ddHandle);

            if (blockOutputData.Variable != null)
            {
                // With an existing variable only the reference is set; width and the other data
                // stay as that variable defines them.
                variable.SetVariableRef(blockOutputData.Variable.DdHandle);
            }
            else
            {
                ushort error = 0;

                // The group takes the block's name, so every state or work entry of one block asks
                // for the same group.
                DSCDDVariableGroup newNewGroup = subsystemVariableGroup.AddVariableGroup(blockName, ref error, true);

                var newState = new DSCDDVariable();
                // "state" is only the starting value. GetName replaces it with the block
                // variable's own name, such as "state(#1)", so the generated variable is named
                // after its block variable.
                string name = "state";
                error = variable.GetName(ref name);

                // If creation fails, the method returns without linking, and the block variable
                // keeps no variable reference.
                error = newState.Create(name, newNewGroup.Handle, true);
                if (newState.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    return;
                }

                // Class and type are applied only when they carry a valid handle.
                if (blockOutputData.Class != null && blockOutputData.Class.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newState.SetClass(blockOutputData.Class.DdHandle);
                }

                if (blockOutputData.Width != null)
                {
                    error |= newState.SetWidth((uint)blockOutputData.Width);
                }

                // A name template is written only when a name is given; there is no default
                // template here.
                if (!string.IsNullOrEmpty(blockOutputData.Name))
                {
                    error |= newState.SetNameTemplate(blockOutputData.Name);
                }

                if (blockOutputData.Type != null && blockOutputData.Type.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newState.SetType(blockOutputData.Type.DdHandle);
                }

                if (blockOutputData.Value != null)
                {
                    error |= newState.SetValue(blockOutputData.Value);
                }

                // A null type defaults to a 16-bit integer type demanded from the block's
                // dictionary and is written back into the model data. A type object with an
                // invalid handle is neither applied above nor replaced here.
                if (blockOutputData.Type == null)
                {
                    var defType = DDTypedefServer.DemandInt16(block.DD);
                    blockOutputData.Type = defType;
                    newState.SetType(blockOutputData.Type.DdHandle);
                }

                // A scaling without its own handle is created as local scaling on the new variable
                // from its Lsb, offset, unit and display format. A scaling with a handle is
                // referenced instead.
                if (blockOutputData.Scaling != null)
                {
                    if (blockOutputData.Scaling.DdHandle == DdCDDConstants._NOT_A_DDHANDLE)
                    {
                        DDScaleServer.CreateLocalScaling(newState.Handle, blockOutputData.Scaling.Lsb,
                        blockOutputData.Scaling.Offset, blockOutputData.Scaling.Unit,
                        blockOutputData.Scaling.DisplayFormat);
                    }
                    else
                    {
                        error |= newState.SetScaling(blockOutputData.Scaling.DdHandle);
                    }
                }

                // Unset limits are written as NaN, so a state without Max or Min gets NaN for that
                // limit.
                if (blockOutputData.Max != null)
                {
                    error |= newState.SetMax((double)blockOutputData.Max);
                }
                else
                {
                    error |= newState.SetMax(double.NaN);
                }

                if (blockOutputData.Min != null)
                {
                    error |= newState.SetMin((double)blockOutputData.Min);
                }
                else
                {
                    error |= newState.SetMin(double.NaN);
                }

                // The block variable is linked to the new variable last, after all of its
                // attributes are written.
                error |= variable.SetVariableRef(newState.Handle);
            }
        }


        /// <summary>
        /// Works like createBlockStateData and is used for outputs, inputs and parameters, with
        /// three differences. An existing variable's width is copied onto the block variable. The
        /// name template defaults to "$S_$B". An address is written when given, and no value is
        /// written.
        /// </summary>
        private static void createBlockOutputData(Block block, string blockName, TLBlockOutputData blockOutputData, uint ddHandle,
            DSCDDVariableGroup subsystemVariableGroup)
        {
            ushort error = 0;

            var variable = new DSCDDBlockVariable(ddHandle);

            if (blockOutputData.Variable != null)
            {
                error |= variable.SetVariableRef(blockOutputData.Variable.DdHandle);
                // For a non-struct variable the block variable takes over its width, with 0 stored
                // as 1, so 0 becomes 1 and 4 stays 4. Struct variables leave the block variable's
                // width untouched.
                if (!DDVariableServer.IsStructVar(blockOutputData.Variable.DdHandle))
                {
                    uint varWidth = 0;
                    DSCDDVariable dvar = new DSCDDVariable(blockOutputData.Variable.DdHandle);
                    error |= dvar.GetWidth(ref varWidth);
                    varWidth = varWidth == 0 ? 1 : varWidth;

                    error |= variable.SetWidth(varWidth);
                }
            }
            else
            {
                // Every generated output of one block asks for a group with the block's name
                // inside the subsystem's variable group.
                DSCDDVariableGroup newNewGroup = subsystemVariableGroup.AddVariableGroup(blockName, ref error, true);

                var newOutput = new DSCDDVariable();
                string name = "output";
                // "output" is only the starting value; GetName replaces it with the block
                // variable's name, such as "output(#2)".
                error = variable.GetName(ref name);

                error = newOutput.Create(name, newNewGroup.Handle, true);
                // If creation fails, the method returns and the block variable stays unlinked.
                if (newOutput.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    return;
                }

                if (blockOutputData.Class != null && blockOutputData.Class.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newOutput.SetClass(blockOutputData.Class.DdHandle);
                }

                if (blockOutputData.Width != null)
                {
                    error |= newOutput.SetWidth((uint)blockOutputData.Width);
                }

                // A null or empty name gets the template "$S_$B" instead.
                if (!string.IsNullOrEmpty(blockOutputData.Name))
                {
                    error |= newOutput.SetNameTemplate(blockOutputData.Name);
                }
                else
                {
                    error |= newOutput.SetNameTemplate("$S_$B");
                }

                if (blockOutputData.Type != null && blockOutputData.Type.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newOutput.SetType(blockOutputData.Type.DdHandle);
                }

                // The address is written only when non-empty.
                if (!string.IsNullOrEmpty(blockOutputData.Address))
                {
                    newOutput.SetAddress(blockOutputData.Address);
                }

                // As in the state helper, a null type becomes a 16-bit integer type and is written
                // back into the model data.
                if (blockOutputData.Type == null)
                {
                    var defType = DDTypedefServer.DemandInt16(block.DD);
                    blockOutputData.Type = defType;
                    newOutput.SetType(blockOutputData.Type.DdHandle);
                }

                // Same scaling rule as for states: without a handle it becomes local scaling on
                // the new variable, otherwise the handle is referenced.
                if (blockOutputData.Scaling != null)
                {
                    if (blockOutputData.Scaling.DdHandle == DdCDDConstants._NOT_A_DDHANDLE)
                    {
                        DDScaleServer.CreateLocalScaling(newOutput.Handle, blockOutputData.Scaling.Lsb,
                        blockOutputData.Scaling.Offset, blockOutputData.Scaling.Unit,
                        blockOutputData.Scaling.DisplayFormat);
                    }
                    else
                    {
                        error |= newOutput.SetScaling(blockOutputData.Scaling.DdHandle);
                    }
                }

                // Unset limits are written as NaN.
                if (blockOutputData.Max != null)
                {
                    error |= newOutput.SetMax((double)blockOutputData.Max);
                }
                else
                {
                    error |= newOutput.SetMax(double.NaN);
                }

                if (blockOutputData.Min != null)
                {
                    error |= newOutput.SetMin((double)blockOutputData.Min);
                }
                else
                {
                    error |= newOutput.SetMin(double.NaN);
                }

                error |= variable.SetVariableRef(newOutput.Handle);
            }
        }

        /// <summary>
        /// Input-data counterpart of createBlockOutputData with the same steps. The only difference
        /// is that a generated variable starts from the name "input" before GetName replaces it.
        /// </summary>
        private static void createBlockInputData(Block block, string blockName, TLBlockInputData blockInputData, uint ddHandle,
            DSCDDVariableGroup subsystemVariableGroup)
        {
            ushort error = 0;

            var variable = new DSCDDBlockVariable(ddHandle);

            // With an existing variable, the reference is set, and for non-struct variables the
            // width is copied with 0 stored as 1.
            if (blockInputData.Variable != null)
            {
                error |= variable.SetVariableRef(blockInputData.Variable.DdHandle);
                if (!DDVariableServer.IsStructVar(blockInputData.Variable.DdHandle))
                {
                    uint varWidth = 0;
                    DSCDDVariable dvar = new DSCDDVariable(blockInputData.Variable.DdHandle);
                    error |= dvar.GetWidth(ref varWidth);
                    varWidth = varWidth == 0 ? 1 : varWidth;

                    error |= variable.SetWidth(varWidth);
                }
            }
            else
            {
                DSCDDVariableGroup newNewGroup = subsystemVariableGroup.AddVariableGroup(blockName, ref error, true);

                var newInput = new DSCDDVariable();
                string name = "input";
                error = variable.GetName(ref name);

                // If creation fails, the method returns and the block variable stays unlinked.
                error = newInput.Create(name, newNewGroup.Handle, true);
                if (newInput.Handle == DdCDDConstants._NOT_A_DDHANDLE)
                {
                    return;
                }

                if (blockInputData.Class != null && blockInputData.Class.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newInput.SetClass(blockInputData.Class.DdHandle);
                }

                if (blockInputData.Width != null)
                {
                    error |= newInput.SetWidth((uint)blockInputData.Width);
                }

                if (!string.IsNullOrEmpty(blockInputData.Name))
                {
                    error |= newInput.SetNameTemplate(blockInputData.Name);
                }
                else
                {
                    // A null or empty name gets the default template "$S_$B".
                    error |= newInput.SetNameTemplate("$S_$B");
                }

                if (blockInputData.Type != null && blockInputData.Type.DdHandle != DdCDDConstants._NOT_A_DDHANDLE)
                {
                    newInput.SetType(blockInputData.Type.DdHandle);
                }

                if (!string.IsNullOrEmpty(blockInputData.Address))
                {
                    newInput.SetAddress(blockInputData.Address);
                }

                // A null type becomes a 16-bit integer type and is written back into
                // blockInputData.
                if (blockInputData.Type == null)
                {
                    var defType = DDTypedefServer.DemandInt16(block.DD);
                    blockInputData.Type = defType;
                    newInput.SetType(blockInputData.Type.DdHandle);
                }

                if (blockInputData.Scaling != null)
                {
                    if (blockInputData.Scaling.DdHandle == DdCDDConstants._NOT_A_DDHANDLE)
                    {
                        DDScaleServer.CreateLocalScaling(newInput.Handle, blockInputData.Scaling.Lsb,
                        blockInputData.Scaling.Offset, blockInputData.Scaling.Unit,
                        blockInputData.Scaling.DisplayFormat);
                    }
                    else
                    {
                        error |= newInput.SetScaling(blockInputData.Scaling.DdHandle);
                    }
                }

                if (blockInputData.Max != null)
                {
                    error |= newInput.SetMax((double)blockInputData.Max);
                }
                else
                {
                    error |= newInput.SetMax(double.NaN);
                }

                if (blockInputData.Min != null)
                {
                    error |= newInput.SetMin((double)blockInputData.Min);
                }
                else
                {
                    error |= newInput.SetMin(double.NaN);
                }

                // The link is made after all attributes of the new variable have been written.
                error |= variable.SetVariableRef(newInput.Handle);
            }
        }

        /// <summary>
        /// Writes the signal names and element variables of a bus port. The first output's signal
        /// name string is split into a queue of names consumed in order. The bus variable itself
        /// takes the first name, then each element variable, then the struct components below that
        /// element, depth first.
        /// </summary>
        private static void createBusBlockOutputData(Block block, BusPort tlBus, DSCDDVariableGroup subsystemVariableGroup, ref ushort error)
        {
            // Without a signal name on the first output, nothing is written, not even the element
            // variables.
            if (string.IsNullOrEmpty(tlBus.Outputs[0].SignalName))
            {
                return;
            }
            var bus = new DSCDDBlockVariable(tlBus.Outputs[0].DDHandle);

            string signalNameString = tlBus.Outputs[0].SignalName;
            // Splitting on braces, semicolons, quotes and commas and then dropping empty pieces
            // turns "{a,{b,c}}" into the queue a, b, c.
            string[] signalNames = signalNameString.Split('}', '{', ';', '\'', ',');
            Queue<string> signalNameQueue = new Queue<string>(signalNames.Length);
            foreach (var s in signalNames)
            {
                if (s != string.Empty)
                {
                    signalNameQueue.Enqueue(s);
                }
            }

            int i = 0;
            var var = bus;
            // The first name goes to the bus port's own block variable. Once the queue is empty,
            // this and every later name is written as "".
            error |= var.SetSignalName(signalNameQueue.Count > 0 ? signalNameQueue.Dequeue() : "");
            // Bus-Block-Output-Variable
            foreach (var tlblockOutputData in tlBus.TlBlockData)
            {
                // i counts every data entry, including those skipped for lacking a variable, so
                // names can have gaps. If only the second entry has no variable, the first and
                // third become "output" and "output(#3)".
                i++;
                if (tlblockOutputData.Variable == null)
                {
                    continue;
                }
                // Subsystem-Bus-Variable
                if (tlBus.TlBlockData.Length > 0)
                {
                    // Port-Variable
                    if (i == 1)
                    {
                        // Element variables are added as children of the bus variable; the first
                        // is "output" and later ones are "output(#n)".
                        var = bus.AddBlockVariable("output", ref error, false);
                    }
                    else
                    {
                        var = bus.AddBlockVariable("output(#" + i + ")", ref error, false);
                    }
                    error |= var.SetDescription("Busport Element");
                    error |= var.SetSignalName(signalNameQueue.Count > 0 ? signalNameQueue.Dequeue() : "");
                    // Each element variable is linked to its model variable through
                    // createBlockOutputData, under the bus block's name.
                    createBlockOutputData(block, tlBus.BlockName, tlblockOutputData,
                        var.Handle, subsystemVariableGroup);
                }
                // The components of the element's variable are expanded below the element; a null
                // result means there is nothing to expand.
                var signalNameValues = DDVariableServer.GetComponents(tlblockOutputData.Variable.DdHandle);
                if (signalNameValues != null)
                {
                    createBusComponents(var, signalNameValues, signalNameQueue, ref error);
                }
            }
        }

        /// <summary>
        /// Adds block variables for the bus elements recursively, writes variable references, signal names and widths
        /// </summary>
        /// <param name="parent">DDBlockVariable to which the element is attached</param>
        /// <param name="components">list with ddHandles of bus elements</param>
        /// <param name="signalNameQueue">queue with the names of the elements</param>
        private static void createBusComponents(DSCDDBlockVariable parent, List<uint> components, Queue<string> signalNameQueue, ref ushort error)
        {
            // Walks one level of a bus variable's components and recurses into struct components,
            // so the block variables mirror the struct tree. Signal names are taken from the
            // shared queue in the same depth-first order.
            int i = 0;
            var element = parent;
            foreach (var compHandle in components)
            {
                i++;
                // A lone struct component gets no variable of its own; its components are attached
                // straight to parent. For [S] with S holding x and y, x and y go under parent. For
                // [S, z], S is added with x and y below it and then z, and names come from the
                // queue in that order.
                if (!(DDVariableServer.IsStructVar(compHandle) && components.Count == 1))
                {
                    if (i == 1)
                    {
                        element = parent.AddBlockVariable("output", ref error, false);
                    }
                    else
                    {
                        element = parent.AddBlockVariable("output(#" + i + ")", ref error, false);
                    }
                    // Each new element references its component and takes the next name from the
                    // queue.
                    error |= element.SetVariableRef(compHandle);
                    error |= element.SetDescription("Busport Element");
                    error |= element.SetSignalName(signalNameQueue.Count > 0 ? signalNameQueue.Dequeue() : "");
                }

                // Struct components recurse with the element just created, or with parent in the
                // lone-struct case. Other components get their width, with 0 stored as 1.
                if (DDVariableServer.IsStructVar(compHandle))
                {
                    var childComponents = DDVariableServer.GetComponents(compHandle);
                    if (childComponents != null)
                    {
                        createBusComponents(element, childComponents, signalNameQueue, ref error);
                    }
                }
                else
                {
                    uint varWidth = 0;
                    DSCDDVariable dvar = new DSCDDVariable(compHandle);
                    dvar.GetWidth(ref varWidth);
                    varWidth = varWidth == 0 ? 1 : varWidth;

                    error |= element.SetWidth(varWidth);
                }
            }
        }
    }
}
