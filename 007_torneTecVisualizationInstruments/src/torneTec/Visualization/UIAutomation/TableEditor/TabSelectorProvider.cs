/*
 * Represents the tab selector of the table editor's tab control as a UI Automation element with a
 * fixed name and control type. Its parent is the tab control provider, and its bounds are read
 * from the live control.
 */
using torneTec.Visualization.Instruments.TableEditor;
using System;
using System.Windows;
using System.Windows.Automation.Provider;

namespace torneTec.Visualization.UIAutomation.TableEditor
{
    public class TabSelectorProvider : BaseProvider
    {
        public TabSelectorProvider(TabControlProvider parentProvider)
        {
            ParentProvider = parentProvider;
        }

        public override Rect BoundingRectangle
        {
            get
            {
                return GetBounds();
            }
        }

        public override int ControlTypePropertyId
        {
            get
            {
                return 50000;
            }
        }

        public override string Name
        {
            get
            {
                return "Select tab Button";
            }
        }

        #region GetProvider Methods
        public override IRawElementProviderFragment GetParent()
        {
            return ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            // The tab creator provider held by the parent is reported as the element just before
            // this one.
            return ParentProvider.TabCreatorProvider;
        }
        #endregion

        #region Private helper method
        private TabControlProvider ParentProvider
        {
            get;
        }

        private TabControl TabControl
        {
            get
            {
                return ParentProvider.Instrument.PageManager.TabControl;
            }
        }

        private Rect GetBounds()
        {
            if (TabControl.InvokeRequired)
            {
                // Off the control's UI thread, the method re-runs itself through Invoke, so the
                // selector's bounds are read on the control's thread.
                return (System.Windows.Rect)TabControl.Invoke(new Func<System.Windows.Rect>(GetBounds));
            }

            System.Drawing.Rectangle bounds = TabControl.TabSelector.Bounds;

            // Converts the selector's client-coordinate bounds to screen coordinates and then to a
            // WPF Rect.
            return TabControl.RectangleToScreen(bounds).ToRect();
        }
        #endregion
    }

}
