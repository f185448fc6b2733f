using System;
using System.Drawing;
using System.Windows.Forms;

namespace torneTec.SystemDesk.DialogFoundation.Controls
{
    /// <summary>A user control of a property page that reports user changes through DataChanged.</summary>
    public class BaseUserControl : UserControl
    {
        public virtual event EventHandler DataChanged;

        /// <summary>The member of the data source the control binds to (empty: the source itself).</summary>
        public string DataMember { get; set; } = string.Empty;

        protected void OnDataChanged(object sender, EventArgs e)
        {
            DataChanged?.Invoke(sender, e);
        }
    }

    /// <summary>A push button of the dialogs (text and image).</summary>
    public class ButtonBaseControl : Button
    {
    }

    /// <summary>A group box of the dialogs.</summary>
    public class GroupBoxControl : GroupBox
    {
        /// <summary>The group box itself (the designer code sets its properties through this name).</summary>
        public GroupBox dsGroup
        {
            get { return this; }
        }
    }

    /// <summary>A multi-line text box (scrolls, accepts Return).</summary>
    public class MultiLineTextControl : TextBox
    {
        public MultiLineTextControl()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Both;
            WordWrap = false;
        }
    }

    /// <summary>A rich text box used for formatted read-only output (super-/subscript by SelectionCharOffset).</summary>
    public class RichTextBoxControl : RichTextBox
    {
    }

    /// <summary>The grid control of the dialogs (a grid button control's grid).</summary>
    public class GridBaseControl : DevExpress.XtraGrid.GridControl
    {
    }

    /// <summary>One entry of an ImageDropDownControl: text, value and image index.</summary>
    public class ImageDropDownItem
    {
        public ImageDropDownItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; }

        public object Value { get; }

        public int ImageIndex { get; }

        public override string ToString()
        {
            return Description;
        }
    }

    /// <summary>A drop-down list whose entries show an image of SmallImages before their text.</summary>
    public class ImageDropDownControl : DropDownControl
    {
        public ImageDropDownControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>Adds an entry with its text, value and the index of its image in SmallImages.</summary>
        public void Add(string description, object value, int imageIndex)
        {
            Items.Add(new ImageDropDownItem(description, value, imageIndex));
        }

        /// <summary>The value of the selected entry.</summary>
        public object SelectedItemValue
        {
            get { return (SelectedItem as ImageDropDownItem)?.Value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                ImageDropDownItem item = Items[e.Index] as ImageDropDownItem;
                int left = e.Bounds.Left;
                if (item != null && SmallImages != null && item.ImageIndex >= 0 && item.ImageIndex < SmallImages.Images.Count)
                {
                    e.Graphics.DrawImage(SmallImages.Images[item.ImageIndex], left, e.Bounds.Top);
                    left += SmallImages.ImageSize.Width + 2;
                }

                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, new Point(left, e.Bounds.Top), e.ForeColor);
            }

            e.DrawFocusRectangle();
        }
    }

    /// <summary>
    /// A text box for a floating-point value that shows it in exponent notation where that is shorter; the value
    /// (NumericValue) is taken when the typed text parses, and DataChanged reports each change by the user.
    /// </summary>
    public class NumericTextExponentConverterControl : TextBox
    {
        private double numericValue;
        private bool updating;

        public event EventHandler DataChanged;

        public event EventHandler NumericValueChanged;

        public double NumericValue
        {
            get { return numericValue; }
            set
            {
                numericValue = value;
                updating = true;
                try
                {
                    Text = value.ToString("G15", System.Globalization.CultureInfo.CurrentCulture);
                }
                finally
                {
                    updating = false;
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (updating)
            {
                return;
            }

            double value;
            if (double.TryParse(Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.CurrentCulture, out value))
            {
                numericValue = value;
                NumericValueChanged?.Invoke(this, EventArgs.Empty);
            }

            DataChanged?.Invoke(this, e);
        }
    }
}

namespace torneTec.SystemDesk.DialogFoundation.DialogUtilities
{
    /// <summary>The tool tip the dialogs drop onto a form for their controls.</summary>
    public class CommonToolTip : ToolTip
    {
        public CommonToolTip()
        {
        }

        public CommonToolTip(System.ComponentModel.IContainer container) : base(container)
        {
        }
    }
}
