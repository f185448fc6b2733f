using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.FundamentalTypes;

namespace torneTec.Common.Foundation.TestDatabase
{
  internal partial class Forests<T>
  {
    /// <summary>
    /// Handles a Forest element: Name is required; each ID child names a top node, and with a
    /// ParentProperty attribute the children of a node are the objects whose parent it is.
    /// The forest is stored under Name and returned; without Name null is returned.
    /// </summary>
    private object ParseForest(DOMParser<T>.IEnvironment env, XmlNode node)
    {
      XmlAttribute nameAttr = node.Attributes["Name"];
      if (nameAttr == null)
        return null;

      List<T> topNodes = new List<T>();
      foreach (XmlNode child in node.ChildNodes)
      {
        if (child.LocalName == "ID")
          topNodes.Add(env.CoreModel.Create(child.InnerText));
      }

      Functor<T, IEnumerable<T>> children = null;
      XmlAttribute parentAttr = node.Attributes["ParentProperty"];
      if (parentAttr != null)
      {
        IProperty<T, T> parent = env.CoreModel.ParentProperties.GetterFunction.Apply(parentAttr.InnerText);
        IInvertibleFunction<T, T> inverse = parent.GetterFunction as IInvertibleFunction<T, T>;
        if (inverse != null)
          children = t => inverse.Inverse(t);
      }

      SimpleForestImpl<T> forest = new SimpleForestImpl<T>(() => topNodes, children);
      m_CoreModel.Changed += forest.ProcessCoreEvent;
      SetterFunction.Apply(new Pair<string, IForest<T>>(nameAttr.InnerText, forest));
      return forest;
    }
  }
}
