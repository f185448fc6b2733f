/*
 * Groups the tab control's tabs into one automation fragment. On each read it builds one
 * TabProvider per tab and serves the first and last of them as children. It shares its parent's
 * bounds and points to the add-tab button as its next sibling.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System.Windows;
    using System.Windows.Automation.Provider;

    using torneTec.Visualization.Instruments.TableEditor;

    public class TabCollectionProvider : BaseProvider
    {
        public override Rect BoundingRectangle => this.ParentProvider.BoundingRectangle;
        public override string Name => "Tab Collection";
        internal TableEditorInstrument Instrument => this.ParentProvider.Instrument;
        internal TabControlProvider ParentProvider { get; }

        internal TabProvider[] TabProvider
        {
            get
            {
                var mgr = this.Instrument.PageManager;
                TabCollection tabs = mgr.TabControl.Tabs;
                // No tabs, or a null tab collection, yields null rather than an empty array, so
                // callers must check for null.
                if(tabs != null && tabs.Count > 0)
                {
                    var tabProvider = new TabProvider[tabs.Count];
                    for (int i = 0; i < tabProvider.Length; i++)
                    {
                        // Each tab provider receives its position i in the tab collection.
                        tabProvider[i] = new TabProvider(this, i);
                    }
                    return tabProvider;
                }
                return null;
            }
        }

        public TabCollectionProvider(TabControlProvider parentProvider)
        {
            this.ParentProvider = parentProvider;
        }

        public override IRawElementProviderFragment GetFirstChild()
        {
            // The null-conditional operator gives null when there are no tabs.
            return this.TabProvider?[0];
        }

        public override IRawElementProviderFragment GetLastChild()
        {
            var tabProviderArr = this.TabProvider;
            // For example, with 3 tabs the last child is the provider at slot 2.
            return this.TabProvider?[tabProviderArr.Length - 1];
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            return this.ParentProvider.TabCreatorProvider;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }
    }
}
