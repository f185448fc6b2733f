using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>What an extended editor edits: the grid's context, its services and the value.</summary>
    public class UITypeEditorExContext
    {
        public UITypeEditorExContext(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            Context = context;
            Provider = provider;
            Value = value;
        }

        public ITypeDescriptorContext Context { get; }

        public IServiceProvider Provider { get; }

        /// <summary>The value; an editor that changes it sets the new one here.</summary>
        public object Value { get; set; }
    }

    /// <summary>
    /// A value editor that gets its arguments as one <see cref="UITypeEditorExContext"/> and leaves the edited value in it.
    /// </summary>
    public abstract class UITypeEditorEx : UITypeEditor
    {
        public abstract void EditValue(UITypeEditorExContext context);

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            var exContext = new UITypeEditorExContext(context, provider, value);
            EditValue(exContext);
            return exContext.Value;
        }
    }
}
