using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
  /// <summary>
  /// This class tries to find duplicates during export.
  /// This possible duplicates are XML-Files that contain same
  /// shortnames on the same XML level.
  /// </summary>
  class ConflictNode
  {
    Dictionary<string, EntityBase> childNames;
    Dictionary<string, ConflictNode> childs;
    internal ConflictNode(string name)
    {
      this.Name = name;
      childNames = new Dictionary<string, EntityBase>();
      childs = new Dictionary<string, ConflictNode>();
    }

    internal string Name
    {
      get;
      private set;
    }

    /// <summary>
    /// Splits at the first '/' after position 0, so each level keeps its leading slash: "/A/B/C"
    /// gives node "/A", then "/B", then leaf "/C".
    /// </summary>
    internal bool TryAddName(string shortname, EntityBase broken_intruder)
    {
      int index = shortname.IndexOf('/', 1);
      // No further slash means the rest is a leaf name at this level.
      if (index == -1)
      {
        // leaf node
        if (childNames.ContainsKey(shortname))
        {
          return false;
        }
        else
        {
          childNames.Add(shortname, broken_intruder);
          return true;
        }
      }
      else
      {
        // tree node
        string key = shortname.Substring(0, index);
        // The rest keeps its leading '/', so the next level splits the same way.
        string rest = shortname.Substring(index);
        ConflictNode child = null;
        // Intermediate nodes are shared, so paths under the same package meet in the same leaf
        // dictionary.
        if (!childs.TryGetValue(key, out child))
        {
          child = new ConflictNode(key);
          childs.Add(key, child);
        }
        return child.TryAddName(rest, broken_intruder);
      }
    }
  }
}
