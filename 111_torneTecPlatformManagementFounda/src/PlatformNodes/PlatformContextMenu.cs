using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructures.Forest;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.PlatformNodes
{
    /// <summary>
    /// The context menu of a platform node: a forest of menu entries in the order of their Index
    /// (then of adding), as the navigator shows it. The entries' functors get the node's source.
    /// </summary>
    public class PlatformContextMenu<T> : BasicForest<IPlatformMenuItem>, IContextMenu
    {
        private readonly List<PlatformMenuItem<T>> items = new List<PlatformMenuItem<T>>();

        public PlatformContextMenu(PlatformNode<T> node)
        {
            Node = node;
        }

        public PlatformNode<T> Node { get; }

        public string Id => Node.Id.ToString();

        public override IEnumerable<IPlatformMenuItem> TopNodes => items.OrderBy(i => i.Index).Cast<IPlatformMenuItem>().ToList();

        public override IEnumerable<IPlatformMenuItem> Children(IPlatformMenuItem t)
        {
            return t == null ? Enumerable.Empty<IPlatformMenuItem>() : t.ToList();
        }

        public void Add(PlatformMenuItem<T> item)
        {
            item.Menu = this;
            items.Add(item);
            RaiseEvent(new SimpleForestChangedEventArgs<IPlatformMenuItem>());
        }
    }

    /// <summary>
    /// A context menu entry whose text, enabled state, command id and image come from functors of
    /// the menu node's source; invoking it runs InvokeMenuHandler. Type is the entry kind as a
    /// decimal string (see PlatformMenuItemType).
    /// </summary>
    public class PlatformMenuItem<T> : IPlatformMenuItem2
    {
        private Func<T, string> displayText;
        private Func<T, bool> enabled;
        private Func<T, int> commandId;
        private Func<T, object> menuImage;

        public PlatformMenuItem(string type)
        {
            Type = type;
            Index = int.MaxValue;
        }

        internal PlatformContextMenu<T> Menu { get; set; }

        private T Source => Menu == null ? default(T) : Menu.Node.Source;

        public string Type { get; }

        public int Index { get; set; }

        public string DisplayText => displayText == null ? string.Empty : displayText(Source);

        public bool Enabled => enabled == null || enabled(Source);

        public int CommandId => commandId == null ? 0 : commandId(Source);

        public object MenuImage => menuImage == null ? null : menuImage(Source);

        /// <summary>Runs the entry: gets the entry and the source.</summary>
        public Func<PlatformMenuItem<T>, T, object> InvokeMenuHandler { get; set; }

        public void SetDisplayText(Func<T, string> functor) { displayText = functor; }

        public void SetEnabled(Func<T, bool> functor) { enabled = functor; }

        public void SetCommandId(Func<T, int> functor) { commandId = functor; }

        public void SetMenuImage(Func<T, object> functor) { menuImage = functor; }

        public void Invoke(object argument)
        {
            InvokeMenuHandler?.Invoke(this, Source);
        }

        public IEnumerator<IPlatformMenuItem> GetEnumerator()
        {
            return Enumerable.Empty<IPlatformMenuItem>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
