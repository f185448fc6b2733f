/*
 * Y axis of a table-editor page that reaches its controls through the page wrapper and keeps its
 * label in step with the view settings. Which control shows the label depends on state. The 2D
 * chart's X axis is used only for 3D data under a 3D projection, while the 3D chart always uses
 * its Y axis. In the data grid, the label goes to the top or left label according to the grid's
 * X-axis orientation. Activation refreshes the label and subscribes to the PropertyChanged events
 * of the 2D and grid page elements, so projection and orientation changes re-run UpdateLabel.
 * Deactivate unsubscribes before calling the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.ComponentOne_Wrapper;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class YAxis : Axis
    {
        internal YAxis(Page parentPage)
            : base(parentPage, "{%YAXIS_DEFAULTLABEL%}")
        {
        }

        protected YAxis(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <repolink>GUID-625822D9-9883-4422-8E00-D3BCE8850EC2</repolink>
        internal override IAxis Axis2D
        {
            get
            {
                DataContainer container = DataContainer;
                // A missing container gives a null IsData3D, which is not true, so the result is
                // null. The 2D chart axis is used only for 3D data shown with a 3D projection.
                if (container?.IsData3D != true ||
                    PageElement2D?.Projection != ProjectionTypeConstants.PROJECTIONTYPE_3D)
                {
                    return null;
                }

                return Wrapper?.ChartInstance2D?.XAxis;
            }
        }

        /// <repolink>GUID-625822D9-9883-4422-8E00-D3BCE8850EC2</repolink>
        internal override IAxis Axis3D => Wrapper?.ChartInstance3D?.YAxis;

        /// <repolink>GUID-625822D9-9883-4422-8E00-D3BCE8850EC2</repolink>
        internal override Label GridLabel
        {
            get
            {
                var container = DataContainer;
                if (container?.IsData3D == true)
                {
                    // A left X-axis orientation puts this axis on the grid's top label, and any
                    // other orientation puts it on the left label. Non-3D data gives null.
                    return PageElementGrid?.XAxisOrientation == OrientationConstants.ORIENTATION_LEFT
                        ? Wrapper?.DataGridInstance?.TopLabel
                        : Wrapper?.DataGridInstance?.LeftLabel;
                }

                return null;
            }
        }

        /// <summary>
        /// Gets the VariableManager of the y-axis data container.
        /// </summary>
        internal override VariableManagerTableEditor VariableManager => ParentPage?.DataContainer?.YAxis;

        /// <repolink>GUID-01965828-1E0F-4F61-9E5E-CD0CF1A73057</repolink>
        /// <inheritdoc/>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(YAxis) + "_Version", 1);
        }

        internal override void Activate(IPageControlAccess wrapperInstances)
        {
            base.Activate(wrapperInstances);
            UpdateLabel();
            // The label is set first, then the handlers keep it current. Each subscription is made
            // only for an element that exists.
            if (PageElement2D != null)
            {
                PageElement2D.PropertyChanged += View2D_PropertyChanged;
            }

            if (PageElementGrid != null)
            {
                PageElementGrid.PropertyChanged += ViewGrid_PropertyChanged;
            }
        }

        internal override void Deactivate()
        {
            // Removes the same handlers that Activate added, before the base deactivates.
            if (PageElement2D != null)
            {
                PageElement2D.PropertyChanged -= View2D_PropertyChanged;
            }

            if (PageElementGrid != null)
            {
                PageElementGrid.PropertyChanged -= ViewGrid_PropertyChanged;
            }

            base.Deactivate();
        }

        private void View2D_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only projection changes affect which 2D label applies, so other property changes are
            // ignored.
            if (e.PropertyName == nameof(PageElement2D.Projection))
            {
                UpdateLabel();
            }
        }

        private void ViewGrid_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only X-axis orientation changes move the grid label between top and left.
            if (e.PropertyName == nameof(PageElementGrid.XAxisOrientation))
            {
                UpdateLabel();
            }
        }
    }
}
