using System.Collections.Generic;
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Abstract node for elements that can be distributed into a project library.
    /// </summary>
    abstract class LibraryNode : PackageEntityNode
    {
        /// <summary>
        /// Null until a target is assigned. StringTarget then returns null.
        /// </summary>
        Pathname typeDistributionTarget = null;

        public LibraryNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        public NamedEntity ThisEntity
        {
            get { return Entity as NamedEntity; }
        }

        /// <summary>
        /// Gets or sets the type distribution target for this element.
        /// </summary>
        public Pathname TypeDistributionTarget
        {
            get
            {
                return typeDistributionTarget;
            }

            // Every assignment raises a node change notification, including one that sets the same
            // value again.
            set
            {
                typeDistributionTarget = value;
                NotifyNodeChaged();
            }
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

        /// <summary>
        /// Fills TargetInProject with the folder path for this element. The first rule that applies
        /// wins: the replace partner's own location, then an existing project package, then the
        /// project library followed by the element's package path. It always returns false.
        /// </summary>
        internal override bool PreconfigureTarget(Distribution.ArDistributor distributor)
        {
            TargetInProject.Clear();

            if (ReplacePartner != null)
            {
                // get distribution target from replace partner
                TargetInProject.AddRange(ReplacePartner.QualifiedName.NameList);
                return false;
            }

            if (TrySetTargetFolderViaExistingPackage(distributor))
            {
                return false;
            }

            TargetInProject.AddRange(distributor.ProjectRoot.ProjectLibrary.QualifiedName.NameList);
            // For example, ArPath "/A/B" combined with a project library named Lib gives the
            // target Lib, A, B. Empty segments from leading or repeated slashes are dropped.
            TargetInProject.AddRange(ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries));

            // This last argument is passed only on this path. The SetTarget call omits it.
            ReplacePartner = Distribution.ArDistributor.SearchReplacePartner(distributor.ProjectRoot.Root, TargetInProject.ToArray(), Name, true);
            return false;
        }

        /// <summary>
        /// Tries to set the target package of the node according to the torneTec specific 
        /// extensions.
        /// </summary>
        /// <param name="distributor">project root package</param>
        /// <returns>true, if the node has been reassigned to an existing package defined in the project,
        ///          false if the distribution is done according to the AUTOSAR package structure</returns>
        private bool TrySetTargetFolderViaExistingPackage(Distribution.ArDistributor distributor)
        {
            // Only the node's ArPath is searched from the project root package. The container
            // counts only if its name equals this node's parent package name.
            int packageHit = 0;
            Package container = distributor.Parent.ThisConverter.ConversionContext.Search.SearchForPackage(distributor.Parent.ProjectRoot.RootPackage,
                ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries), ref packageHit);
            if (container != null && container.Name == ParentPackageNode.Name)
            {
                // search for existing element that can be used for distribution target
                // search algorithm inspired by ConversionContext.Search.SearchForPackagePartner
                foreach (PackageGroup group in container.Groups)
                {
                    // The first element in the container that is owned by a LibraryFolder decides
                    // the target folder. Elements with any other owner are passed over.
                    foreach (IBaseElement r in group.PackageElements)
                    {
                        IPackageElement packageElement = (IPackageElement)r;
                        LibraryFolder owner = ((BaseElement)packageElement).Owner as LibraryFolder;
                        if (owner != null)
                        {
                            TargetInProject.AddRange(owner.QualifiedName.NameList);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A target that is not a LibraryFolder leaves TargetInProject untouched. The replace
        /// partner search still runs, with a null folder and a null path.
        /// </summary>
        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, Distribution.ArDistributor distributor)
        {
            LibraryFolder ownerPackage = target as LibraryFolder;
            string[] AddOnPath = null;
            if (ownerPackage != null)
            {
                TargetInProject.Clear();
                TargetInProject.AddRange(ownerPackage.QualifiedName.NameList);
                // With buildPackages set, the element's package path is added below the chosen
                // folder. Otherwise the element goes directly into it.
                if (buildPackages)
                {
                    AddOnPath = ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    TargetInProject.AddRange(AddOnPath);
                }
            }
            ReplacePartner = Distribution.ArDistributor.SearchReplacePartner(ownerPackage, AddOnPath, Name);
        }

        internal override BaseNode Clone()
        {
            return null;
        }

        ///<inheritdoc/>
        internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
        {
            // overridden in subclasses
        }
    }

    /// <summary>
    /// Abstract base class for nodes that hold a software component element.
    /// </summary>
    abstract class SoftwareComponentNode : LibraryNode
    {
        /// <summary>
        /// The collection of diagram files for this software component is currently 
        /// stored in SGD elements within the AdminData element. 
        /// 
        /// This data is not part of the ArPackage structure and therefore is not 
        /// converted directly to instances but as string.
        /// </summary>
        private readonly List<string> diagramFiles;

        protected SoftwareComponentNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
            diagramFiles = new List<string>();
        }

        /// <summary>
        /// Gets the list of the diagram files as torneTec specific element.
        /// </summary>
        public List<string> DiagramFiles
        {
            get { return diagramFiles; }
        }

        /// <summary>
        /// Extracts the diagram file names that have been parsed as string.
        /// </summary>
        /// <param name="data"></param>
        internal void ExtractDiagramFileNames(ArBasicsImport.IdentifiableData data)
        {
            // Only data.adminData is read here. When it is null, no diagram files are collected.
            if (data.adminData != null)
            {
                string content;
                // ExtractAndDropContent is called with drop set to true, so each call can return
                // the next SD entry. The loop ends at the first null or empty result. Component
                // diagram names come first in the list, then composition diagram names.
                do
                {
                    content = ArBasicsImport.ExtractAndDropContent(data.adminData, 
                        "AR:SDGS/AR:SDG[@GID='torneTec:componentDiagramFileName']/AR:SD", true);
                    if (!string.IsNullOrEmpty(content))
                    {
                        diagramFiles.Add(content);
                    }
                } while (!string.IsNullOrEmpty(content));

                do
                {
                    content = ArBasicsImport.ExtractAndDropContent(data.adminData,
                        "AR:SDGS/AR:SDG[@GID='torneTec:compositionDiagramFileName']/AR:SD", true);
                    if (!string.IsNullOrEmpty(content))
                    {
                        diagramFiles.Add(content);
                    }
                } while (!string.IsNullOrEmpty(content));
            }
        }
    }

    class CalibrationComponentNode : SoftwareComponentNode
    {
        internal CalibrationComponentNode(CalibrationComponentType entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        /// <summary>
        /// Gets or creates the folder at TargetInProject and adds the component to it. The insert
        /// index is not used.
        /// </summary>
        protected override void AddEntityToProject(Distribution.ArDistributor distributor)
        {
            LibraryFolder targetFolder = distributor.CreateOrGetFolder(TargetInProject, Name);
            int insertIndex;
            targetFolder.TryAddCalibrationComponentType(ThisComponent, out insertIndex);
        }

        internal CalibrationComponentType ThisComponent { get { return Entity as CalibrationComponentType; } }
    }

}
