/*
 * Represents one tab of the table editor's tab control in the UI Automation tree. The tab is known
 * only by its index. That index is used both into the TabControl's Tabs list and into the parent's
 * TabProvider array for sibling navigation, so the two must stay in the same order. The tab's
 * single child is a close-button provider created with the same index.
 */
using torneTec.Visualization.Instruments.TableEditor;
using System;
using System.Windows;
using System.Windows.Automation.Provider;

namespace torneTec.Visualization.UIAutomation.TableEditor
{
    public class TabProvider : BaseProvider
    {
        public TabProvider(TabCollectionProvider parentProvider, int index)
        {
            this.index = index;
            ParentProvider = parentProvider;
           
            tabCloseButtonProvider = new TabCloseButtonProvider(this, index);
        }

        public override string AutomationId
        {
            get
            {
                // For example, index 2 gives the id "Tab 2".
                return $"Tab {index}";
            }
        }
        public override Rect BoundingRectangle
        {
            get
            {
                return GetBounds();
            }
        }
        public override string Name
        {
            get
            {
                return Instrument.PageManager.TabControl.Tabs[index].Text;
            }
        }


        public override IRawElementProviderFragment GetFirstChild()
        {
            return tabCloseButtonProvider;
        }
        public override IRawElementProviderFragment GetLastChild()
        {
            return tabCloseButtonProvider;
        }
        public override IRawElementProviderFragment GetNextSibling()
        {
            // With three tabs (Length 3), indices 0 and 1 return the next provider and index 2
            // returns null.
            if (index < ParentProvider.TabProvider.Length - 1)
            {
                return ParentProvider.TabProvider[index + 1];
            }

            return null;
        }
        public override IRawElementProviderFragment GetParent()
        {
            return ParentProvider;
        }
        public override IRawElementProviderFragment GetPreviousSibling()
        {
            if (index > 0)
            {
                return ParentProvider.TabProvider[index - 1];
            }

            return null;
        }


        #region Private helper method
        private readonly int index;
        private readonly TabCloseButtonProvider tabCloseButtonProvider;

        private TabCollectionProvider ParentProvider
        {
            get;
        }
        private TabControl TabControl
        {
            get
            {
                return Instrument.PageManager.TabControl;
            }
        }

        private Rect GetBounds()
        {
            if (TabControl.InvokeRequired)
            {
                // Off the control's UI thread, the method re-runs itself through Invoke and
                // returns that result, so the bounds are read on the control's thread.
                return (System.Windows.Rect)TabControl.Invoke(new Func<System.Windows.Rect>(GetBounds));
            }

            System.Drawing.Rectangle bounds = TabControl.Tabs[index].Bounds;

            // Tab bounds are in the control's client coordinates. RectangleToScreen moves them to
            // screen coordinates, and ToRect then turns them into a WPF Rect.
            return TabControl.RectangleToScreen(bounds).ToRect();
        }

        internal TableEditorInstrument Instrument
        {
            get
            {
                return ParentProvider.Instrument;
            }
        }
        #endregion
    }
}
