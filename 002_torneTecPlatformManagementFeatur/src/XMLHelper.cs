using System;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{

  /// <summary>
  /// XML help class
  /// </summary>
  public class XMLHelper
  {

    #region public methods

    /// <summary>
    /// recursive search new node with name of parameter within all childnodes and its childnodes.
    /// </summary>
    /// <param name="name">this node name should be searched in start node</param>
    /// <param name="start">start node to search for recursively</param>
    /// <returns>The node if it was found otherwise null pointer.</returns>
    public XmlNode SearchXMLNode(string name, XmlNode start)
    {
      // Depth-first, pre-order search; the first match in document order wins, including the start
      // node itself.
      XmlNode pcXMLNode = null;
      if (null == start)
      {
        return null;
      }

      // Name comparison is ordinal and case-sensitive.
      if (name.Equals(start.Name))
      {
        return start;
      }

      foreach (XmlNode node in start.ChildNodes)
      {
        // Comments are skipped; pcXMLNode keeps the previous null result for them, so the loop
        // continues.
        if (XmlNodeType.Comment != node.NodeType)
        {
          pcXMLNode = SearchXMLNode(name, node);
        }

        // Stops at the first hit so deeper or later matches never replace it.
        if (null != pcXMLNode)
        {
          break;
        }
      }

      return pcXMLNode;
    }

    #endregion
  }
}
