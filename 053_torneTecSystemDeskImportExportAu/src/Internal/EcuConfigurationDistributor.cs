/*
 * Merges imported ECU configurations and their module configurations into the model, either by
 * deep-updating an existing counterpart or by adding the imported object as new.
 * AddEcuConfiguration works against the import target ECU and the parent's system, while
 * AddModuleToConfiguration works against the import target ECU configuration. Every deep update
 * gives the imported object an owner only for the duration of the update and then detaches it.
 * After each update the change protocol goes to the parent's AfterDeepUpdate, and
 * HandlePackageAssignment follows.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    #region Class EcuConfigurationDistributor
    internal class EcuConfigurationDistributor
    {
        /// <summary>
        /// Supplies replace mode, the import target, the system and the post-update hooks; it stays
        /// null if the constructor receives null.
        /// </summary>
        ArDistributor parent = null;

        internal EcuConfigurationDistributor(ArDistributor parent)
        {
            if (parent == null) return;
            this.parent = parent;
        }

        #region functions
        /// <summary>
        /// A node with a replace partner is merged only in replace mode; a node without one is
        /// added only outside replace mode, so each node takes at most one of the two paths.
        /// </summary>
        internal void AddEcuConfiguration(EcuConfigurationNode node)
        {
            // getting the ecu specific stuff
            Ecu specificEcu = parent.Parent.ImportTarget as Ecu;
            ARSystem refSystem = parent.Parent.ArSystem;


            // CASE 1: We are in replace mode, we already know which has to be replaced.
            if (node.ReplacePartner != null)
            {
                // we are in replace mode -> we just add new configurations during update
                if (!parent.ReplaceMode) return;
                // The imported configuration borrows the partner's owner during the update and is
                // detached again right after it, so only the existing partner remains in the
                // model.
                node.ThisConfiguration.TrySetOwner(node.ReplacePartner.Owner);

                IUpdateProtocol uProtocol;
                // The existing partner keeps its identity and receives the imported content; the
                // changes made are returned in uProtocol.
                ArDistributor.DeepUpdate(
                    node.ReplacePartner as EcuConfiguration,
                    node.ThisConfiguration,
                    out uProtocol);

                node.ThisConfiguration.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);
                parent.HandlePackageAssignment(node);
                return;
            }

            // CASE 2: There is no ecu, no replacement possible -> just add the configuration
            // no configurations are added here in replace mode ( the only item that could be added is the ecuConfiguration)
            if (parent.ReplaceMode) return;

            // When TryAdd returns false, the ECU reference and the package assignment are both
            // skipped.
            if (refSystem.EcuConfigurations.TryAdd(node.ThisConfiguration))
            {
                // The ECU holds a named reference to the configuration, while the system holds the
                // configuration object itself.
                specificEcu.EcuConfigurations.Add(new NamedObjectReference(node.ThisConfiguration));
                // The dictionaries are rebuilt after the system's configuration list has changed.
                refSystem.RefreshDictionaries();

                parent.HandlePackageAssignment(node);
            }


        }

        /// <summary>
        /// Linear scan that returns the first task whose qualified name equals the given task's, or
        /// null when none matches.
        /// </summary>
        private static OSTask NamedTaskSearch(OSConfiguration.OSTaskList tasks,
            OSTask task)
        {
            foreach (OSTask item in tasks)
            {
                if (item.QualifiedName.Equals(task.QualifiedName)) return item;

            }
            return null;
        }
        #region worker functions

        internal void AddModuleToConfiguration(ModuleConfigurationNode node)
        {
            ModuleConfiguration newModule = node.ThisConfiguration;
            EcuConfiguration thisConfiguration = parent.Parent.ImportTarget as EcuConfiguration;

            // Modules are only merged in replace mode; outside it this method changes nothing.
            if (!parent.ReplaceMode) return;
            ARSystem refSystem = parent.Parent.ArSystem;

            // RTE, OS, COM and common modules each replace the fixed slot of the target
            // configuration, whatever the node's replace partner is. The slot is then recorded as
            // the partner so later steps see what was updated.
            if (newModule is RteConfiguration)
            {
                // replace the rte configuration                
                newModule.TrySetOwner(thisConfiguration);
                IUpdateProtocol uProtocol;
                ArDistributor.DeepUpdate(thisConfiguration.Rte, newModule as RteConfiguration, out uProtocol);
                newModule.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);

                node.ReplacePartner = thisConfiguration.Rte;
                parent.HandlePackageAssignment(node);
                return;
            }

            if (newModule is OSConfiguration)
            {
                // replace the os configuration                
                newModule.TrySetOwner(thisConfiguration);
                IUpdateProtocol uProtocol;
                ArDistributor.DeepUpdate(thisConfiguration.OS, newModule as OSConfiguration, out uProtocol);
                newModule.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);

                node.ReplacePartner = thisConfiguration.OS;
                parent.HandlePackageAssignment(node);
                return;
            }

            if (newModule is ComConfiguration)
            {
                // replace the com configuration                
                newModule.TrySetOwner(thisConfiguration);
                IUpdateProtocol uProtocol;
                ArDistributor.DeepUpdate(thisConfiguration.Com, newModule as ComConfiguration, out uProtocol);
                newModule.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);

                node.ReplacePartner = thisConfiguration.Com;
                parent.HandlePackageAssignment(node);
                return;
            }

            if (newModule is EcuConfigurationCommon)
            {
                // replace the common configuration                
                newModule.TrySetOwner(thisConfiguration);
                IUpdateProtocol uProtocol;
                ArDistributor.DeepUpdate(thisConfiguration.Common, newModule as EcuConfigurationCommon, out uProtocol);
                newModule.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);

                node.ReplacePartner = thisConfiguration.Common;
                parent.HandlePackageAssignment(node);
                return;
            }

            // following functions are generic functions
            // CASE 1: we have already found a replace partner
            if (node.ReplacePartner != null)
            {

                newModule.TrySetOwner(thisConfiguration);
                IUpdateProtocol uProtocol;
                ArDistributor.DeepUpdate(node.ReplacePartner, newModule, out uProtocol);
                newModule.TrySetOwner(null);
                parent.AfterDeepUpdate(node.Entity, uProtocol);

                parent.HandlePackageAssignment(node);
                return;
            }

            // CASE 2: the generic search:
            newModule.TrySetOwner(thisConfiguration);
            AddOrUpdateModule(thisConfiguration.Modules, newModule);
            parent.HandlePackageAssignment(node);
            return;

        }

        /// <summary>
        /// Matches by Name only; the first match is deep-updated and the search stops. For example,
        /// a list holding "A" and "B" merges an incoming "B" into the existing "B", but appends an
        /// incoming "C".
        /// </summary>
        private void AddOrUpdateModule(IEntityList<ModuleConfiguration> list,
            ModuleConfiguration module)
        {
            foreach (ModuleConfiguration item in list)
            {
                if (item.Name == module.Name)
                {
                    IUpdateProtocol uProtocol;

                    ArDistributor.DeepUpdate(item, module, out uProtocol);
                    module.TrySetOwner(null);
                    // The imported module itself is reported here, because no node is available
                    // inside this method.
                    parent.AfterDeepUpdate(module, uProtocol);
                    return;
                }
            }
            list.Add(module);
        }
        #endregion
        #endregion
    }
    #endregion
}
