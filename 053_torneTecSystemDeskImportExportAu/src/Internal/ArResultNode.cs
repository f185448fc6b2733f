/*
 * Holds one node of the import result tree: an imported entity with its file name, its parent and
 * children, and the state the result viewer shows for it, such as user selection, replace partner,
 * package partner and target path. Each node records which top-level nodes reference it, and
 * SelectedAsReferencedCount uses that list to decide whether the node is pulled into the import by
 * a selected referencer. A selection change climbs to the root, marks it for traversal, calls
 * UpdateReplacementStates and clears the mark, then raises a nodes-changed event on the owning
 * IntermediateResultTree. Subclasses fill the empty virtual hooks for replacement search,
 * distribution, and owner and reference adjustment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.Collections;
using torneTec.SystemDesk.Libraries.Forms.Tree;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    public class ArResultNode
    {
        /// <summary>
        /// Child list. AddChild appends here and sets the child's parent and tree, while the
        /// Children setter replaces the list without touching any parent links.
        /// </summary>
        private IList<ArResultNode> children = new List<ArResultNode>();
        private HierarchicallyEntity entity;
        /// <summary>
        /// Set only by an explicit user choice; subclasses may still report a node as selected for
        /// import when this is false.
        /// </summary>
        protected bool selectedByUser;
        private bool visible;
        /// <summary>
        /// Written through the set-only PotentiallyEnabled; subclasses combine it with other
        /// conditions in Enabled.
        /// </summary>
        protected bool potentiallyEnabled;
        private Pathname typeDistributionTarget;
        private HierarchicallyEntity replacePartner;
        private IntermediateResultTree tree;
        private ArResultNode parent;
        private string fileName;
        private object tag;
        private HierarchicallyEntity packagePartner;
        /// <summary>
        /// Top-level nodes that reference this node, filled by AddReferencedBy without duplicates;
        /// Clone hands this same list instance to the copy.
        /// </summary>
        protected List<ArResultNode> referencedBy = new List<ArResultNode>();
        /// <summary>
        /// Per-pass flag set by MarkForTraversion and read by overrides of UpdateReplacementStates.
        /// </summary>
        protected bool traversing = false;
        /// <summary>
        /// Reentrancy guard for SelectedAsReferencedCount, so reference cycles do not recurse
        /// forever.
        /// </summary>
        private bool countingReferencers = false;
        /// <summary>
        /// ArPath of the nearest enclosing package node, captured by MoveTo before the node leaves
        /// it.
        /// </summary>
        private Pathname packageOverride;
        /// <summary>
        /// Shared icons, loaded together by InitBitmaps on first use.
        /// </summary>
        private static Bitmap conflictImage;
        private static Bitmap replaceImage;
        private static Bitmap referencedImage;
        private static Bitmap multiReferencedImage;

        public ArResultNode( HierarchicallyEntity entity,  string fileName)
        {
            this.entity = entity;
            this.fileName = fileName;
        }
        
        /// <summary>
        /// Return the number of elements of referenced by elements that currently are to be referenced during import
        /// </summary>
        internal virtual int SelectedAsReferencedCount
        {
            get
            {
                // A node asked again while its own count is still running reports zero.
                if (countingReferencers)
                {
                    return 0;
                }
                countingReferencers = true;
                try
                {
                    int count = 0;
                    foreach (ArResultNode child in referencedBy)
                    {
                        // Recursive: a referencer counts if the user picked it or if it is itself
                        // pulled in by a picked element. A node already being counted contributes
                        // nothing, so reference cycles end.
                        if (child.selectedByUser ||  child.SelectedAsReferencedCount > 0)
                        {                      
                            count++;                    	
                        }
                        // Counting stops at two, so the result is 0, 1 or 2, because callers only
                        // tell apart none, exactly one and more than one. Example: three selected
                        // referencers yield 2, not 3.
                        if (count >= 2)
                        {
                            return count;
                        }
                    }
                    return count;
                }
                finally
                {
                    // Reset in finally so an exception does not leave the node reporting zero on
                    // every later call.
                    countingReferencers = false;
                }
            }
        }

        /// <summary>
        /// Returns the first parent which is a PackageNode
        /// </summary>
        internal ArResultNode ParentPackageNode
        {
            get 
            {
                // Walks up until a PackageNode is found; gives null when no ancestor is one.
                ArResultNode next = Parent;
                while (next != null && !(next is PackageNode))
                {
                    next = next.Parent;
                }
                if (next != null)
                {
                    return next;
                }
                return null;
            }
        }

        public Pathname TypeDistributionTarget
        {
            get { return typeDistributionTarget;}
            // Assigning a target also refreshes this row in the tree view.
            set { typeDistributionTarget = value; NotifyNodeChaged();}
        }

        public string StringTarget
        {
            get 
            {
                if (typeDistributionTarget != null)
                {
                    return typeDistributionTarget.ToString();
                }
                return null;
            }
        }

        internal IntermediateResultTree Tree
        {
            get { return tree; }
            set { tree = value; }
        }

        public IList<ArResultNode> Children
        {
            get { return children; }
            set { children = value; }
        }
        
        internal virtual bool SelectedForImport
        {
            get { return selectedByUser; }
            set { selectedByUser = value; }
        }

        private void SelectAndUpdate(bool value)
        {
            selectedByUser = value;
        }

        /// <summary>
        /// The assigned value is ignored. Each set flips the current selection, refreshes
        /// replacement states from the root, redraws the row and lets the result viewer update its
        /// finish button.
        /// </summary>
        public bool ToggleSelection
        {
            get { return SelectedForImport; }
            set
            {
                SelectedForImport = !SelectedForImport;
                if (this is InternalBehaviourNode)
                {
                    // For an internal behaviour node, Tag holds ArBasicsImport.AswcDummy only
                    // while the replacement update runs and is reset to null afterwards.
                    Tag = ArBasicsImport.AswcDummy;
                }
                UpdateReplacementStatesRoot();
                if (this is InternalBehaviourNode)
                {
                    Tag = null;
                }
                NotifyNodeChaged();
                if (tree != null)
                {
                    tree.Plugin.ResultViewer.UpdateFinishButton();
                }
            }
        }

        /// <summary>
        /// Runs one replacement pass over the whole tree: climb to the root, set its traversing
        /// flag, let it update, then clear the flag. tree must be set, because the viewer is taken
        /// from tree.Plugin.
        /// </summary>
        internal void UpdateReplacementStatesRoot()
        {
            ArResultNode n = this;
            while (n.parent != null)
            {
                n = n.parent;
            }
            n.MarkForTraversion(true);
            n.UpdateReplacementStates(tree.Plugin.ResultViewer);
            n.MarkForTraversion(false);
        }

        /// <summary>
        /// The base version marks only this node.
        /// </summary>
        internal virtual void MarkForTraversion(bool toMark)
        {
            this.traversing = toMark;
        }

        internal virtual void UpdateReplacementStates(ArResultViewer viewer)
        {
        }
       

        public HierarchicallyEntity Entity
        {
            get { return entity; }
            set{entity = value;}
        }

        public Image EntityIcon
        {
            get{
                if (entity == null)
                {
                    return null;
                }
                // On every read, makes the colour of the top-left pixel transparent in the bitmap
                // that DefaultImage returns; an image that is not a bitmap is returned unchanged.
                if (((EntityBase)entity).DefaultImage != null && (((EntityBase)entity).DefaultImage) is Bitmap)
                {
                    Bitmap bitmap = (((EntityBase)entity).DefaultImage) as Bitmap;
                    bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
                }
                return ((EntityBase)entity).DefaultImage;
            }
        }

        public string Name
        {
            get{
                // Falls back to the runtime type name. entity must not be null here, or GetType
                // throws.
                if(entity is INamedEntity)
                {
                    INamedEntity namedEntity = ((INamedEntity)entity);
                    return namedEntity.Name;
                }
                return entity.GetType().Name;
            }
        }

        internal int Index
        {
            get
            {
                // Position among the parent's children. IndexOf gives -1 if the node is not in
                // that list, and a root reports 0.
                if (parent != null)
                {
                    return parent.Children.IndexOf(this);
                }
                return 0;
            }
        }

        public virtual bool Enabled
        {
            get { return potentiallyEnabled; }
        }        

        public virtual bool PotentiallyEnabled
        {
            set { potentiallyEnabled = value; }
        }

        internal List<ArResultNode> ReferencedBy
        {
            get { return referencedBy; }
        }

        internal void AddReferencedBy(ArResultNode node)
        {
            while (node.parent != null && !(node.Parent is PackageNode))
            {
                node = node.parent;
            }
            ArResultNode n = this;
            while (n.parent != null && !(n.parent is PackageNode))
            {
                n = n.parent;
            }
            // After lifting, self-references and package nodes acting as referencers are dropped.
            if (n == null || node == null || n == node || node is PackageNode)
            {
                return;
            }
            if (!n.referencedBy.Contains(node))
            {
                n.referencedBy.Add(node);
            }
            return;
        }
      
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public string Type
        {
            get
            {
                if (entity != null)
                {
                    return entity.GetType().Name;
                }
                return null;
            }
        }

        /// <summary>
        /// The replace icon appears only when a partner exists and the node takes part in the
        /// import, either chosen by the user or pulled in by a reference.
        /// </summary>
        public Image ReplacementIcon
        {
            get
            {
                if (replaceImage == null)
                {
                    InitBitmaps();
                }

                if (replacePartner != null)
                {
                    if (SelectedForImport || SelectedAsReferencedCount > 0)
                    {
                        return replaceImage;
                    }
                }
                return null;
            }
        }

        public Image ReferencedImage
        {
            get
            {
                if (referencedImage == null)
                {
                    InitBitmaps();
                }

                if (SelectedAsReferencedCount > 0)
                {
                    return referencedImage;
                }
                return null;
            }
        }

        /// <summary>
        /// Setting a partner that lives in a LibraryFolder also sets the type distribution target
        /// to that folder's qualified name. It is written to the field, so no notification runs
        /// there; assigning PackageCollisionIcon afterwards raises the one change notification.
        /// </summary>
        public HierarchicallyEntity ReplacePartner
        {
            get{return replacePartner;}
            set
            {
                replacePartner = value;
                if (replacePartner != null && value.Owner is LibraryFolder)
                {
                    this.typeDistributionTarget = ((NamedEntity)(value.Owner as LibraryFolder)).QualifiedName;
                }
                PackageCollisionIcon = null;
            }
        }

        internal virtual bool HasTarget
        {
            get { return false; }
        }

        private bool IsSoftwareElement()
        {
            return Entity != null && (Entity is SoftwareComponentType || Entity is InterfaceType || Entity is ModeDeclarationGroupType || Entity is DataType || Entity is ScalingType);
        }
      
        public ArResultNode Parent
        {
            get { return parent; }
            set{
                parent = value;
                // value must not be null, because the new parent's tree is copied at once.
                tree = value.tree;
            }
        }

        /// <summary>
        /// Raises a nodes-changed event for this row with the parent path and the node's index,
        /// only when the node belongs to a tree and is not a lone childless root.
        /// </summary>
        internal void NotifyNodeChaged()
        {
            TreePath treePath = GetPath();
            if (treePath != null)
            {
                if (tree != null)
                {
                    if (Parent != null || children.Count != 0)
                    {
                        TreeModelEventArgs args = new TreeModelEventArgs(treePath, new int[] { Index }, new object[] { this });
                        tree.OnNodesChanged(args);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ancestors from the root down to the parent, without the node itself.
        /// Example: for root R, child A and grandchild B, B.GetPath() holds R and A, and the root
        /// gets an empty path.
        /// </summary>
        internal TreePath GetPath()
        {
            if (parent == null)
            {
                return new TreePath();
            }
            List<object> list = new List<object>(parent.GetPath().FullPath);
            list.Add(parent);
            return new TreePath(list.ToArray());
        }

        internal void AddChild(ArResultNode child)
        {
            Children.Add(child);
            child.parent = this;
            child.tree = this.tree;
        }

        /// <summary>
        /// Unlike ToggleSelection, this sets the given value instead of flipping it, and it does
        /// not refresh the finish button.
        /// </summary>
        internal void SelectAll(bool select)
        {
            SelectedForImport = select;
            UpdateReplacementStatesRoot();
            NotifyNodeChaged();
        }        
        
        /// <summary>
        /// Nodes of these entity kinds count as AR elements, and ArPath leaves their own name out.
        /// </summary>
        internal bool IsArElement()
        {
            return Entity != null && (Entity is SoftwareComponentType || Entity is InterfaceType ||
                Entity is EcuConfiguration || Entity is ModeDeclarationGroupType ||
                Entity is DataType || Entity is ImplementationEntity || Entity is InternalBehaviourEntity ||
                Entity is ScalingType || Entity is ConstantValue || Entity is Unit);
        }

        /// <summary>
        /// Before detaching, stores the ArPath of the enclosing package node in packageOverride,
        /// which PathOverride reads back. newParent must not be null.
        /// </summary>
        internal void MoveTo(ArResultNode newParent)
        {
            if (Parent != null)
            {
                if (ParentPackageNode != null)
                {
                    packageOverride = ParentPackageNode.ArPath;
                }
                Parent.Children.Remove(this);
            }
            newParent.AddChild(this);
        }
               
        /// <summary>
        /// All four icons are assigned together, so checking any one of them for null is enough.
        /// Magenta is made transparent in each.
        /// </summary>
        private void InitBitmaps()
        {
            conflictImage = Properties.Resources.Exclamation1;
            conflictImage.MakeTransparent(Color.Magenta);
            replaceImage = Properties.Resources.Replace2;
            replaceImage.MakeTransparent(Color.Magenta);
            referencedImage = Properties.Resources.Referenced;
            referencedImage.MakeTransparent(Color.Magenta);
            multiReferencedImage = Properties.Resources.MultiReferenced;
            multiReferencedImage.MakeTransparent(Color.Magenta);
        }

        public Image PackageCollisionIcon
        {
            get
            {
                if (conflictImage == null)
                {
                    InitBitmaps();
                }
                return CheckPackageCollision();
            }
            // The assigned value is ignored; setting this only raises a change notification, so
            // the collision icon is read again.
            set
            {
                NotifyNodeChaged();
            }
        }

        private Image CheckPackageCollision()
        {
            // Gives no icon unless a package partner exists and the node is imported by choice or
            // by reference. This reads the field, not the PackagePartner property.
            if (packagePartner == null || !SelectedForImport && SelectedAsReferencedCount == 0)
            {
                return null;
            }
            // A conflict means the package partner differs from the replace partner while the AR
            // package structure is kept. Example: package partner set, replace partner null and
            // IgnoreArStructure false give the conflict image.
            if (packagePartner != null && (this.replacePartner != packagePartner) && !tree.Plugin.ThisDistributor.IgnoreArStructure)
            {
                return conflictImage;
            }
            return null;
        }
               
        /// <summary>
        /// The copy gets the entity, file name, parent, tree and visibility. It shares the same
        /// referencedBy list, so additions through either node are seen by both. It starts with no
        /// children, selection or partners and is not added to the parent's children.
        /// </summary>
        internal virtual ArResultNode Clone()
        {
            ArResultNode clone = new ArResultNode(entity, fileName);

            clone.parent = parent;
            clone.referencedBy = referencedBy;
            clone.tree = tree;
            clone.visible = visible;
            return clone;
        }

        /// <summary>
        /// In the base class, the hooks for distribution, package assignment, reference and owner
        /// adjustment, port interface elements and com specs do nothing; subclasses supply the
        /// work.
        /// </summary>
        internal virtual void Distribute(ArDistributor arDistributor, Type t, bool replace)
        {

        }

        internal object Tag
        {
            get { return tag; }
            set { tag = value; }
        }

        /// <summary>
        /// Builds the package path. A root node, or a direct child of the root, gives its own name
        /// after a leading slash; a deeper node extends its parent's ArPath with its own name
        /// unless IsArElement holds. Example: under the root, package Pkg, folder Sub and interface
        /// If1 give Pkg, then Pkg/Sub, and Pkg/Sub again for If1.
        /// </summary>
        public Pathname ArPath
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
                        Pathname path = parent.ArPath;
                        if (!IsArElement())
                        {
                            path.NameList.Add(Name);
                        }
                        return path;
                    }
                    return new Pathname(Name);
                }
            }
        }

        /// <summary>
        /// Like ArPath, but this always appends the node's own name to the parent's ArPath; in the
        /// example above If1 gets Pkg/Sub/If1.
        /// </summary>
        public Pathname FullPath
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
                        Pathname path = parent.ArPath;						
                        path.NameList.Add(Name);
                        return path;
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
      
        internal HierarchicallyEntity PackagePartner
        {
            get
            {
                // Reports no partner while the distributor ignores the AR structure. Tree must be
                // set.
                if (Tree.Plugin.ThisDistributor.IgnoreArStructure)
                {
                    return null;
                }
                return packagePartner;
            }
            set
            {
                packagePartner = value;
            }
        }        

        internal Pathname PathOverride
        {
            get { return packageOverride; }
        }

        internal virtual void HandlePackageAssignment(ArDistributor arDistributor)
        {
        }

        internal virtual void AdjustObjectReferences(List<IUpdateProtocol> updateProtocols)
        {
         
        }

        internal virtual void AdjustOwners()
        {
        }

        internal bool Traversing
        {
            get { return traversing; }
            set { traversing = value; }
        }

        internal virtual void AdjustPortInterfaceElements(ArIntermediateResults result)
        {
        }

        internal virtual bool HasElementsSelected
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Works depth-first, children before the node itself, and collects every node whose
        /// replace partner is locked and that takes part in the import.
        /// </summary>
        internal List<ArResultNode> HasLockedParnters()
        {
            List<ArResultNode> found = new List<ArResultNode>();
            List<ArResultNode> foundHere;
            foreach (ArResultNode child in children)
            {
                foundHere = child.HasLockedParnters();
                found.AddRange(foundHere);
            }
            if (ReplacePartner != null && ReplacePartner.IsLocked)
            {
                if (SelectedAsReferencedCount > 0 || SelectedForImport)
                {
                    found.Add(this);
                }
            }
            return found;
        }

        internal virtual void HandleComSpecs(SoftwareSystemDistributor distributor, CompositionValue target)
        {
        }
    }
}
