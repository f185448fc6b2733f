// Stands in for the data dictionary .NET API (native dsdddotnetapi): DD objects are nodes of one
// in-memory tree, reached by handle or by path; each holds named properties and child objects.
using System.Collections.Generic;
using System.Linq;

namespace dsdddotnetapi
{
    public static class DdCDDConstants
    {
        public const uint _NOT_A_DDHANDLE = 0;
    }

    public enum ObjectKindEnum
    {
        DSCD_UNKNOWN_OBJECT,
        DSCD_PORT_OBJECT,
    }

    /// <summary>One node of the data dictionary tree.</summary>
    internal class DDNode
    {
        private static readonly Dictionary<uint, DDNode> Nodes = new Dictionary<uint, DDNode>();
        private static uint nextHandle = 1;

        public readonly uint Handle;
        public string Name;
        public DDNode Parent;
        public ObjectKindEnum Kind;
        public System.Type ObjectType;
        public readonly List<DDNode> Children = new List<DDNode>();
        public readonly List<KeyValuePair<string, object>> Properties = new List<KeyValuePair<string, object>>();

        public DDNode(string name, DDNode parent)
        {
            Handle = nextHandle++;
            Name = name;
            Parent = parent;
            Nodes[Handle] = this;
            if (parent != null)
            {
                parent.Children.Add(this);
            }
        }

        public static DDNode Root { get; private set; } = new DDNode("", null);

        public static DDNode Get(uint handle)
        {
            DDNode node;
            return Nodes.TryGetValue(handle, out node) ? node : null;
        }

        /// <summary>Starts an empty data dictionary.</summary>
        public static void Clear()
        {
            Nodes.Clear();
            Root = new DDNode("", null);
        }

        public string Path
        {
            get { return Parent == null ? "" : Parent.Path + "/" + Name; }
        }

        public DDNode Child(string name)
        {
            return Children.FirstOrDefault(c => c.Name == name);
        }

        /// <summary>The node at a path below this one ("/Pool/Typedefs/x" from the root); created on the way when create is set.</summary>
        public DDNode Find(string path, bool create)
        {
            DDNode node = this;
            foreach (string part in path.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                DDNode child = node.Child(part);
                if (child == null)
                {
                    if (!create)
                    {
                        return null;
                    }
                    child = new DDNode(part, node);
                }
                node = child;
            }
            return node;
        }

        public object this[string property]
        {
            get
            {
                int i = Properties.FindIndex(p => p.Key == property);
                return i < 0 ? null : Properties[i].Value;
            }
            set
            {
                int i = Properties.FindIndex(p => p.Key == property);
                if (i < 0)
                {
                    Properties.Add(new KeyValuePair<string, object>(property, value));
                }
                else
                {
                    Properties[i] = new KeyValuePair<string, object>(property, value);
                }
            }
        }
    }

    /// <summary>Error codes of the API calls: 0 is success, the others are bit flags ORed by callers.</summary>
    public static class DSCDDStatus
    {
        public const ushort OK = 0;
        public const ushort ObjectNotFound = 1;
        public const ushort ObjectExists = 2;
        public const ushort PropertyNotFound = 4;
    }

    /// <summary>A handle to one data dictionary object.</summary>
    public class DSCDDObject
    {
        internal DDNode Node;

        public DSCDDObject()
        {
        }

        public DSCDDObject(uint handle)
        {
            Node = DDNode.Get(handle);
        }

        public DSCDDObject(DSCDDObject other)
        {
            Node = other == null ? null : other.Node;
        }

        /// <summary>Binds to the object at an absolute path; error is set when there is none.</summary>
        public DSCDDObject(string path, ref ushort error)
        {
            Node = DDNode.Root.Find(path, false);
            error = Node == null ? DSCDDStatus.ObjectNotFound : DSCDDStatus.OK;
        }

        internal static T Wrap<T>(DDNode node) where T : DSCDDObject, new()
        {
            return new T { Node = node };
        }

        public uint Handle
        {
            get { return Node == null ? DdCDDConstants._NOT_A_DDHANDLE : Node.Handle; }
        }

        public string Name
        {
            get { return Node == null ? null : Node.Name; }
        }

        public ObjectKindEnum ObjectKind
        {
            get { return Node == null ? ObjectKindEnum.DSCD_UNKNOWN_OBJECT : Node.Kind; }
        }

        public DSCDDObject Parent
        {
            get { return Wrap<DSCDDObject>(Node == null ? null : Node.Parent); }
        }

        public DSCDDObject FirstChild
        {
            get { return Wrap<DSCDDObject>(Node == null ? null : Node.Children.FirstOrDefault()); }
        }

        public int NumOfChildren
        {
            get { return Node == null ? 0 : Node.Children.Count; }
        }

        public int NumOfProperties
        {
            get { return Node == null ? 0 : Node.Properties.Count; }
        }

