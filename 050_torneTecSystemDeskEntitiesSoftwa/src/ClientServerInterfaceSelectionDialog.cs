#region Using directives

using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

#endregion Using directives

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Dialog for selecting <see cref="ClientServerInterfaceType"/>s.
  /// </summary>
  internal class ClientServerInterfaceSelectionDialog : InterfacesSelectionDialog<ClientServerInterfaceType, ClientServerPropertyDialog>
  {
    /// <summary>
    /// Creates a new instance.
    /// </summary>
    public ClientServerInterfaceSelectionDialog() : base()
    {
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    protected override void InitializeComponent()
    {
      base.InitializeComponent();
      this.propertyDialog = new ClientServerPropertyDialog();
      this.Text = EntitiesSoftwareSystemsPresentationResources.ClientServerInterfaceSelection;
    }

    /// <summary>
    /// Gets one client server interface type out of the given folder and all its child folders.
    /// </summary>
    /// <remarks>
    /// Recursive method.
    /// </remarks>
    /// <param name="libraryFolder">The library folder to be searched.</param>
    /// <returns>One client server interface type object out of the given folder and all its child folders or null.</returns>
    protected override ClientServerInterfaceType GetOneInterfaceType(LibraryFolder libraryFolder)
    {
      // The search is depth-first and a folder's own types come first. Among the children, leaf
      // folders without types are skipped, and so are child folders whose subtree returns null.
      if (libraryFolder == null)
      {
        return null;
      }
      if (libraryFolder.ClientServerInterfaceTypes.Count > 0)
      {
        return libraryFolder.ClientServerInterfaceTypes[0];
      }
      ClientServerInterfaceType result = null;
      foreach (LibraryFolder childFolder in libraryFolder.ChildLibraryFolders)
      {
        if (childFolder.ChildLibraryFolders.Count == 0)
        {
          if (childFolder.ClientServerInterfaceTypes.Count > 0)
          {
            result = childFolder.ClientServerInterfaceTypes[0];
            break;
          }
        }
        else
        {
          result = GetOneInterfaceType(childFolder);
          if (result != null)
          {
            break;
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Initializes the library entries in the selection dialog.
    /// </summary>
    protected override void InitializeLibraryObjects()
    {
      if (this.libraryFolder != null)
      {
        // Folders are loaded under Nodes[0], so the base dialog must already have created a root
        // node.
        LoadFolder(this.libraryFolder, tvwInterfaces.Nodes[0]);
      }
    }

    /// <summary>
    /// Loads the library entries of the given library folder into the given node in the selection dialog.
    /// </summary>
    /// <param name="libraryFolder">The library folder which is to be loaded.</param>
    /// <param name="rootNode">The node in the selection dialog under which the library entries shall be loaded.</param>
    /// <returns>The added node in the selection dialog.</returns>
    private TreeNode LoadFolder(LibraryFolder libraryFolder, TreeNode rootNode)
    {
      // Any folder that is loaded, sub-folders included, is checked for a type first, so branches
      // with no types never show.
      TreeNode folderNode = new TreeNode(libraryFolder.NameGui);
      folderNode.Tag = libraryFolder;
      // Folders without any client server interface type in them or their child folders are skipped.
      if (GetOneInterfaceType(libraryFolder) == null)
      {
        return null;
      }
      rootNode.Nodes.Add(folderNode);

      foreach (LibraryFolder childFolder in libraryFolder.ChildLibraryFolders)
      {
        // Child folders are added before the folder's own types, so subfolders list above the
        // entries. A skipped child adds nothing.
        this.LoadFolder(childFolder, folderNode);
      }
      foreach (ClientServerInterfaceType clientServerInterfaceType in libraryFolder.ClientServerInterfaceTypes)
      {
        TreeNode entryNode = new TreeNode(clientServerInterfaceType.NameGui);
        entryNode.Tag = clientServerInterfaceType;
        folderNode.Nodes.Add(entryNode);
        // The comparison is by reference, so the currently assigned type is preselected only if
        // this exact instance is in the library.
        if (clientServerInterfaceType == this.interfaceType)
        {
          this.tvwInterfaces.SelectedNode = entryNode;
        }
      }
      return folderNode;
    }
  }
}
