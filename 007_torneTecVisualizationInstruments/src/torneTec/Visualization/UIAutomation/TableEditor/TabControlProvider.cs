/*
 * Top element of the tab area. It is a page element over the PageManager's tab panel at page index
 * 0, named "Tabs View", whose three children are the tab collection, the add-tab button and the
 * tab selector, in that order.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    public class TabControlProvider : PageElementProvider
    {
        public override IRawElementProviderSimple HostRawElementProvider => null;
        public TabCollectionProvider TabCollectionProvider { get; }
        public TabCreatorProvider TabCreatorProvider { get; }
        public TabSelectorProvider TabSelectorProvider { get; }


        public TabControlProvider(TableEditorInstrumentProvider parentProvider) : base(parentProvider,
            parentProvider.Instrument.PageManager.PanelTabs, 0, "Tabs View")
        {
            // The children are created once here and reused, and their sibling links follow the
            // collection, creator, selector order.
            TabCollectionProvider = new TabCollectionProvider(this);
            TabCreatorProvider = new TabCreatorProvider(this);
            TabSelectorProvider = new TabSelectorProvider(this);
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            return this.TabCollectionProvider;
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            return this.TabSelectorProvider;
        }
    }
}
