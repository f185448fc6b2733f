/*
 * Exposes one page of the table editor as an automation fragment with a fixed name. Its bounds
 * equal its panel's client area on screen, and its siblings are taken by position from the parent
 * instrument provider's PageElementProvider array. The panel's control is read on its owning
 * thread.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.ComponentOne_Wrapper;
    using torneTec.Visualization.Instruments.TableEditor;

    public class PageElementProvider : BaseProvider
    {
        /// <summary>
        /// Position in the parent's PageElementProvider array; sibling navigation depends on it
        /// matching the slot.
        /// </summary>
        private readonly int index;
        private readonly IPanel panel;

        public override Rect BoundingRectangle => this.GetBounds();
        private Control Control => this.panel.Control;

        internal TableEditorInstrument Instrument => this.ParentProvider.Instrument;

        public override string Name { get; }

        private TableEditorInstrumentProvider ParentProvider { get; }

        public PageElementProvider(TableEditorInstrumentProvider parentProvider, IPanel panel, int index, string name)
        {
            this.ParentProvider = parentProvider;
            this.panel = panel;
            this.index = index;
            this.Name = name;
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            // For example, with 3 pages, index 1 returns slot 2 and index 2 returns null.
            if (this.index < this.ParentProvider.PageElementProvider.Length - 1)
            {
                return this.ParentProvider.PageElementProvider[this.index + 1];
            }

            return null;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            if (this.index > 0)
            {
                return this.ParentProvider.PageElementProvider[this.index - 1];
            }

            return null;
        }

        private Rect GetBounds()
        {
            if (this.Control.InvokeRequired)
            {
                // Re-runs on the control's owning thread and unboxes the Rect.
                return (System.Windows.Rect)this.Control.Invoke(this.GetBounds);
            }
            // ClientRectangle is in the control's own coordinates, so it is converted to screen
            // coordinates.
            return this.Control.RectangleToScreen(this.Control.ClientRectangle).ToRect();
        }
    }
}
