/*
 * Result node for a packaged entity that other result nodes can reference. It tracks the nodes
 * that reference it, a replace partner and package partner from the existing project, and the
 * qualified-name parts of its planned place in the project. A node becomes effectively selected
 * while a selected node refers to it, and the reference walk recurses using static shared state so
 * that cycles end. During distribution, a selected node updates its partner or is added to the
 * project and then gets its package assigned, while an unselected node's entity is deleted.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using torneTec.SystemDesk.Libraries.Forms;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.Communication;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using ArDistributor = torneTec.SystemDesk.ImportExport.AutosarImport.Distribution.ArDistributor;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
 {
    /// <summary>
    /// node class representing an AUTOSAR Version 3.x (&lt;reference&gt;)
    /// </summary>
    public abstract class PackageEntityNode : EntityNode
    {
        NamedEntity replacePartner;

        NamedEntity packagePartner;
        /// <summary>
        /// Name parts of the planned qualified name in the project, joined by ReadableTarget.
        /// </summary>
        List<string> targetInProject = new List<string>();
        /// <summary>
        /// Nodes referencing this one, without duplicates or self, filled through AddReferencedBy.
        /// </summary>
        protected List<PackageEntityNode> referencedBy = new List<PackageEntityNode>();

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="fileName">string representing the file name of the previously imported file.</param>
        /// <param name="entity">NamedEntity which this CommonReferenceNode represents.</param>
        public PackageEntityNode(Object entity, string fileName) : base(entity, fileName)
        {

        }
        
        /// <summary>
        /// Gets or sets the parter NamedEntity for packages.
        /// </summary>
        /// <value>
        /// The parter NamedEntity for packages.
        /// </value>
        internal NamedEntity PackagePartner
        {
            get
            {
                return packagePartner;
            }

            // Setting a package partner also sets the replace partner, and while it is set,
            // IsTargetSelectable is false.
            set
            {
                packagePartner = value;
                ReplacePartner = value;
            }
        }

        /// <summary>
        /// Disabled when importing into an atomic software component type or an internal behaviour.
        /// Otherwise a node is disabled while any selected node references it, and a node under a
        /// non-package parent also needs that parent to be selected.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if(tree.Plugin.ImportTarget is AtomicSoftwareComponentType || tree.Plugin.ImportTarget is InternalBehaviourEntity)
                {
                    return false;
                }

                if(!(Parent is PackageNode))
                {
                    return Parent.SelectedForImport && this.SelectedAsReferencedCount < 1;
                }

                return this.SelectedAsReferencedCount < 1;
            }
        }

        /// <summary>
        /// Static and shared by all instances: recursionDepth counts nested reads of
        /// SelectedAsReferencedCount, and visitedNodes holds the nodes already checked in the
        /// outermost read, so reference cycles end.
        /// </summary>
        static int recursionDepth = 0;
        static List<PackageEntityNode> visitedNodes = new List<PackageEntityNode>();
        /// <summary>
        /// Counts referencing nodes that are effectively selected, recursing into each one's own
        /// count. An internal behaviour inside an atomic component is checked through that
        /// component. System nodes are never marked visited, and referrers that are children of
        /// this node are not counted. A referenced by user-selected B and by unselected,
        /// unreferenced C gives 1.
        /// </summary>
        internal override int SelectedAsReferencedCount
        {
            get
            {
                recursionDepth++;
                int selectedAsReferenced = 0;
                PackageEntityNode checkNode;
                foreach (PackageEntityNode node in referencedBy)
                {
                    checkNode = node;
                    if(node is InternalBehaviourNode && node.parent is AtomicSoftwareComponentNode)
                    {
                        checkNode = (AtomicSoftwareComponentNode)node.parent; 
                    }

                    if (!visitedNodes.Contains(checkNode))
                    {
                        if (!(checkNode is torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate.SystemNode))
                        {
                            visitedNodes.Add(checkNode);
                        }
                        if (checkNode.selectedByUser || checkNode.SelectedAsReferencedCount > 0)
                        {
                            if(checkNode.parent != this)
                            {
                               selectedAsReferenced++;
                            }
                        }
                    }
                }

                recursionDepth--;
                // Only the outermost read clears the visited list, so the next independent query
                // starts fresh.
                if (recursionDepth <= 0)
                {
                    visitedNodes.Clear();
                }

                return selectedAsReferenced;
            }
        }

        /// <summary>
        /// Ignores duplicates and self-references.
        /// </summary>
        internal void AddReferencedBy(PackageEntityNode node)
        {
            if (!referencedBy.Contains(node) && this != node)
            {
                referencedBy.Add(node);
            }
        }

        internal override PackageEntityNode PackageEntityOwner
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Gets the proposed replacement for import.
        /// </summary>
        /// <value>
        /// <c>true</c> if the replace; otherwise, <c>false</c>.
        /// </value>
        public override NamedEntity ReplacePartner
        {
            get
            {
                return replacePartner;
            }

            set
            {
                replacePartner = value;
            }
        }

        internal override bool HasElementsSelected
        {
            get
            {
                return SelectedForImport;
            }
        }

        /// <summary>
        /// The comparison and removal go through Parent, which prefers originalParent, while the
        /// setter updates only parent and tree.
        /// </summary>
        internal void MoveTo(BaseNode newParent)
        {
            if(newParent == Parent)
            {
                return;
            }

            if (Parent != null)
            {
                this.Parent.Children.Remove(this);
            }

            newParent.Children.Add(this);
            this.Parent = newParent;
        }

        

        /// <summary>
        /// Descends through nested namespaces from this entity, one qualifier per step from index,
        /// and stops when a match is not a namespace; the last match is returned. With [A, B, C]
        /// and index 1, it finds B here, then C in B. If index is past the end or the entity is not
        /// a namespace, this entity is returned; outNode is this when something is found and null
        /// otherwise.
        /// </summary>
        internal override NamedEntity SearchEntity(string[] qualifiers, int index, out PackageEntityNode outNode)
        {

            Namespace tmp = Entity as Namespace;
            if (index < qualifiers.Length && tmp != null)
            {
                NamedEntity result = null;
                while (index < qualifiers.Length)
                {
                    result = SearchHelper.SearchInHEntity(tmp, qualifiers, index, false);
                    tmp = result as Namespace;
                    //no container matching q
                    if (tmp == null)
                    {
                        break;
                    }
                    index++;
                }
                outNode = result == null ? null : this;
                return result;
            }
            else
            {
                outNode = this;
                return (ThisEntity as NamedEntity);
            }
        }

        public List<string> TargetInProject
        {
            get 
            { 
                return targetInProject; 
            }

            private set
            {
                targetInProject = value; 
            }
        }

        /// <summary>
        /// Progress is reported for every node, selected or not.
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
                arDistributor.HandlePackageAssignment(this);
            }
            else
            {
                // An unselected node's converted entity is deleted.
                this.ThisEntity.Delete();
            }
        }

        /// <summary>
        /// Hook for subclasses; does nothing here.
        /// </summary>
        protected virtual void AddEntityToProject(ArDistributor distributor)
        {
        }

        public override bool IsTargetSelectable
        {
            get
            {
                return packagePartner == null;
            }
        }

        /// <summary>
        /// Prefers the replace partner's qualified name. Otherwise it prefixes each TargetInProject
        /// part with "/", so ["Sys", "Comm"] gives "/Sys/Comm" and an empty list gives an empty
        /// string.
        /// </summary>
        internal override string ReadableTarget
        {
            get
            {
                if(replacePartner != null)
                {
                    return replacePartner.QualifiedName.ToString();
                }

                string qualifiedName = string.Empty;
                foreach(string nameElement in targetInProject)
                {
                    qualifiedName = qualifiedName + "/" + nameElement;
                }

                return qualifiedName; 
            }
        }

        /// <summary>
        /// Depth-first search by reference identity of the entity, checking this node first and
        /// then the children in order.
        /// </summary>
        internal override PackageEntityNode SearchNodeFor(BaseElement target)
        {
            if(Entity == target)
            {
                return this;
            }
            
            foreach(BaseNode node in children)
            {
                PackageEntityNode nodeFound = node.SearchNodeFor(target);
                if(nodeFound != null)
                {
                    return nodeFound;
                }
            }

            return null;
        }

        /// <summary>
        /// Depth-first search for the first entity whose runtime type equals type exactly; subtypes
        /// do not match.
        /// </summary>
        internal override BaseElement SearchFirstType(Type type, out PackageEntityNode node)
        {
            node = null;
            if (Entity != null && Entity.GetType() == type)
            {
                node = this;
                return ThisEntity;
            }

            foreach(var child in Children)
            {
                BaseElement found = child.SearchFirstType(type, out node);
                if(found != null)
                {
                    return found;
                }
            }

            return null;
        }

        internal override void HandlePackageAssignment(ArDistributor arDistributor)
        {
            arDistributor.HandlePackageAssignment(this);
        }
    }
}
