/*
 * Forwards the axis label, label visibility, range limits and scaling mode straight to
 * Page.DataAxis. These public members do no thread marshalling and no validity check of their own.
 * The explicit IViAxis members in the main part of the class add both before reaching this level.
 */
using System;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
    public partial class DataAxisAutomation
    {
        #region IViAxis Members

        #region Label Property

        /// <summary>
        /// IViAxis.Label property get implementation.
        /// </summary>
        public string Label
        {
            get
            {
                return Page.DataAxis.Label;
            }
            set
            {
                // The getter reads DataAxis.Label, but the setter assigns
                // DataAxis.LabelWithMacros, so the text written here is not stored through the
                // same property it is read back from.
                Page.DataAxis.LabelWithMacros = value;
            }
        }
        #endregion

        #region LabelVisible Property

        /// <summary>
        /// IViAxis.LabelVisible property get implementation.
        /// </summary>
        public bool LabelVisible
        {
            get
            {
                return Page.DataAxis.LabelVisible;
            }
            set
            {
                Page.DataAxis.LabelVisible = value;
            }
        }
        #endregion

        #region Max Property

        /// <summary>
        /// IViAxis.Max property get implementation.
        /// </summary>
        public double Max
        {
            get
            {
                return Page.DataAxis.Max;
            }
            set
            {
                Page.DataAxis.Max = value;
            }
        }
        #endregion

        #region Min Property

        /// <summary>
        /// IViAxis.Min property get implementation.
        /// </summary>
        public double Min
        {
            get
            {
                return Page.DataAxis.Min;
            }
            set
            {
                // The new minimum is passed on as given; this member does not compare it with Max.
                Page.DataAxis.Min = value;
            }
        }

        #endregion

        #region ScalingMode Property

        /// <summary>
        /// IViAxis.ScalingMode property get implementation.
        /// </summary>
        public ScalingModeConstants ScalingMode
        {
            get
            {
                return Page.DataAxis.ScalingMode;
            }
            set
            {
                // A value with no matching ScalingModeConstants constant, such as an arbitrary
                // integer cast by a COM caller, is dropped without an error and the current mode
                // stays unchanged.
                if (Enum.IsDefined(typeof(ScalingModeConstants), value))
                {
                    Page.DataAxis.ScalingMode = value;
                }
            }
        }
        #endregion
        #endregion
    }

}
