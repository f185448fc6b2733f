using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Names the class (a <see cref="GridCellContentBase"/>) that draws and handles the value cell of a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OwnerDrawCellAttribute : Attribute
    {
        public OwnerDrawCellAttribute(Type cellContentType)
        {
            CellContentType = cellContentType;
        }

        public Type CellContentType { get; }
    }

    /// <summary>
    /// The value cell of one row of the grid: where it lies and the font it is drawn in.
    /// </summary>
    public class GridCell
    {
        public GridCell(Rectangle bounds, Font font)
        {
            Bounds = bounds;
            Font = font;
        }

        public Rectangle Bounds { get; set; }

        public Font Font { get; set; }
    }

    /// <summary>
    /// One property of the objects shown in the grid: its descriptor, the objects it is read from, its
    /// value (read from the first object), whether it may be edited, and the change of its value.
    /// </summary>
    public class PropertyHolder
    {
        private readonly Action showEditor;

        public PropertyHolder(PropertyDescriptor propertyDescriptor, object[] reflectedObjects, Action showEditor)
        {
            PropertyDescriptor = propertyDescriptor;
            ReflectedObjects = reflectedObjects;
            this.showEditor = showEditor;
        }

        public PropertyDescriptor PropertyDescriptor { get; }

        /// <summary>The objects whose property this is (an <c>object[]</c>).</summary>
        public object ReflectedObjects { get; }

        public object Value
        {
            get { return PropertyDescriptor.GetValue(((object[])ReflectedObjects)[0]); }
            set
            {
                foreach (object reflected in (object[])ReflectedObjects)
                {
                    PropertyDescriptor.SetValue(reflected, value);
                }
                PropertyValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool IsReadOnly => PropertyDescriptor.IsReadOnly;

        /// <summary>Read-only because another property of the object says so (a <see cref="ReadOnlyAttribute"/> on the object).</summary>
        public bool IsReadOnlyByDependencies => TypeDescriptor.GetAttributes(((object[])ReflectedObjects)[0]).Contains(ReadOnlyAttribute.Yes);

        /// <summary>Read-only because the property holding the object is.</summary>
        public bool IsReadOnlyByParent { get; set; }

        public event EventHandler PropertyValueChanged;

        /// <summary>Opens the value's editor in the cell.</summary>
        public void ShowEditor()
        {
            showEditor?.Invoke();
        }
    }

    /// <summary>
    /// Draws the value cell of a property and handles its input; <see cref="PropertyHolder"/>, <see cref="Cell"/> and
    /// <see cref="ParentControl"/> are set by the grid before it calls the content.
    /// </summary>
    public abstract class GridCellContentBase
    {
        private PropertyHolder propertyHolder;

        public PropertyHolder PropertyHolder
        {
            get { return propertyHolder; }
            set
            {
                propertyHolder = value;
                OnPropertyHolderChange();
            }
        }

        public GridCell Cell { get; set; }

        public Control ParentControl { get; set; }

        /// <summary>True when the cell opens an edit control for the value.</summary>
        public virtual bool NeedEditControl => false;

        public abstract void Draw(PaintEventArgs e);

        public virtual void OnSizeChanged()
        {
        }

        public virtual void OnPropertyHolderChange()
        {
        }

        public virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        public virtual void OnMouseClick(object sender, MouseEventArgs e)
        {
        }

        public virtual void OnMouseDown(MouseEventArgs e)
        {
        }

        public virtual void OnMouseUp(MouseEventArgs e)
        {
        }

        public virtual void OnMouseMove(MouseEventArgs e)
        {
        }

        public virtual void OnMouseEnter(EventArgs e)
        {
        }

        public virtual void OnMouseLeave(EventArgs e)
        {
        }
    }
}
