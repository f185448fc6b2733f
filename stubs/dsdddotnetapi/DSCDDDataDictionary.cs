// Stands in for the data dictionary .NET API (native dsdddotnetapi): the open data dictionary as a
// whole, its tree traversal and its saving to a file.
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace dsdddotnetapi
{
    public static class DSCDDDataDictionary
    {
        /// <summary>Writes the data dictionary below the object with the handle (0: all of it) as XML.</summary>
        public static ushort Save(uint handle, string fileName)
        {
            DDNode node = handle == 0 ? DDNode.Root : DDNode.Get(handle);
            if (node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(Write(doc, node));
            doc.Save(fileName);
            return DSCDDStatus.OK;
        }

        /// <summary>Starts an empty data dictionary.</summary>
        public static void Clear()
        {
            DDNode.Clear();
        }

        private static XmlElement Write(XmlDocument doc, DDNode node)
        {
            XmlElement element = doc.CreateElement("Object");
            element.SetAttribute("Name", node.Name);
            element.SetAttribute("Handle", node.Handle.ToString());
            foreach (KeyValuePair<string, object> property in node.Properties)
            {
                XmlElement p = doc.CreateElement("Property");
                p.SetAttribute("Name", property.Key);
                IEnumerable values = property.Value as IEnumerable;
                p.InnerText = values != null && !(property.Value is string)
                    ? string.Join(";", System.Linq.Enumerable.Cast<object>(values))
                    : System.Convert.ToString(property.Value, System.Globalization.CultureInfo.InvariantCulture);
                element.AppendChild(p);
            }
            foreach (DDNode child in node.Children)
            {
                element.AppendChild(Write(doc, child));
            }
            return element;
        }
    }

    /// <summary>Walks the objects of kind T below a start object, depth first.</summary>
    public class DdCDDTreeTraversator<T> : IEnumerable<T> where T : DSCDDObject, new()
    {
        private readonly DSCDDObject start;

        public DdCDDTreeTraversator(DSCDDObject start)
        {
            this.start = start;
        }

        public IEnumerator<T> GetEnumerator()
        {
            if (start == null || start.Node == null)
            {
                yield break;
            }
            Stack<DDNode> stack = new Stack<DDNode>();
            for (int i = start.Node.Children.Count - 1; i >= 0; i--)
            {
                stack.Push(start.Node.Children[i]);
            }
            while (stack.Count > 0)
            {
                DDNode node = stack.Pop();
                if (node.ObjectType != null && typeof(T).IsAssignableFrom(node.ObjectType))
                {
                    yield return DSCDDObject.Wrap<T>(node);
                }
                for (int i = node.Children.Count - 1; i >= 0; i--)
                {
                    stack.Push(node.Children[i]);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
