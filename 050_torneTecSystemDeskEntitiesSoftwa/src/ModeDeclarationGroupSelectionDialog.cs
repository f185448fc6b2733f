using System.Windows.Forms;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// defines a dialog for selecting an Mode Switch  Interface Entity to make a reference to a ModeDeclarationGroup
    /// </summary>
    internal partial class ModeDeclarationGroupSelectionDialog : InterfacesSelectionDialog<ModeDeclarationGroupType, ModeDeclarationGroupDialog>
    {
        #region constructors

        /// <summary>
        /// Constructor build up the form
        /// </summary>
        public ModeDeclarationGroupSelectionDialog()            
        {
        }
        #endregion


        /// <summary>
        /// Initializes the components
        /// </summary>
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            this.propertyDialog = new ModeDeclarationGroupDialog();
            this.Text = EntitiesSoftwareSystemsPresentationResources.ModeDeclarationGroupTypeSelection;
        }

        /// <summary>
        /// Gets one Interface from a LibraryFolder
        /// </summary>
        /// <param name="libraryFolder">Root Folder</param>
        /// <returns>Entity of the Root</returns>
        protected override ModeDeclarationGroupType GetOneInterfaceType(LibraryFolder libraryFolder)
        {
            // The search is depth-first: a folder's own types come before those of its child
            // folders, and children are visited in order.
            if (libraryFolder == null)
            {
                return null;
            }

            if (libraryFolder.ModeDeclarationGroupTypes.Count > 0)
            {
                // The first type of the first folder that has any becomes the preselection.
                return libraryFolder.ModeDeclarationGroupTypes[0];
            }
            else
            {
                foreach (LibraryFolder child in libraryFolder.ChildLibraryFolders)
                {
                    // Each child is searched fully before the next one, so the result is the first
                    // type in tree order.
                    ModeDeclarationGroupType found = GetOneInterfaceType(child);
                    if (found != null)
                    {
                        return found;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// fills the library objects in the treeview
        /// </summary>
        protected override void InitializeLibraryObjects()
        {
            // Without a project library the tree keeps only its placeholder root node.
            if (this.libraryFolder != null)
            {
                // Loading into Nodes[0] adds the library folder one level below the placeholder,
                // which UpdateRootNode removes afterwards.
                this.LoadFolder(this.libraryFolder, this.tvwInterfaces.Nodes[0]);
            }
        }

        /// <summary>
        /// Loads a folder and children in the TreeView
        /// </summary>
        /// <param name="libraryFolder">Folder to load</param>
        /// <param name="rootNode">RootNode, where to load in</param>
        /// <returns></returns>
        private TreeNode LoadFolder(LibraryFolder libraryFolder, TreeNode rootNode)
        {
            TreeNode folderNode = new TreeNode(libraryFolder.NameGui);
            folderNode.Tag = libraryFolder;

            // Folders with no mode declaration group anywhere beneath them are left out of the
            // tree. Since each subtree is searched again at every level, deep libraries are walked
            // many times.
            if (GetOneInterfaceType(libraryFolder) == null)
            {
                return null;
            }

            rootNode.Nodes.Add(folderNode);

            foreach (LibraryFolder folder in libraryFolder.ChildLibraryFolders)
            {
                // Child folders come before the folder's own groups, so subfolders appear above
                // group nodes.
                this.LoadFolder(folder, folderNode);
            }
                        
            //Add Node for Interface            
            foreach (ModeDeclarationGroupType modeDeclarationGroupType in libraryFolder.ModeDeclarationGroupTypes)
            {
                TreeNode interfaceNode = new TreeNode(modeDeclarationGroupType.NameGui);
                interfaceNode.Tag = modeDeclarationGroupType;
                folderNode.Nodes.Add(interfaceNode);
                // Selection is by reference, so only the exact instance chosen in the constructor
                // is highlighted.
                if (modeDeclarationGroupType == this.interfaceType)
                {
                    // Setting SelectedNode raises AfterSelect while the tree is still being
                    // filled.
                    this.tvwInterfaces.SelectedNode = interfaceNode;
                }
            }

            return folderNode;
        }
    }
}