        /// <summary>Creates this object as child name of the object with the parent handle.</summary>
        public ushort Create(string name, uint parentHandle, bool makeUnique)
        {
            DDNode parent = DDNode.Get(parentHandle);
            if (parent == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            Node = AddChildNode(parent, name, makeUnique);
            if (Node != null)
            {
                Node.ObjectType = GetType();
            }
            return Node == null ? DSCDDStatus.ObjectExists : DSCDDStatus.OK;
        }

        internal static DDNode AddChildNode(DDNode parent, string name, bool makeUnique)
        {
            if (parent.Child(name) != null)
            {
                if (!makeUnique)
                {
                    return null;
                }
                int i = 1;
                while (parent.Child(name + "(" + i + ")") != null)
                {
                    i++;
                }
                name = name + "(" + i + ")";
            }
            return new DDNode(name, parent);
        }

        /// <summary>Adds a child object of kind T; error is set when the name is taken and makeUnique is off.</summary>
        protected T AddChild<T>(string name, ref ushort error, bool makeUnique) where T : DSCDDObject, new()
        {
            if (Node == null)
            {
                error = DSCDDStatus.ObjectNotFound;
                return Wrap<T>(null);
            }
            DDNode node = AddChildNode(Node, name, makeUnique);
            if (node != null)
            {
                node.ObjectType = typeof(T);
            }
            error = node == null ? DSCDDStatus.ObjectExists : DSCDDStatus.OK;
            return Wrap<T>(node);
        }

        /// <summary>Makes the part object name below this one (a block's kind data, a group's info); existing parts stay.</summary>
        protected ushort CreatePart(string name)
        {
            if (Node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            Node.Find(name, true);
            return DSCDDStatus.OK;
        }

        protected T Part<T>(string name, ref ushort error) where T : DSCDDObject, new()
        {
            DDNode node = Node == null ? null : Node.Child(name);
            error = node == null ? DSCDDStatus.ObjectNotFound : DSCDDStatus.OK;
            return Wrap<T>(node);
        }

        internal T AddChildObject<T>(string name, ref ushort error, bool makeUnique) where T : DSCDDObject, new()
        {
            return AddChild<T>(name, ref error, makeUnique);
        }

        public ushort DeleteProperty(string property)
        {
            if (Node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            return Node.Properties.RemoveAll(p => p.Key == property) > 0 ? DSCDDStatus.OK : DSCDDStatus.PropertyNotFound;
        }

        /// <summary>The object a reference property points at.</summary>
        protected T Target<T>(string property, ref ushort error) where T : DSCDDObject, new()
        {
            object handle = Node == null ? null : Node[property];
            DDNode node = handle is uint ? DDNode.Get((uint)handle) : null;
            error = node == null ? DSCDDStatus.ObjectNotFound : DSCDDStatus.OK;
            return Wrap<T>(node);
        }

        protected ushort Set(string property, object value)
        {
            if (Node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            Node[property] = value;
            return DSCDDStatus.OK;
        }

        protected ushort Get<TValue>(string property, ref TValue value)
        {
            object stored = Node == null ? null : Node[property];
            if (!(stored is TValue))
            {
                return DSCDDStatus.PropertyNotFound;
            }
            value = (TValue)stored;
            return DSCDDStatus.OK;
        }

        public ushort GetPropertyName(ref string name, int index)
        {
            if (Node == null || index < 0 || index >= Node.Properties.Count)
            {
                return DSCDDStatus.PropertyNotFound;
            }
            name = Node.Properties[index].Key;
            return DSCDDStatus.OK;
        }

        public ushort GetNormalizedPath(ref string path)
        {
            if (Node == null)
            {
                return DSCDDStatus.ObjectNotFound;
            }
            path = Node.Path;
            return DSCDDStatus.OK;
        }

        /// <summary>
        /// The object of kind T at a path below this one, made (with the groups on the way) when
        /// there is none yet.
        /// </summary>
        public T DemandChildByPath<T>(string path, ref ushort error) where T : DSCDDObject, new()
        {
            if (Node == null)
            {
                error = DSCDDStatus.ObjectNotFound;
                return Wrap<T>(null);
            }
            DDNode node = Node.Find(path, true);
            if (node.ObjectType == null)
            {
                node.ObjectType = typeof(T);
            }
            error = DSCDDStatus.OK;
            return Wrap<T>(node);
        }

        /// <summary>The object of kind T at a path below this one; its handle is 0 when there is none.</summary>
        public T GetChildByPath<T>(string path) where T : DSCDDObject, new()
        {
            return Wrap<T>(Node == null ? null : Node.Find(path, false));
        }

        public DSCDDObject GetChildByPath(string path, bool includeSelf)
        {
            return Wrap<DSCDDObject>(Node == null ? null : Node.Find(path, false));
        }

        public ushort WriteString2DDK(string property, string value, int index = 0)
        {
            return Set(property, value);
        }

        public ushort WriteBOOLScalar2DDK(string property, bool value, int index = 0)
        {
            return Set(property, value);
        }

        public ushort WriteStringList2DDK(string property, string[] values, int index)
        {
            return Set(property, values);
        }

        public ushort WriteStringList2DDK(string property, System.Collections.Generic.IEnumerable<string> values, int index)
        {
            return Set(property, System.Linq.Enumerable.ToArray(values));
        }

        public ushort ReadBOOLScalarFromDDK(string property, ref bool value, int index)
        {
            return Get(property, ref value);
        }

        public ushort ReadInt64ScalarFromDDK(string property, ref long value, int index)
        {
            return Get(property, ref value);
        }

        public ushort ReadUInt64ScalarFromDDK(string property, ref ulong value, int index)
        {
            return Get(property, ref value);
        }
    }
}
