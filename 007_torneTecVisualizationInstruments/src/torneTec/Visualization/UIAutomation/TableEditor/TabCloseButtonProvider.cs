/*
 * Exposes the close button of one tab as a Button-typed automation element. Its bounds are read
 * from the tab at its index in the tab control and mapped to screen coordinates.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    public class TabCloseButtonProvider : BaseProvider
    {
        /// <summary>
        /// Index into TabControl.Tabs; the tab at that position must exist when the bounds are
        /// read.
        /// </summary>
        private readonly int index;
        public override Rect BoundingRectangle => this.GetBounds();

        public override int ControlTypePropertyId => ControlType.Button.Id;

        public override string Name => "Close Button";

        private TabProvider ParentProvider { get; }

        private TabControl TabControl => this.ParentProvider.Instrument.PageManager.TabControl;

        public TabCloseButtonProvider(TabProvider parentProvider, int index)
        {
            this.ParentProvider = parentProvider;
            this.index = index;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        private Rect GetBounds()
        {
            if (this.TabControl.InvokeRequired)
            {
                // Re-enters on the tab control's owning thread and unboxes the Rect.
                return (System.Windows.Rect)TabControl.Invoke(GetBounds);
            }

            var rect = this.TabControl.Tabs[this.index].CloseButtonBounds;

            return this.TabControl.RectangleToScreen(rect).ToRect();
        }
    }
}
