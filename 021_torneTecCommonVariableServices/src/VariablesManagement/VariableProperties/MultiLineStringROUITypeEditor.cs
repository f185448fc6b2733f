using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Drawing.Design;
using torneTec.Visualization.PropertyGrid;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>
    /// Drop-down editor with no value painting whose EditValue always returns null.
    /// </summary>
    public class MyUITypeEditorDropDown : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider,
            object value)
        {

            return null;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return false;
        }

        private void demoControl_MouseUp(object sender, MouseEventArgs e)
        {
        }

    }

    /// <summary>
    /// Shows a string property read-only in a drop-down text box; the value is never changed.
    /// </summary>
    public class MultiLineStringROUITypeEditor : UITypeEditorEx
    {
        private string newValue;
        private TextBoxROWithWatermark textBox;
        private IWindowsFormsEditorService windowsFormsEditorService;

        public MultiLineStringROUITypeEditor() { }
        public override void EditValue(UITypeEditorExContext context)
        {
            // Without a provider or property descriptor no drop-down is shown.
            if (context == null || context.Provider == null)
            {
                return;
            }

            windowsFormsEditorService = context.Provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (context.Context == null || context.Context.PropertyDescriptor == null)
            {
                return;
            }
            // At least 300 by 200 pixels so long computation text stays readable.
            textBox = new TextBoxROWithWatermark()
            {
                Multiline = true,
                MinimumSize = new Size(300, 200),
                BorderStyle = BorderStyle.None,
                Text = context.Value as string,
                ScrollBars = ScrollBars.Both,
                WordWrap = false, //allow the display of multiline string since this in only ddd2 spec
                ForeColor = Color.Crimson //since it is read only
            };
            textBox.ReadOnly = true;
            // Holds the shown text; the box is read-only, so it can't change.
            newValue = textBox.Text;
            textBox.KeyDown += TextBox_KeyDown;
            // Blocks until the drop-down closes; with no editor service nothing is shown.
            windowsFormsEditorService?.DropDownControl(textBox);
            // Removing the handler stops a later drop-down from reacting to keys of this box.
            textBox.KeyDown -= TextBox_KeyDown;

        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        private void ListBox_KeyUp(object sender, KeyEventArgs e)
        {
            var key = e.KeyCode;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            textBox.ShowWatermark = false;
            // Only Ctrl+Enter closes the drop-down; a plain Enter stays in the box.
            if(e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control)
            {
                windowsFormsEditorService.CloseDropDown();
            }
            textBox.ShowWatermark = false;
        }

        private void listBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

    }

    /// <summary>
    /// This class Augments that TextBox class to include a
    /// Watermark like behaviour. The Watermarke is displays only for few seconds or
    /// until the user starts interacting with the TextBox.
    /// </summary>
    class TextBoxROWithWatermark : TextBox
    {
        private const int ColorAlphaValue = 255;

        /// <summary>
        /// Windows Painting msg to override.
        /// </summary>
        const int WM_PAINT = 0x000F;

        /// <summary>
        /// Windows horizontal scroll msg to override.
        /// </summary>
        const int WM_HSCROLL = 0x0114;

        /// <summary>
        /// Windows vertical scroll msg to override.
        /// </summary>
        const int WM_VSCROLL = 0x115;
        /// <summary>
        /// Text box that shows a centered hint over its content for two seconds or until clicked,
        /// scrolled or typed in.
        /// </summary>
        bool showWatermark;

        public TextBoxROWithWatermark()
        {

        }
        /// <summary>
        /// Display and Hide the WaterMark. Usually once the use start interacting with the form.
        /// This will set to false.
        /// </summary>
        public bool ShowWatermark
        {
            get
            {
                return showWatermark;
            }
            set
            {
                this.showWatermark = value;
                if (value)
                {
                    // A new timer is started on every true assignment; each one turns the hint off
                    // after 2000 ms and stops itself.
                    Timer t = new Timer() { Interval = 2000 };
                    t.Tick += (sender, e) =>
                     {
                         t.Stop();
                         ShowWatermark = false;
                         this.Invalidate();
                     };
                    t.Start();
                }
                // Repaints at once so the hint appears or vanishes without waiting.
                Refresh();
            }
        }

        /// <summary>
        /// Triggered when the handle is created to start the init process.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The hint is shown as soon as the window exists, i.e. when the drop-down opens.
            ShowWatermark = true;
        }

        /// <summary>
        /// Stop showing the tip, when the control is clicked.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ShowWatermark = false;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Use to Paint the Watermark on top of the otherwise empty textbox
        /// when the watermark is visible.
        /// 
        /// Override the WndProc (Window procedure object) used to answer to windows event.
        /// http://msdn.microsoft.com/en-us/library/windows/desktop/ms633573(v=vs.85).aspx
        /// </summary>

        protected override void WndProc(ref Message m)
        {
            // The base paint runs first so the hint is drawn over the finished text.
            base.WndProc(ref m);

            // Scrolling moves the text under the hint, so the hint is hidden.
            if (m.Msg == WM_HSCROLL || m.Msg == WM_VSCROLL)
            {
                ShowWatermark = false;
            }

            // Read-only boxes never draw the hint, even when ShowWatermark is true.
            if (m.Msg != WM_PAINT || !ShowWatermark || this.ReadOnly)
            {
                return;
            }

            using (Graphics g = this.CreateGraphics())
            {
                StringFormat s = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                FontFamily fontFamily = FontFamily.GenericMonospace;
                Font font = null;
                if (fontFamily!=null)
                {
                    font = new Font(fontFamily, 7f, FontStyle.Regular, GraphicsUnit.Point);
                }
                else
                {
                    fontFamily = new FontFamily("Arial");
                    font = new Font(fontFamily, 7f, FontStyle.Regular, GraphicsUnit.Point);
                }
                string watermarkText  = "Press Enter to begin a new line or press Ctrl+Enter to accept Text.";
                var watermarkSize = g.MeasureString(watermarkText, font, ClientRectangle.Size, s);
                var watermarkBackGroundRect = ClientRectangle;
                // A band the height of the hint text, across the full width and centered
                // vertically.
                watermarkBackGroundRect = new Rectangle(0, (watermarkBackGroundRect.Height - (int)watermarkSize.Height) / 2, watermarkBackGroundRect.Width, (int)watermarkSize.Height);

                //Fill watermark txt box background
                Color backGroundColor = System.Drawing.Color.FromArgb(ColorAlphaValue, System.Drawing.SystemColors.Window);

                using (var brush = new SolidBrush(backGroundColor))
                {
                    g.FillRectangle(brush, watermarkBackGroundRect);
                }
                Color watermarkColor = System.Drawing.Color.FromArgb(ColorAlphaValue, System.Drawing.SystemColors.ControlText);

                using (SolidBrush myBrush1 = new SolidBrush(watermarkColor))
                {

                    g.DrawString(watermarkText, font, Brushes.Gainsboro, ClientRectangle, s);
                }
            }
        }
    }


}
