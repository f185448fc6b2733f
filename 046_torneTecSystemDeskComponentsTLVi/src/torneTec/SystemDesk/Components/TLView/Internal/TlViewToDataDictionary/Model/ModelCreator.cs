/*
 * Builds a data dictionary model from a TLModel. It opens or creates the /Pool/Models group and a
 * per-model variable group under /Pool/Variables, then adds the model object. Next it creates the
 * blocks, block variable groups and group info ports for each root subsystem. Lines are created
 * only in a later pass that walks the subsystem tree depth-first.
 */
using System;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Model;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Connection;
using dsdddotnetapi;

namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToDataDictionary.Model
{
    public class ModelCreator
    {
        public static DSCDDModel Create(TLModel model)
        {
            UInt16 returnValue = 0;

            DSCDDModelGroup modelGroup = null;
            DSCDDVariableGroup variableGroup = null;

            DSCDDPool pool = null;
            pool = new DSCDDPool("/Pool", ref returnValue);

            modelGroup = new DSCDDModelGroup("/Pool/Models", ref returnValue);
            // The constructor looks up the path, and a result without a handle means the group
            // does not exist yet, so it is created as "Models" under the pool.
            if (modelGroup.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                returnValue = modelGroup.Create("Models",
                    pool.Handle, true);
            }

            DSCDDModel dDmodel = modelGroup.AddModelObject(model.Name, ref returnValue, true);

            variableGroup = new DSCDDVariableGroup("/Pool/Variables/" + model.Name, ref returnValue);
            // Same lookup-or-create pattern: for a model named "Ctrl" the path is
            // /Pool/Variables/Ctrl, and if it is missing it is created under the pool's Variables
            // group.
            if (variableGroup.Handle == DdCDDConstants._NOT_A_DDHANDLE)
            {
                DSCDDVariableGroup variables = pool.GetVariables(ref returnValue);
                returnValue = variableGroup.Create(model.Name,
                    variables.Handle, true);
            }

            foreach (TLSubsystem rootSubsystem in model.RootSubsystems)
            {
                DSCDDBlockGroup rootBlockGroup = dDmodel.GetBlocks(ref returnValue);             
                DSCDDBlockGroup subsystemBlockGroup = 
                    BlockCreator.CreateNewSubsystemBlockGroup(rootSubsystem, 
                        rootBlockGroup, rootSubsystem.IsAtomic, rootSubsystem.IsRoot);
                // Each root subsystem gets its own variable group, named after its BlockName,
                // inside the model's variable group.
                DSCDDVariableGroup blockListVariableGroup = 
                    variableGroup.AddVariableGroup(rootSubsystem.BlockName, 
                        ref returnValue, true);
                BlockCreator.CreateBlocks(rootSubsystem, subsystemBlockGroup, 
                    blockListVariableGroup);
                BlockCreator.CreateGroupInfoPorts(rootSubsystem, 
                    subsystemBlockGroup);
            }

            // This is a separate pass, so lines are written only after the first loop has built
            // blocks for every root subsystem.
            foreach (TLSubsystem rootSubsystem in model.RootSubsystems)
            {
                createSubsystemLines(rootSubsystem);
            }

            return dDmodel;
        }
        
        /// <summary>
        /// Handles this subsystem's lines first, then recurses into each child block whose
        /// BlockType is Subsystem, casting it to TLSubsystem.
        /// </summary>
        private static void createSubsystemLines(TLSubsystem subsystem)
        {
            LineCreator.CreateLines(subsystem);

            foreach (Block block in subsystem.ChildBlockList)
            {
                if (block.BlockType == BlockType.Subsystem)
                {
                    createSubsystemLines((TLSubsystem) block);
                }
            }
        }

    }
}
