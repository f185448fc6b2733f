/*
 * Plugs the SystemDesk XML format into the import framework. The constructor creates the state an
 * import fills in: a shadow pool of entities keyed by Guid, lists of hardware and software system
 * ids, and intermediate results. It also wires the ImportEntryClass converter and a distributor
 * that share that results object. CanImport stores the hint and checks the target. DoImport first
 * lets HandleEcuConfiguration swap an ECU target for its ARSystem, then validates the possibly
 * swapped target and hands over to the base import. ResetStatus empties the pool and both id
 * lists.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.ImportExportBasics;
    using torneTec.SystemDesk.Entities.HardwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.Common.MessageHandler;

    using SystemDeskSystem = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;
    using SDFormatSerialization = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;
    using SDFormatResources = torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Properties.Resources;
    using SDEntities = torneTec.SystemDesk.Entities;

    using System.Security.Cryptography;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

    /// <summary>
    /// Implementation of SystemDesk format import.
    /// </summary>
    ///
    /// <status>new</status>
    public partial class SystemDeskImportPlugin : ImportBase
    {
        public SystemDeskImportPlugin()
        {
            // No ECU is selected until HandleEcuConfiguration or the SelectedEcuInTree setter
            // assigns one.
            this.selectedEcuInTree = null;

            this.shadowPool = new Dictionary<Guid, Identifiable>();
            this.hwSystemIds = new List<Guid>();
            this.softwareSystemIds = new List<Guid>();

            this.intermediateResults = new ThisIntermediateResults();
            this.converter = new SDFormatSerialization.ImportEntryClass(this);
            // The distributor receives the current results object; assigning a new one through
            // Results later does not change what the distributor holds.
            this.distributor = new ThisDistributor(this.intermediateResults, this);
            this.importFileSelector = new torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.OpenFileDialogSDFormat.ThisImportFileSelector(this);
            this.importFileSelector.Filter = SDFormatResources.ImportFileFilter;

            this.name = "SystemDeskImport";
            this.caption = SDFormatResources.Caption;
            this.description = SDFormatResources.Description;
            this.toolTip = this.description;
            this.statusLineText = this.description;
        }

        /// <summary>
        /// Clears the shadow pool and the lists of hardware and software system ids.
        /// </summary>
        public void ResetStatus()
        {
            // Each collection is null-checked, so the call does not throw if a field is null. The
            // collections are emptied rather than replaced, so references already handed out by
            // ShadowPool, HwSystemIds and SoftwareSystemIds see the change.
            if (this.shadowPool != null)
            {
                this.shadowPool.Clear();
            }

            if (this.hwSystemIds != null)
            {
                this.hwSystemIds.Clear();
            }

            if (this.softwareSystemIds != null)
            {
                this.softwareSystemIds.Clear();
            }
        }

        public UnchangedIDs UnchangedIds
        {
            // Returns the live instance, so callers can change its public ids in place.
            get { return this.unchangedIDs; }
        }

        /// <summary>
        /// Determines whether plugin can import into specified component. Hint is required to be system node 
        /// for ecu import.
        /// </summary>
        /// <param name="importTarget">The import target.</param>
        /// <param name="hint_">The hint.</param>
        ///
        /// <returns>
        /// True if plugin can import into specified entity </returns>
        ///
        /// <status>new</status>
        public override bool CanImport(EntityBase importTarget, object hint_)
        {
            // The hint is stored before validation, so it is kept even when the call throws or
            // returns false, and Hint exposes it afterwards.
            this.hint = hint_;

            if (importTarget == null)
            {
                throw new ArgumentNullException("importTarget");
            }

            return IsValidTarget(importTarget, this.hint);
        }

        private static bool IsValidTarget(EntityBase importTarget, object hint)
        {
            // Locked targets are rejected first, even when the hint is an ECU tree node.
            if (importTarget.IsLocked)
            {
                return false;
            }

            // A SystemEcuTreeNode hint accepts any unlocked target without checking its type.
            if (hint is SystemEcuTreeNode)
            {
                return true;
            }

            // Type-level containers and entities pass directly, while an Ecu or EcuConfiguration
            // passes only if an ancestor tree node carries an ARSystem.
            if (
                (importTarget is SDEntities.Projects.LibraryFolder) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareComponent.SoftwareComponentType) ||
                (importTarget is PackageGroup) ||
                (importTarget is Package) ||
                (importTarget is SDEntities.Projects.Folder) ||
                (importTarget is SDEntities.Projects.Project) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentType) ||
                (importTarget is SDEntities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity) ||
                (importTarget is SDEntities.SoftwareSystems.Implementation.ImplementationEntity) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareSystem) ||
                SystemDeskImportPlugin.ConvertSystemForEcu(importTarget, hint) != null)
            {
                return true;
            }

            // Value-level targets pass only when they are in neither a part library nor a type
            // library, their part is alive and their target's entity type resolves.
            // Short-circuiting reads each flag only after its Check call returned true.
            if (
                (importTarget is ModeDeclarationGroupValue) ||
                (importTarget is SDEntities.SoftwareSystems.Interface.InterfaceValue) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentValue) ||
                (importTarget is SDEntities.SoftwareSystems.SoftwareComponent.CompositionValue))
            {
                EntityValue value = importTarget as EntityValue;

                return
                    value.CheckGetIsPartLibraryRelevant(new EntityMessageContainer[0]) &&
                    !value.IsPartLibraryRelevant &&
                    value.CheckGetIsTypeLibraryRelevant(new EntityMessageContainer[0]) &&
                    !value.IsTypeLibraryRelevant &&
                    value.EntityPart.IsAlive &&
                    value.EntityPartTarget.CheckGetEntityType(new EntityMessageContainer[0]);
            }

            return false;
        }

        internal static ARSystem ConvertSystemForEcu(EntityBase importTarget, object hint)
        {
            // Only Ecu and EcuConfiguration targets can be mapped to a system; every other target
            // gives null.
            if
            (
                !(importTarget is Ecu) &&
                !(importTarget is EcuConfiguration)
            )
            {
                return null;
            }

            // Needs a TreeNode hint, such as a SystemEcuTreeNode, to walk upward from.
            if (hint == null || !(hint is TreeNode))
            {
                return null;
            }

            TreeNode treeNode = hint as TreeNode;
            // Checks the starting node and each ancestor but stops before the root, because the
            // loop ends once a node has no parent. For example, in root, then system node, then
            // ECU node, the ARSystem on the system node is found, but a tag on the root itself is
            // never seen.
            while (treeNode.Parent != null)
            {
                if (treeNode.Tag != null && treeNode.Tag is ARSystem)
                {
                    return treeNode.Tag as ARSystem;
                }

                treeNode = treeNode.Parent;
            }

            return null;
        }

        public IBarKeeper RpBarKeeper
        {
            get { return this.rpBarKeeper; }
        }

        internal bool HandleEcuConfiguration(object hint)
        {
            // Applies only to SystemEcuTreeNode hints whose target is not a Package or
            // PackageGroup. In that case the chosen ECU is remembered and the import target
            // becomes the node's system.
            if (hint is SystemEcuTreeNode && !(this.ImportTarget is Package) && !(this.ImportTarget is PackageGroup))
            {
                this.selectedEcuInTree = this.ImportTarget as Ecu;

                // Reads the non-public instance field arSystem by name through reflection.
                // Renaming that field breaks the lookup at run time, and a value that is not an
                // EntityBase makes the new target null.
                var arSystemProperty = typeof(SystemEcuTreeNode).InvokeMember(
                    "arSystem",
                    System.Reflection.BindingFlags.GetField |
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null,
                    hint,
                    null) as EntityBase;
                this.ImportTarget = arSystemProperty;
                
                return true;
            }

            // Any other hint clears a selection left over from an earlier call.
            this.selectedEcuInTree = null;

            return false;
        }

        public override bool DoImport(object hint)
        {
            // Must run first, because it can replace ImportTarget; the check below then validates
            // the replacement rather than the original ECU.
            this.HandleEcuConfiguration(hint);

            // Unsupported targets raise an exception here instead of making the method return
            // false.
            if (!IsValidTarget(this.ImportTarget, hint))
            {
                throw new ArgumentException("MainConverterClass.Start() called with unsupported importTarget");
            }

            bool retValue = base.DoImport(hint);

            return retValue;
        }

        public Dictionary<Guid, Identifiable> ShadowPool
        {
            get { return this.shadowPool; }
        }

        internal ThisIntermediateResults Results
        {
            // The as-cast yields null if intermediateResults holds an object of a different type.
            get { return this.intermediateResults as ThisIntermediateResults; }
            set { this.intermediateResults = value; }
        }
        internal object Hint
        {
            get { return this.hint; }
        }
        public List<Guid> HwSystemIds
        {
            get { return this.hwSystemIds; }
        }
        public List<Guid> SoftwareSystemIds
        {
            get { return this.softwareSystemIds; }
        }
        /// <summary>
        /// Write-only from outside; code in this assembly reads the internal field directly.
        /// </summary>
        public Ecu SelectedEcuInTree
        {
            set{ this.selectedEcuInTree = value; }
        }

        public Identifiable ImportedEntity
        {
            get { return this.importedEntity; }
            // Only code in this assembly can set the imported entity.
            internal set { this.importedEntity = value; }
        }

        private Identifiable importedEntity;

        /// <summary>
        /// Per-instance version starting at 1.1, which code in this assembly can change.
        /// </summary>
        Version currentVersion = new Version(1, 1);

        internal Version CurrentVersion
        {
            get { return this.currentVersion; }
            set { this.currentVersion = value; }
        }

        object hint;
        /// <summary>
        /// Created once per plugin and not cleared by ResetStatus, so ids stored in it persist
        /// across imports run with the same instance.
        /// </summary>
        internal UnchangedIDs unchangedIDs = new UnchangedIDs();
        internal List<Guid> hwSystemIds;
        internal List<Guid> softwareSystemIds;
        internal Dictionary<Guid, Identifiable> shadowPool;
        internal Ecu selectedEcuInTree;

        public class UnchangedIDs
        {
            /// <summary>
            /// Public fields with no validation; each stays Guid.Empty until a caller assigns it.
            /// </summary>
            public Guid projectId = Guid.Empty;
            public Guid projectLibraryId = Guid.Empty;
            public Guid rootFolderId = Guid.Empty;
            public UnchangedIDs()
            {
            }
        }
    }
}
