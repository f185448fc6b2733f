// Written after ClientServerInterfaceSelectionDialog (the same selection over the library, for another interface
// kind): the port page (Interfaces) creates it to pick the interface type of a new mode switch sender or receiver port interface.
#region Using directives

using System.Windows.Forms;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties;

#endregion Using directives

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// Dialog for selecting <see cref="ModeSwitchInterfaceType"/>s.
  /// </summary>
  internal class ModeSwitchInterfaceSelectionDialog : InterfacesSelectionDialog<ModeSwitchInterfaceType, ModeSwitchPropertyDialog>
  {
    /// <summary>
    /// Creates a new instance.
    /// </summary>
    public ModeSwitchInterfaceSelectionDialog() : base()
    {
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    protected override void InitializeComponent()
    {
      base.InitializeComponent();
      this.propertyDialog = new ModeSwitchPropertyDialog();
      this.Text = EntitiesSoftwareSystemsPresentationResources.ModeSwithInterfaceSelection;
    }

    /// <summary>
    /// Gets one mode switch sender or receiver interface type out of the given folder and all its child folders.
    /// </summary>
    /// <remarks>
    /// Recursive method.
    /// </remarks>
    /// <param name="libraryFolder">The library folder to be searched.</param>
    /// <returns>One mode switch sender or receiver interface type object out of the given folder and all its child folders or null.</returns>
    protected override ModeSwitchInterfaceType GetOneInterfaceType(LibraryFolder libraryFolder)
    {
      // The search is depth-first and a folder's own types come first. Among the children, leaf
      // folders without types are skipped, and so are child folders whose subtree returns null.
      if (libraryFolder == null)
      {
        return null;
      }
      if (libraryFolder.ModeSwitchInterfaceTypes.Count > 0)
      {
        return libraryFolder.ModeSwitchInterfaceTypes[0];
      }
      ModeSwitchInterfaceType result = null;
      foreach (LibraryFolder childFolder in libraryFolder.ChildLibraryFolders)
      {
        if (childFolder.ChildLibraryFolders.Count == 0)
        {
          if (childFolder.ModeSwitchInterfaceTypes.Count > 0)
          {
            result = childFolder.ModeSwitchInterfaceTypes[0];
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
      // Folders without any mode switch sender or receiver interface type in them or their child folders are skipped.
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
      foreach (ModeSwitchInterfaceType interfaceTypeEntry in libraryFolder.ModeSwitchInterfaceTypes)
      {
        TreeNode entryNode = new TreeNode(interfaceTypeEntry.NameGui);
        entryNode.Tag = interfaceTypeEntry;
        folderNode.Nodes.Add(entryNode);
        // The comparison is by reference, so the currently assigned type is preselected only if
        // this exact instance is in the library.
        if (interfaceTypeEntry == this.interfaceType)
        {
          this.tvwInterfaces.SelectedNode = entryNode;
        }
      }
      return folderNode;
    }
  }
}
