/*
 * Prepares and shows the intermediate import results and lets the user choose where each imported
 * element goes. PreconfigureResults walks the result tree from the root node: it copies each
 * node's package partner into its replace partner and fills in a default target folder wherever
 * none is set. ShowResults opens the dialog, and while it is open UpdateFinishButton and the
 * folder-assignment helpers act on the same tree. After a bulk reassignment, replacement states
 * are refreshed once, at the root only. Errors in the two public entry points are reported as an
 * internal error message and then rethrown.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Implementation of the presentation and interaction with the user of the intermediate results.
    /// </summary>
    public class ArResultViewer : IntermediateResultViewer
    {
        private AutosarImportPlugin parent;

        /// <summary>
        /// Constructs a valid instance which is insufficient for use.
        /// </summary>
        public ArResultViewer()
        {}
        
        /// <summary>
        /// Constructs a valid instance which is useable
        /// </summary>
        /// <param name="parent"></param>
        public ArResultViewer(AutosarImportPlugin parent)
        {
            this.parent = parent;
        }

        /// <inheritdoc/>
        public override void PreconfigureResults()
        {
            try
            {
                DefaultTargetPreConfiguration();

                // Selection happens after preconfiguration, so selecting everything acts on nodes
                // that already have their targets set.
                if (parent.PreselectAll)
                    parent.ArIntermediateResults.RootNode.SelectAll(true);
            }
            catch (Exception)
            {
                // The message is submitted before the exception is rethrown, so the caller still
                // sees the original exception.
                parent.SubmitMessage(new InternalErrorMessage());
                throw;
            }
        }

        /// <inheritdoc/>
        public override bool ShowResults(IntermediateResults results)
        {
            try
            {
                // Stored in a field only for the duration of the call, so UpdateFinishButton can
                // reach the open dialog.
                arResultViewDialog = new ArResultViewDialog(parent);
                ArDistributor distributor = parent.Distributor as ArDistributor;
                // The distributor is cast with as, so a distributor of another type is passed as
                // null; only an OK result counts as acceptance.
                return arResultViewDialog.ShowDialog(results, distributor) == DialogResult.OK;
            }
            catch (Exception)
            {
                parent.SubmitMessage(new InternalErrorMessage());
                throw;
            }
            finally
            {
                // Cleared even when an exception occurs, so the dialog cannot be reached after
                // ShowResults returns.
                arResultViewDialog = null;
            }
        }

        internal void DefaultTargetPreConfiguration()
        {
            ExistingMappingPreconfiguration(parent.ArIntermediateResults.RootNode);
        }

        /// <summary>
        /// Recursively takes the package partners as replacement partners and sets the default
        /// target folder where none is set.
        /// </summary>
        /// <param name="node"></param>
        internal byte ExistingMappingPreconfiguration(ArResultNode node)
        {
            // Always overwritten, so any replace partner chosen before this call is lost.
            node.ReplacePartner = node.PackagePartner;

            // Existing targets are kept; only nodes without a target get the default, which may
            // include the node's AUTOSAR path when PackagesAsFolders is on.
            if (node.TypeDistributionTarget == null)
                node.TypeDistributionTarget = GetDefaultTargetFolder(node.ArPath);

            foreach (ArResultNode child in node.Children)
                ExistingMappingPreconfiguration(child);

            // The recursive calls discard this constant result.
            return 100; //achieved 100% of configuration in this node. 
        }

        internal void AllInOneFolder(ArResultNode node, LibraryFolder target)
        {
            foreach (ArResultNode child in node.Children)
            {
                // Only element nodes receive the folder; package nodes keep their own target.
                if (child.IsArElement())
                    child.TypeDistributionTarget = target.QualifiedName;

                // Only package nodes are descended into, so the children of other node kinds are
                // not visited.
                if (child is PackageNode)
                    AllInOneFolder(child, target);
            }

            // Recursive calls skip this check, so the replacement states are updated once, after
            // the whole tree has been assigned.
            if (parent.ArIntermediateResults.RootNode == node)
                node.UpdateReplacementStatesRoot();
        }

        internal HierarchicallyEntity SearchReplacementPartner(NamedEntity toSearch, Pathname path, HierarchicallyEntity start)
        {
            // A missing path means nothing is searched for.
            if (path == null) return null;

            ArConversionContext context = parent.ArConverter.ConversionContext;
            // The searched name is appended to the path names: path names A and B with the name X
            // give A, B, X.
            string[] pathString = new string[path.NameList.Count + 1];
            path.NameList.CopyTo(pathString, 0);
            pathString[path.NameList.Count] = toSearch.Name;
            // Passes 0 when the array holds only the searched name (an empty path), and 1
            // otherwise.
            int length = pathString.Length == 1 ? 0 : 1;

            // When the start is an entity value whose part, target and entity type all resolve,
            // the search starts from that entity type; otherwise it starts from the original
            // start.
            if (start is EntityValue)
            {
                EntityValue val = start as EntityValue;
                if (val.CheckGetEntityPart() && val.EntityPart.CheckGetTarget() && val.EntityPartTarget.CheckGetEntityType())
                    start = val.EntityPartTarget.EntityType;
            }

            return SearchHelper.SearchInHEntity(start, pathString, length, true, true);
        }

        internal void RebuildArStructure(ArResultNode node, LibraryFolder target)
        {
            if (node.IsArElement())
            {
                // The node's AUTOSAR path is appended to the target folder's path; element nodes
                // without a target stay unassigned.
                if (node.TypeDistributionTarget != null)
                {
                    Pathname pname = ConcatPaths(target.QualifiedName.FullPath, node.ArPath);
                    node.TypeDistributionTarget = pname;
                }

                // Elements are leaves here, so their children are not visited.
                return;
            }

            foreach (ArResultNode child in node.Children)
                RebuildArStructure(child, target);

            if (parent.ArIntermediateResults.RootNode == node)
                node.UpdateReplacementStatesRoot();
        }

        /// <summary>
        /// No separator is inserted, so the result is only a well-formed path when second begins
        /// with its own separator.
        /// </summary>
        private static Pathname ConcatPaths(string first, string second)
        {
            StringBuilder pathBuilder = new StringBuilder(first);
            pathBuilder.Append(second);

            return new Pathname(pathBuilder.ToString());
        }

        private Pathname GetDefaultTargetFolder(string autosarPath)
        {
            Pathname pname = null;

            // Order of precedence: an import target that is a library folder, then the plugin's
            // type target folder, then a folder named AutosarImport under the project library.
            if (parent.ImportTarget is LibraryFolder)
            {
                pname = (parent.ImportTarget as LibraryFolder).QualifiedName;
            }
            else
            {
                if (parent.TypeTargetFolder != null)
                {
                    pname = parent.TypeTargetFolder.QualifiedName;
                }
                else
                {
                    // For a project library with full path L, this gives L/AutosarImport.
                    StringBuilder pathBuilder = new StringBuilder(parent.ProjectRoot.ProjectLibrary.QualifiedName.FullPath);
                    pathBuilder.Append("/");
                    pathBuilder.Append("AutosarImport");
                    pname = new Pathname(pathBuilder.ToString());
                }
            }

            // With this option on, each node gets its own AUTOSAR path appended, so the package
            // structure is repeated as folders.
            if (PackagesAsFolders)
                return ConcatPaths(pname.FullPath, autosarPath);

            return pname;
        }

        internal bool PackagesAsFolders
        {
            get { return packagesAsFolders; }
            set { packagesAsFolders = value; }
        }

        internal AutosarImportPlugin Parent
        {
            get { return parent; }
        }

        internal void UpdateFinishButton()
        {
            // Only works while ShowResults has the dialog open; outside that call the field is
            // null.
            arResultViewDialog.UpdateFinishButton(parent.ArIntermediateResults.RootNode.HasElementsSelected);
        }

        #region Members

        bool packagesAsFolders;
        ArResultViewDialog arResultViewDialog;

        #endregion Members
    }
}
