using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.Generic;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	/// <summary>
	/// Tree of path segments that detects two different entities claiming the same name at the same
	/// path.
	/// </summary>
	class ConflictNode
	{
		private string name;
		private Dictionary<string, EntityBase> nameList = new Dictionary<string, EntityBase>();
		private Dictionary<string, ConflictNode> childList = new Dictionary<string, ConflictNode>();

		public ConflictNode(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Add a name with path
		/// </summary>
		/// <param name="path"></param>
		/// <param name="entity"></param>
		/// <returns>true: Add the name successfully. false: Fail because the target name is already in the path.</returns>
		public bool TryAddName(string path, EntityBase entity)
		{
			// Empty segments are dropped, so "/a//b/" and "a/b" give the same key.
			string[] qualifiers = path.Split(new string[] { "/" }, System.StringSplitOptions.RemoveEmptyEntries);
			return TryAddName(0, qualifiers, entity);
		}

		/// <summary>
		/// The last segment is taken as the entity's name, and each earlier segment as a child
		/// node. An empty path gives index 0 against a length of 0, so the name branch is never
		/// taken.
		/// </summary>
		private bool TryAddName(int index, string[] qualifiers, EntityBase entity)
		{
			// Is entity
			if (index == qualifiers.Length - 1)
			{
				// Adding the same entity again succeeds. A different entity under an existing name
				// fails and leaves the tree unchanged.
				if (nameList.ContainsKey(qualifiers[index]) == true)
				{
					// In same path, check whether it is the same entity.
					return nameList[qualifiers[index]] == entity;
				}

				// Not found, add to list
				nameList.Add(qualifiers[index], entity);

				return true;
			}
			else
			{
				if (childList.ContainsKey(qualifiers[index]) == true)
				{
					// The child nodes for names and for path segments are separate, so "a" can be
					// both a name and a segment.
					return childList[qualifiers[index]].TryAddName(index + 1, qualifiers, entity);
				}

				// Not found, than create a new node and test add again.
				ConflictNode newnode = new ConflictNode(qualifiers[index]);
				childList.Add(newnode.name, newnode);

				// New intermediate nodes stay in the tree even when the add fails further down.
				return newnode.TryAddName(index + 1, qualifiers, entity);
			}
		}
	}
}
