/*
 * Exposes a grid label as an automation fragment. Its name is the label's current text, and its
 * bounds are the label panel's client area on screen. Its siblings are found by its Index within
 * the parent grid provider's ChildFragments.
 */
namespace torneTec.Visualization.UIAutomation.TableEditor
{
    using System;
    using System.Windows;
    using System.Windows.Automation.Provider;
    using System.Windows.Forms;

    using torneTec.Visualization.ComponentOne_Wrapper;

    internal class GridLabelProvider : BaseProvider
    {
        private readonly Label label;

        /// <summary>
        /// Position of this label in the parent's ChildFragments; it must match its array slot for
        /// navigation to work.
        /// </summary>
        private int Index { get; }
        private IPanel LabelPanel { get; }

        private GridProviderBase ParentProvider { get; }

        /// <summary>
        /// Set by the caller, which passes the name of the grid's label property.
        /// </summary>
        public override string AutomationId { get; }

        public override Rect BoundingRectangle { get => this.GetBounds(); }

        public override string Name { get { return this.label.Text; } }

        public GridLabelProvider(GridProviderBase parentProvider, IPanel labelPanel, Label label, string automationId, int index)
        {
            this.ParentProvider = parentProvider;
            this.LabelPanel = labelPanel;
            this.label = label;
            this.AutomationId = automationId;
            this.Index = index;
        }

        public override IRawElementProviderFragment GetNextSibling()
        {
            var childElements = this.ParentProvider.ChildFragments;
            // For example, the top label at index 1 of three children gets the table at slot 2 as
            // its next sibling, while the last child gets null.
            if (this.Index + 1 < childElements.Length)
            {
                return childElements[this.Index + 1];
            }

            return null;
        }

        public override IRawElementProviderFragment GetParent()
        {
            return this.ParentProvider;
        }

        public override IRawElementProviderFragment GetPreviousSibling()
        {
            if (this.Index > 0)
            {
                return this.ParentProvider.ChildFragments[this.Index - 1];
            }

            return null;
        }

        private Rect GetBounds()
        {
            if (this.LabelPanel.Control.InvokeRequired)
            {
                // Marshals to the panel control's owning thread and unboxes the Rect.
                return (System.Windows.Rect)this.LabelPanel.Control.Invoke(this.GetBounds);
            }

            return this.LabelPanel.Control.RectangleToScreen(this.LabelPanel.Control.ClientRectangle).ToRect();
        }
    }
}
