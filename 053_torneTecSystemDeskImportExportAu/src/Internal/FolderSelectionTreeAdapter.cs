/*
 * The empty path stands for the Project itself, a one-element path for its ProjectLibrary, and
 * longer paths for nested LibraryFolder instances. FindNode resolves a path by walking
 * ChildLibraryFolders, and GetChildren and IsLeaf both build on that lookup.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Libraries.Forms.Tree;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	//Tree model to display the SystemDesk project content
	class FolderSelectionTreeAdapter : ITreeModel
	{
		/// <summary>
		/// Must be set through Root before the tree view queries the model.
		/// </summary>
		private torneTec.SystemDesk.Entities.Projects.Project root;
		internal torneTec.SystemDesk.Entities.Projects.Project Root { set { root = value; } }

		#region ITreeModel Members

		public System.Collections.IEnumerable GetChildren(TreePath treePath)
		{
			object parent = FindNode(treePath);
			if (parent != null && parent is LibraryFolder)
			{
				foreach (LibraryFolder child in  (parent as LibraryFolder).ChildLibraryFolders)
				{	
					yield return child;
				}
			}
			else
			{
				// Reached for the project itself, whose only child is its ProjectLibrary.
				yield return root.ProjectLibrary;
			}
		}

		public object FindNode(TreePath path)
		{
			if (path.IsEmpty())
			{
				return root;
			}

			if (path.FullPath.Length == 1)
			{
				return root.ProjectLibrary;
			}
			
			return FindNode(root.ProjectLibrary as LibraryFolder, path, 1);
		}

		/// <summary>
		/// Matches FullPath[level] by reference among the children. For example, for the path
		/// [library, A, B], level 1 finds A and recurses with level 2, which finds B and returns it
		/// because 2 is the last index. Returns null as soon as a step finds no match.
		/// </summary>
		private LibraryFolder FindNode(LibraryFolder root, TreePath path, int level)
		{
			foreach (LibraryFolder child in root.ChildLibraryFolders)
			{
				if (child == path.FullPath[level])
				{
					if (level == path.FullPath.Length-1)
					{
						return child;
					}
					else
					{
						return FindNode(child, path, level + 1);
					}
				}
			}

			return null;
		}

		public bool IsLeaf(TreePath treePath)
		{
			object node= FindNode(treePath);
			
			if (node != null && node is LibraryFolder)
			{
				return (node as LibraryFolder).ChildLibraryFolders.Count == 0;
			}
			else if (node!=null)
			{
				return false;
			}
			else
			{
				// Thrown for any path that FindNode cannot resolve.
				throw new ArgumentException("treePath");
			}
		}

		#pragma warning disable 67
		public event EventHandler<TreeModelEventArgs> NodesChanged;
		public event EventHandler<TreeModelEventArgs> NodesInserted;
		public event EventHandler<TreeModelEventArgs> NodesRemoved;
		public event EventHandler<TreePathEventArgs> StructureChanged;
		#pragma warning restore 67

		internal void OnNodesChanged(TreeModelEventArgs args)
		{
			if (this.NodesChanged != null)
			{
				NodesChanged(this, args);
			}
		}
		#endregion
	}
}
