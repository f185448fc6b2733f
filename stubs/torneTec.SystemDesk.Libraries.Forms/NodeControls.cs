// Stand-in for the modelling tool's tree-view library (a renamed TreeViewAdv): node controls,
// each showing one property (DataPropertyName) of a node's model object in a column.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Libraries.Forms.Tree.NodeControls
{
    public abstract class NodeControl : Component
    {
        public int Column { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
    }

    /// <summary>Node control bound to a property of the node's model object.</summary>
    public abstract class BindableControl : NodeControl
    {
        public string DataPropertyName { get; set; }
        public bool IncrementalSearchEnabled { get; set; }

        /// <summary>Reads the bound property of the node's model object (null if it has none).</summary>
        public virtual object GetValue(TreeNodeAdv node)
        {
            if (node == null || node.Tag == null || string.IsNullOrEmpty(DataPropertyName))
            {
                return null;
            }
            PropertyInfo property = node.Tag.GetType().GetProperty(DataPropertyName,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return property != null ? property.GetValue(node.Tag, null) : null;
        }

        /// <summary>Writes the bound property of the node's model object, if it can be written.</summary>
        public virtual void SetValue(TreeNodeAdv node, object value)
        {
            if (node == null || node.Tag == null || string.IsNullOrEmpty(DataPropertyName))
            {
                return;
            }
            PropertyInfo property = node.Tag.GetType().GetProperty(DataPropertyName,
                BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (property != null && property.CanWrite)
            {
                property.SetValue(node.Tag, value, null);
            }
        }
    }

    public class NodeIcon : BindableControl
    {
    }

    public class NodeTextBox : BindableControl
    {
        public virtual string GetLabel(TreeNodeAdv node)
        {
            object value = GetValue(node);
            return value != null ? value.ToString() : string.Empty;
        }
    }

    public class NodeCheckBox : BindableControl
    {
        public bool ThreeState { get; set; }

        /// <summary>Flips the bound check state of the node, as a click on the box does.</summary>
        public virtual void Toggle(TreeNodeAdv node)
        {
            object value = GetValue(node);
            if (value is CheckState)
            {
                SetValue(node, (CheckState)value == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            }
            else if (value is bool)
            {
                SetValue(node, !(bool)value);
            }
        }
    }
}
