using System.Xml;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.TestDatabase
{
  internal partial class SimpleProperties<T>
  {
    /// <summary>
    /// Handles an AddSimpleProperty element: registers a new default property under its Name
    /// attribute (replacing one of the same name) and returns it; without Name null is returned.
    /// </summary>
    private object ParseAddSimpleProperty(DOMParser<T>.IEnvironment env, XmlNode node)
    {
      XmlNode nameNode = node.Attributes.GetNamedItem("Name");
      if (nameNode == null) return null;
      return ConstructAndRegisterDefaultProperty(nameNode.InnerText);
    }
  }
}
