/*
 * Common base for the nodes of the import result tree, where converted entities are shown and
 * chosen for import. Each node holds its children, a parent and an original parent set by
 * AddChild, and the shared IntermediateResultTree, which it notifies when its state or structure
 * changes. Selection cascades from a node to all of its children, and a node also counts as
 * selected while selected nodes reference it. Subclasses supply the search, targeting, cloning and
 * distribution steps the import runs on each node. The static bitmaps loaded by InitBitmaps
 * provide the replace and referenced markers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Libraries.Forms;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Properties;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Systems;
using ArDistributor = torneTec.SystemDesk.ImportExport.AutosarImport.Distribution.ArDistributor;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// base class for inherent ResultNode classes representing an AUTOSAR Version 3.x (&lt;instance_ref&gt;)
    /// </summary>
    public abstract class BaseNode
    {
        /// <summary>
        /// The user's own choice; the effective selection in SelectedForImport also counts incoming
        /// references.
        /// </summary>
        protected bool selectedByUser;

        protected bool visible;

        /// <summary>
        /// Shared by all nodes of one tree; AddChild and the Parent setter copy it from the parent.
        /// </summary>
        private protected IntermediateResultTree tree;
        protected IList<BaseNode> children = new List<BaseNode>();
        /// <summary>
        /// originalParent is set only by AddChild and is preferred by the Parent getter, while
        /// Index, GetPath and FullPath read parent, and the Parent setter changes only parent.
        /// </summary>
        protected BaseNode originalParent;
        protected BaseNode parent;
        private string fileName;

        private object tag;
        /// <summary>
        /// Shared by all nodes and null until InitBitmaps runs.
        /// </summary>
        private static Bitmap replaceImage;
        private static Bitmap referencedImage;
        private static Bitmap invalidReplaceImage;

        abstract internal BaseNode Clone();        
        abstract internal void HandlePackageAssignment(ArDistributor arDistributor);

        public BaseNode(string fileName)
        {
            this.fileName = fileName;
        }

        public abstract Image EntityIcon { get; }

        /// <summary>
        /// Effective selection: chosen by the user, or referenced by at least one selected node.
        /// </summary>
        internal virtual bool SelectedForImport
        {
            get
            {
                return selectedByUser || (this.SelectedAsReferencedCount > 0);
            }

            set
            {
                // Returns early when the user flag already equals value, so the children are not
                // revisited, even those whose own flags differ.
                if (selectedByUser == value)
                {
                    return;
                }

                this.selectedByUser = value;
                // Recursive cascade through the virtual setter, so subclass overrides apply at
                // every level of the subtree.
                foreach (var child in this.Children)
                {
                    child.SelectedForImport = value;
                }
            }
             
        }

        internal abstract bool HasInvalidReplacePartner();


        internal IntermediateResultTree Tree
        {
            get { return tree; }
            set { tree = value; }
        }

        public IList<BaseNode> Children
        {
            get
            {
                return children;
            }
        }

        public virtual string Name
        {
            get
            {
                return string.Empty;
            }

            set
            {
            }
        }

        /// <summary>
        /// Position in the parent's child list, taken from parent and not originalParent; 0 for a
        /// root.
        /// </summary>
        internal int Index
        {
            get
            {
                if (this.parent != null)
                {
                    return parent.Children.IndexOf(this);
                }

                return 0;
            }
        }

        public virtual bool Enabled
        {
            get
            {
                return false;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public virtual string Type
        {
            get
            {
                return string.Empty;
            }
        }

        internal virtual string ReadableTarget
        {
            get
            {
                return string.Empty;
            }
        }

        internal abstract void GatherAffectedSystems(HashSet<SystemValue> systemValues);

        /// <summary>
        /// The getter prefers originalParent. The setter copies value.tree, so it needs a non-null
        /// value, and it leaves originalParent unchanged.
        /// </summary>
        public BaseNode Parent
        {
            get
            {
                if (originalParent != null)
                {
                    return originalParent;
                }

                return this.parent;
            }
            set
            {
                this.parent = value;
                this.tree = value.tree;
            }
        }

        /// <summary>
        /// Raises a nodes-changed event with this node's path and index. Nothing is raised without
        /// a tree, or for a node that has no parent and no children.
        /// </summary>
        internal void NotifyNodeChaged()
        {
            
            TreePath path = GetPath();
            if (path != null && tree != null)
            {
                if (this.Parent != null || children.Count != 0)
                {
                    TreeModelEventArgs args = new TreeModelEventArgs(path, new int[] { this.Index }, new object[] { this });
                    this.tree.OnNodesChanged(args);
                }
            }
        }

        /// <summary>
        /// Same guards as NotifyNodeChaged, but raises a structure-changed event with an empty root
        /// path instead of this node's path.
        /// </summary>
        internal void NotifyStructureChanged()
        {
            TreePath path = new TreePath();
            if (path != null && tree != null)
            {
                if (this.Parent != null || children.Count != 0)
                {
                    TreeModelEventArgs args = new TreeModelEventArgs(path, new int[] { this.Index }, new object[] { this });
                    this.tree.OnStructureChanged(args);
                }
            }
        }

        /// <summary>
        /// Lists the ancestors from the root down to the parent, without this node; for R &gt; A
        /// &gt; B, B's path is [R, A]. Recursion depth equals the node's depth.
        /// </summary>
        internal TreePath GetPath()
        {
            if (parent == null)
            {
                return new TreePath();
            }
            return new TreePath((new List<Object>(parent.GetPath().FullPath) { parent }).ToArray());
        }

        /// <summary>
        /// Sets both parent links and the tree. Unlike TryAddChild, it does not check for duplicate
        /// names.
        /// </summary>
        internal void AddChild(BaseNode child)
        {
            this.Children.Add(child);
            child.parent = this;
            child.originalParent = this;
            child.tree = this.tree;
        }

        /// <summary>
        /// Count of selected nodes referencing this one; zero for nodes that do not track
        /// references.
        /// </summary>
        internal virtual int SelectedAsReferencedCount
        {
            get { return 0; }
        }

        /// <summary>
        /// The selection cascades through the setter, but only this node raises a change event.
        /// </summary>
        internal void SelectAll(bool select)
        {
            SelectedForImport = select;
            NotifyNodeChaged();
        }

        internal virtual void Distribute(ArDistributor arDistributor)
        {

        }

        abstract internal void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor);
        abstract internal PackageEntityNode SearchNodeFor(BaseElement target);

        abstract internal NamedEntity SearchEntity(string[] qualifiers, int index, out PackageEntityNode outNode);
        abstract internal BaseElement SearchFirstType(Type type, out PackageEntityNode node);     

        internal object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        public virtual string ArPath
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// The root and its direct children give "/" + Name. Deeper nodes append the name to the
        /// parent's ArPath, so parent path "/A" and Name "B" give "/A/B".
        /// </summary>
        public string FullPath
        {
            get
            {
                
                if (parent == null || parent.Parent == null)
                {
                    return new Pathname("/" + Name);
                }
                else
                {
                    if (Parent != null)
                    {
                        return parent.ArPath + "/" + Name;
                    }

                    return new Pathname(Name);
                }
            }
        }

        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        internal virtual bool HasElementsSelected
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Rejects null and any node whose Name equals an existing child's name; returns true only
        /// after AddChild.
        /// </summary>
        internal bool TryAddChild(BaseNode resultNode)
        {
            if(resultNode == null)
            {
                return false;
            }

            foreach (var node in children)
            {
                if (node.Name == resultNode.Name)
                {
                    return false;
                }
            }

            AddChild(resultNode);
            return true;
        }     

        /// <summary>
        /// Must run before ReplacementIcon or ReferencedImage are read, or those return null.
        /// Magenta is made transparent only on the exclamation image.
        /// </summary>
        static internal void InitBitmaps()
        {
            
            replaceImage = Resources.Replace2;
            referencedImage = Resources.Referenced;
            invalidReplaceImage = Resources.Exclamation1;
            invalidReplaceImage.MakeTransparent(Color.Magenta);
        }

        protected virtual Image CheckPackageCollision()
        {
            return null;
        }

        public virtual NamedEntity ReplacePartner
        {
            get
            {
                return null;
            }

            set
            {
                
            }
        }

        internal virtual bool PreconfigureTarget(ArDistributor distributor)
        {
            return false;
        }

        /// <summary>
        /// Walks up through Parent, so originalParent is followed where it is set; null when no
        /// ancestor is a PackageNode.
        /// </summary>
        internal PackageNode ParentPackageNode
        {
            get
            {
                BaseNode baseNode = Parent;
                while (baseNode != null && !(baseNode is PackageNode))
                {
                    baseNode = baseNode.Parent;
                }

                if (baseNode != null)
                {
                    return baseNode as PackageNode;
                }

                return null;
            }
        }

        /// <summary>
        /// The setter ignores the assigned value and negates the current effective selection, then
        /// refreshes the row and the finish button. A node with selectedByUser false that is
        /// referenced once reads true, and setting false changes nothing because the user flag
        /// already matches.
        /// </summary>
        public virtual bool ToggleSelection
        {
            get
            {
                return this.SelectedForImport;
            }

            set
            {
                this.SelectedForImport = !SelectedForImport;
                NotifyNodeChaged();

                if(tree != null)
                { 
                    tree.Plugin.ResultViewer.UpdateFinishButton();
                }
            }
        }

        public virtual bool IsTargetSelectable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Shown only for an effectively selected node with a replace partner: the exclamation
        /// image when HasInvalidReplacePartner is true, otherwise the replace image.
        /// </summary>
        public Bitmap ReplacementIcon
        {
            get
            {
                if (ReplacePartner != null && (SelectedForImport || this.SelectedAsReferencedCount > 0))
                {
                    if (HasInvalidReplacePartner())
                    {
                       return invalidReplaceImage;
                    }
                    else
                    {
                       return replaceImage;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Shown while at least one selected node references this one.
        /// </summary>
        public Bitmap ReferencedImage
        {
            get
            {
                if (this.SelectedAsReferencedCount > 0)
                {
                    return referencedImage;
                }

                return null;
            }
        }
    }
}
