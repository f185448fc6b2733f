using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Shows a property in the property panel only while another property of the same object has the
    /// given value (the dependency is evaluated by the panel through reflection).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DependencyInvokeBindingAttribute : Attribute
    {
        public DependencyInvokeBindingAttribute(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; }

        public object Value { get; }

        /// <summary><c>true</c> when <paramref name="component"/>'s dependency property has the bound value.</summary>
        public bool IsFulfilled(object component)
        {
            object current = component?.GetType().GetProperty(PropertyName)?.GetValue(component, null);
            return Equals(current, Value);
        }
    }

    /// <summary>Names the boolean property that says whether a colour/font property uses its own setting.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UseCustomSettingsAttribute : Attribute
    {
        public UseCustomSettingsAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }

    /// <summary>Marks a colour property whose editor offers transparency.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AlphaChannelSupportedAttribute : Attribute
    {
    }

    /// <summary>Names the property that holds extra colours for a colour editor.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AddionalColorsAttribute : Attribute
    {
        public AddionalColorsAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }

    /// <summary>The macros a text property may hold (offered by its editor).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MacrosAttribute : Attribute
    {
        public MacrosAttribute(string[] macros)
        {
            Macros = macros;
        }

        public string[] Macros { get; }
    }

    /// <summary>The unit shown beside a numeric property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UnitAttribute : Attribute
    {
        public UnitAttribute(string unit)
        {
            Unit = unit;
        }

        public string Unit { get; }
    }

    /// <summary>Small and large increments of a numeric property's spin buttons.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SpinButtonIncrementAttribute : Attribute
    {
        public SpinButtonIncrementAttribute(double smallIncrement, double largeIncrement, double smallDecrement, double largeDecrement)
        {
            SmallIncrement = smallIncrement;
            LargeIncrement = largeIncrement;
            SmallDecrement = smallDecrement;
            LargeDecrement = largeDecrement;
        }

        public double SmallIncrement { get; }

        public double LargeIncrement { get; }

        public double SmallDecrement { get; }

        public double LargeDecrement { get; }
    }

    /// <summary>Marks a point style property whose editor shows the styles as images.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PointStyleImagesAttribute : Attribute
    {
    }

    /// <summary>The descriptor type the configuration panel shows an object with.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ConfigurationDescriptorAttribute : Attribute
    {
        public ConfigurationDescriptorAttribute(Type descriptorType)
        {
            DescriptorType = descriptorType;
        }

        public Type DescriptorType { get; }
    }

    /// <summary>The collection descriptor type the configuration panel shows a collection with.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class ConfigurationCollectionDescriptorAttribute : Attribute
    {
        public ConfigurationCollectionDescriptorAttribute(Type descriptorType)
        {
            DescriptorType = descriptorType;
        }

        public Type DescriptorType { get; }
    }

    /// <summary>The text of the add command the panel offers for a collection.</summary>
    public class ConfigurationCollectionAddElementInfo
    {
        public ConfigurationCollectionAddElementInfo(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    /// <summary>
    /// One object of the configuration panel's tree: its text, image and sub-elements.
    /// </summary>
    public class ConfigurationDescriptor : System.Drawing.Design.UITypeEditor
    {
        public ConfigurationDescriptor(object instance)
        {
            Instance = instance;
        }

        public object Instance { get; }

        public virtual string Text => Instance?.ToString() ?? string.Empty;

        public virtual Image Image => null;

        public virtual ConfigurationCollectionDescriptor SubElements => null;
    }

    /// <summary>
    /// A collection of the configuration panel's tree; the panel adds, deletes and reorders its
    /// elements through it. The base works on the instance as a list.
    /// </summary>
    public class ConfigurationCollectionDescriptor
    {
        public ConfigurationCollectionDescriptor(object instance)
        {
            Instance = instance;
        }

        public object Instance { get; }

        private IList List => Instance as IList;

        public virtual bool IsAddSupported() => List != null && !List.IsFixedSize && !List.IsReadOnly;

        public virtual bool IsDeletingSupported(ConfigurationDescriptor descriptor) => List != null && List.Contains(descriptor?.Instance);

        public virtual bool IsMoveUpSupported(ConfigurationDescriptor descriptor) => List != null && List.IndexOf(descriptor?.Instance) > 0;

        public virtual bool IsMoveDownSupported(ConfigurationDescriptor descriptor)
        {
            int index = List?.IndexOf(descriptor?.Instance) ?? -1;
            return index >= 0 && index < List.Count - 1;
        }

        public virtual void Add(ConfigurationCollectionAddElementInfo infoText)
        {
            throw new NotSupportedException();
        }

        public virtual void Delete(ConfigurationDescriptor descriptor) => List?.Remove(descriptor?.Instance);

        public virtual void MoveUp(ConfigurationDescriptor descriptor) => Move(descriptor, -1);

        public virtual void MoveDown(ConfigurationDescriptor descriptor) => Move(descriptor, 1);

        private void Move(ConfigurationDescriptor descriptor, int offset)
        {
            int index = List.IndexOf(descriptor.Instance);
            List.RemoveAt(index);
            List.Insert(index + offset, descriptor.Instance);
        }
    }

    /// <summary>Edits a picture path property through a file dialog for image files.</summary>
    public class PictureFileDialogUITypeEditor : System.Drawing.Design.UITypeEditor
    {
        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) => System.Drawing.Design.UITypeEditorEditStyle.Modal;

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Filter = "Image files (*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico)|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.ico|All files (*.*)|*.*";
                dialog.FileName = value as string ?? string.Empty;
                return dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK ? dialog.FileName : value;
            }
        }
    }

    public static class XGridExtensions
    {
        /// <summary>Brings the property panel's grid to the front of its window.</summary>
        public static void BringToFront(this IXGrid grid) => (grid as System.Windows.Forms.Control)?.BringToFront();
    }

    /// <summary>The collection editor of the property panel (a dialog listing a collection's elements).</summary>
    public class CollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public CollectionEditor(Type type)
            : base(type)
        {
        }
    }
}

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>Where a custom appearance is drawn in the property panel.</summary>
    public enum UIAppearanceTarget
    {
        ValueField,
    }

    /// <summary>Names the type that draws a property's value field.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UIAppearanceAttribute : Attribute
    {
        public UIAppearanceAttribute(Type appearanceType, UIAppearanceTarget target)
        {
            AppearanceType = appearanceType;
            Target = target;
        }

        public Type AppearanceType { get; }

        public UIAppearanceTarget Target { get; }
    }

    /// <summary>The display name of a property in the instrument fundamentals view, as a resource key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InstrumentFundamentalsDisplayNameAttribute : DisplayNameAttribute
    {
        public InstrumentFundamentalsDisplayNameAttribute(string resourceKey)
            : base(resourceKey)
        {
        }
    }

    /// <summary>The description of a property in the instrument fundamentals view, as a resource key.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InstrumentFundamentalsDescriptionAttribute : DescriptionAttribute
    {
        public InstrumentFundamentalsDescriptionAttribute(string resourceKey)
            : base(resourceKey)
        {
        }
    }
}
