/*
 * Holds the tree of intermediate results built during an AUTOSAR import and lets callers preselect
 * nodes in it by path. The constructor and Clear both go through Init, which replaces the root
 * node and the tree and clears the converter's conversion context. RootPackage is set only by the
 * constructor or its setter, so Clear leaves it unchanged. SelectElements splits each path at
 * slashes and hands the segments to SelectElement. SelectElement walks down one child per segment
 * from the root node and marks the last one for import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using PackageNode = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageNode;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// This class handles the intermediate results of the 
    /// Autosar import.
    /// </summary>
	public class ArIntermediateResults : IntermediateResults
    {
		#region ctor
        /// <summary>
        /// c'tor
        /// </summary>
        public ArIntermediateResults(AutosarImportPlugin parent)
        {
            this.parent = parent;
            this.rootPackage = new Package(null);
            this.Init();
        }



		#endregion

		#region private methods

        private void Init()
        {
            // The root is a placeholder named dummy, and matching starts at its children, so the
            // root itself is never selected.
            this.rootNode = new PackageNode("dummy", new ArBasicsImport.IdentifiableData());
            // The tree needs the root node when it is built, and the node then gets the tree back,
            // so the two refer to each other.
            this.treeModel = new IntermediateResultTree(rootNode, parent);
            this.rootNode.Tree = this.treeModel;
            parent.ThisConverter.ConversionContext.FinalClear();
        }

	    #endregion

		#region properties
	    public PackageNode RootNode { get { return this.rootNode; } }        
        public Package RootPackage { get { return this.rootPackage; } set { this.rootPackage = value; } }
        internal IntermediateResultTree TreeModel { get { return this.treeModel; }  set { this.treeModel = value; } }
        #endregion

        #region overridden methods
        
        /// <summary>
        /// This clears the intermediate results.
        /// </summary>
        public override void Clear()
        {
            this.Init();
            
        }

        internal void SelectElements(List<string> list)
        {
            string[] qualifiers;            
            foreach (var qualifier in list)
            {
                // Empty entries are dropped, so "/A//B/" gives A and B. An empty or all-slash path
                // gives no segments and is skipped without a message.
                qualifiers = qualifier.Split(new char[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries);
                if (qualifiers.Length > 0)
                {
                    if (!SelectElement(RootNode, qualifiers, 0))
                    {
                        parent.SubmitMessage(new InvalidPreselectionMessageMessage(qualifier));
                    }
                }                
            }

        }

        private bool SelectElement(BaseNode node, string[] qualifiers, int startIndex)
        {
            int localIndex = startIndex;
                       
            // When several children share a name, only the first one is followed.
            BaseNode childNode = node.Children.FirstOrDefault(item => item.Name == qualifiers[localIndex]);
            if (childNode == null)
            {
                return false;
            }
            // At the last segment the selection is set, not toggled, so listing the same path
            // twice keeps it selected.
            if (qualifiers.Length - 1 == startIndex)
            {
                // this is it:                
                childNode.SelectedForImport = true;
                return true;
            }
            // Example: for A/B/C the calls use indices 0, 1 and 2, following A, then B, and
            // marking C.
            return SelectElement(childNode, qualifiers, startIndex+1);
        }

        #endregion

        #region private members

        private Package rootPackage;   
        private PackageNode rootNode;
        private IntermediateResultTree treeModel;
        private AutosarImportPlugin parent;
        #endregion
    }
}
