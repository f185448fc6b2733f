/*
 * Holds the Z-axes caption and its visibility for a table-editor page, and writes them to the
 * dimension grid's top label. Both setters mark the element modified, notify listeners and call
 * UpdateLabel, which Activate also runs. Serialization stores the visibility and the text with a
 * version marker.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace torneTec.Visualization.Instruments.TableEditor
{
    [Serializable]
    public class ZAxes : VisualizationElement
    {
        /// <summary>
        /// Default caption for a newly created element. Deserialization overwrites it with the
        /// stored text.
        /// </summary>
        private string label = "Z-Axes";
        private bool labelVisible = true;

        internal ZAxes(Page parentPage)
            : base(parentPage)
        {
        }

        protected ZAxes(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            labelVisible = info.GetBoolean(nameof(LabelVisible));
            label = info.GetString(nameof(Label));
        }

        public string Label
        {
            get => label;
            set
            {
                // Null is rejected and equal values are ignored, so the setter never stores null
                // and never raises a redundant change.
                if (label != value && value != null)
                {
                    label = value;
                    SetModified();
                    UpdateLabel();
                    OnPropertyChanged(nameof(Label));
                }
            }
        }

        public bool LabelVisible
        {
            get => labelVisible;
            set
            {
                if (labelVisible != value)
                {
                    labelVisible = value;
                    SetModified();
                    OnPropertyChanged(nameof(LabelVisible));
                    UpdateLabel();
                }
            }
        }

        /// <summary>
        /// Null when there is no wrapper or no dimension grid, in which case UpdateLabel does
        /// nothing.
        /// </summary>
        internal Label GridLabel => Wrapper?.DimensionGridInstance?.TopLabel;

        /// <repolink>GUID-A3AC980C-7629-4520-9869-C267B2D784FC</repolink>
        /// <inheritdoc/>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue(nameof(ZAxes) + "_Version", 1);
            info.AddValue(nameof(LabelVisible), labelVisible);
            info.AddValue(nameof(Label), label);
        }

        internal override void Activate(IPageControlAccess wrapperInstances)
        {
            base.Activate(wrapperInstances);
            UpdateLabel();
        }

        internal void UpdateLabel()
        {
            var label = GridLabel;
            if (label != null)
            {
                // Hiding also blanks the text. Example: with LabelVisible false the control gets
                // an empty Text and Visible false, while the Label value is kept for when it is
                // shown again.
                label.Text = LabelVisible ? Label : string.Empty;
                label.Visible = LabelVisible;
            }
        }
    }
}
