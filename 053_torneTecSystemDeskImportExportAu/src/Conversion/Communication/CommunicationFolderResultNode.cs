/*
 * Decides where an imported communication folder goes in the project, then imports it.
 * PreconfigureTarget picks a target system in this order: the owner of an existing replace
 * partner, a system found through a package already at this node's AUTOSAR path, the import target
 * or the system that owns it, and finally the first system the conversion context returns.
 * SetTarget then fills TargetInProject with that system's network-communication qualified name
 * plus the split path, and looks up a replace partner there. Distribute later either deep-updates
 * that partner with the imported entity or adds the entity to the project, then assigns packages.
 */
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using System;
using System.Collections.Generic;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication
{
    /// <summary>
    /// Result node for a communication folder, adding target-system resolution on top of
    /// FibexElementRefNode.
    /// </summary>
    public class CommunicationFolderResultNode : FibexElementRefNode
    {

        public CommunicationFolderResultNode(ValueElement entity, string fileName) : base(entity, fileName)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Returns false on every path. When a replace partner already exists, the target system is
        /// taken from the partner's owner and no further lookup runs.
        /// </summary>
        internal override bool PreconfigureTarget(ArDistributor distributor)
        {
            if (ReplacePartner != null)
            {
                SetTargetSystem(BaseElement.GetFirstOwnerOfType<SystemValue>(ReplacePartner), null);
                // AddRange appends without clearing, so any entries already in TargetInProject
                // stay ahead of the partner's name parts.
                TargetInProject.AddRange(ReplacePartner.QualifiedName.NameList);
                return false;
            }

            if (TargetSystem == null)
            {
                // A package already found at this node's path is consulted before the import
                // target the user chose.
                if (!TrySetTargetSystemViaExistingPackage(distributor))
                {
                    // A system import target is used directly; a communication folder import
                    // target contributes the system that owns it.
                    if (distributor.Parent.ImportTarget is SystemValue)
                    {
                        SetTargetSystem(distributor.Parent.ImportTarget as SystemValue, null);
                    }
                    else if (distributor.Parent.ImportTarget is CommunicationFolderValue)
                    {
                        SetTargetSystem(BaseElement.GetFirstOwnerOfType<SystemValue>(distributor.Parent.ImportTarget as CommunicationFolderValue), null);
                    }

                    // Last fallback: the first system from the conversion context, with its node,
                    // is targeted right away, and the method returns before the system node is
                    // preconfigured below.
                    if (TargetSystem == null)
                    {
                        PackageEntityNode systemNode;
                        SystemValue system = distributor.Parent.ThisConverter.ConversionContext.GetFirstSystem(out systemNode);
                        SetTargetSystem(system, systemNode);
                        this.SetTarget(system, systemNode, false, distributor);
                        return false;
                    }
                }
            }

            // Still null when the package route found a folder with no owning system; nothing is
            // targeted then.
            if (TargetSystem == null)
            {
                return false;
            }

            // The system node is preconfigured first, so any replace partner it sets is already in
            // place when SetTarget reads TargetSystem, which returns that partner in place of the
            // stored system.
            if (TargetSystemNode != null)
            {
                TargetSystemNode.PreconfigureTarget(distributor);
            }

            SetTarget(TargetSystem, TargetSystemNode, false, distributor);
            return false;
        }

        /// <summary>
        /// Splits ArPath on "/" and drops empty parts, so "/Pkg/Comm" becomes ["Pkg", "Comm"], then
        /// searches for that package from the project root. The first element in any group whose
        /// owner is a communication folder fixes the target system as that folder's owning system;
        /// returns true only in that case.
        /// </summary>
        private bool TrySetTargetSystemViaExistingPackage(ArDistributor distributor)
        {
            // Only satisfies the ref parameter of SearchForPackage; its value afterwards is
            // ignored.
            int discard = 0;
            Package finalPackage = distributor.Parent.ThisConverter.ConversionContext.Search.SearchForPackage(distributor.Parent.ProjectRoot.RootPackage, this.ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries), ref discard);

            if (finalPackage != null)
            {
                foreach (PackageGroup pg in finalPackage.Groups)
                {
                    foreach (IPackageElement packageElement in pg.PackageElements)
                    {
                        // The direct cast throws if a package element is not a BaseElement.
                        CommunicationFolderValue communicationFolder = ((BaseElement)packageElement).Owner as CommunicationFolderValue;
                        if (communicationFolder != null)
                        {
                            SetTargetSystem(BaseElement.GetFirstOwnerOfType<SystemValue>(communicationFolder), null);
                            return true;
                        }
                    }
                }
            }

            return false;

        }

        /// <summary>
        /// Accepts a new system only when the target is a SystemValue and IsTargetSelectable holds;
        /// any other target keeps the current system. TargetInProject is rebuilt on each call from
        /// the network-communication name parts followed by the ArPath parts.
        /// </summary>
        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
        {
            SystemValue targetValue = target as SystemValue;
            if (targetValue != null && this.IsTargetSelectable)
            {
                this.SetTargetSystem(targetValue, node);
            }

            // Cleared first so that repeated calls do not pile up entries.
            TargetInProject.Clear();

            if (TargetSystem != null)
            {
                TargetInProject.AddRange(TargetSystem.NetworkCommunication.QualifiedName.NameList);
                TargetInProject.AddRange(this.ArPath.Split(new string[]{"/"}, StringSplitOptions.RemoveEmptyEntries));
                // Replaces any partner chosen earlier with the result of a search under the
                // network communication by path and name.
                ReplacePartner = ArDistributor.SearchReplacePartner(TargetSystem.NetworkCommunication, this.ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries), Name, false);
            }
        }

        /// <summary>
        /// Progress is reported for every node. Unlike PackageEntityNode.Distribute, an unselected
        /// folder is left alone rather than having its entity deleted.
        /// </summary>
        internal override void Distribute(ArDistributor arDistributor)
        {
            arDistributor.Parent.DoProgressImport();
            if (SelectedForImport)
            {
                if (this.ReplacePartner != null)
                {
                    arDistributor.DeepUpdate(ReplacePartner, ThisEntity);
                }
                else
                {
                   AddEntityToProject(arDistributor);
                }
                // Virtual call; the PackageEntityNode version hands this node to the distributor.
                HandlePackageAssignment(arDistributor);
            }
        }

        /// <summary>
        /// Builds a new node for the same entity and file; selection, targets and children are not
        /// carried over.
        /// </summary>
        internal override BaseNode Clone()
        {
            return new CommunicationFolderResultNode((CommunicationValue)this.Entity, this.FileName);
        }
    }
}
