/*
 * Exposes the add-tab button as a Button-typed automation element placed between the tab
 * collection and the tab selector. Its bounds come from the tab control's creator area, mapped to
 * screen coordinates.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    public class TabCreatorProvider : BaseProvider
    {
        public override Rect BoundingRectangle => this.GetBounds();

        public override int ControlTypePropertyId => ControlType.Button.Id;

        public override string Name => "Add tab button";

        private TabControlProvider ParentProvider { get; }

        private TabControl TabControl => this.ParentProvider.Instrument.PageManager.TabControl;

        public TabCreatorProvider(TabControlProvider parentProvider)
        {
            this.ParentProvider = parentProvider;
        }

        /// <summary>
        /// Sibling links mirror the order set in TabControlProvider: collection, this button, then
        /// selector.
        /// </summary>
        public override IRawElementProviderFragment GetNextSibling()
        {
            return this.ParentProvider.TabSelectorProvider;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            return this.ParentProvider.TabCollectionProvider;
        }

        private Rect GetBounds()
        {
            if (this.TabControl.InvokeRequired)
            {
                // Re-enters on the tab control's owning thread and unboxes the Rect.
                return (System.Windows.Rect)TabControl.Invoke(GetBounds);
            }

            // TabCreator.Bounds are in tab control coordinates, which is why they are converted to
            // screen coordinates below.
            var rect = this.TabControl.TabCreator.Bounds;

            return this.TabControl.RectangleToScreen(rect).ToRect();
        }
    }
}
