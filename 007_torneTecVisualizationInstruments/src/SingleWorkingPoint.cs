using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Represents a data point that will be shown as a line of data points in 3D charts.
    /// </summary>
    /// <remarks>
    /// A <see cref="SingleWorkingPoint"/> object represents a working point.
    /// The working point is shown as a line in 3D charts and as a single data point in 2D charts and data grids.
    /// </remarks>
    [Serializable]
    public class SingleWorkingPoint : VisualizationElement
    {
        Color color = Color.Lime;
        /// <summary>
        /// Gets or sets the color of the working point.
        /// </summary>
        /// <value>
        /// The color of the working point.
        /// </value>
        /// <remarks>
        /// If the instrument mode is not set to custom mode, the default color is used.<br />
        /// <img src="../images/WorkingPoint.gif" />
        /// </remarks>
        public Color Color
        {
            // Without custom colors Lime is always returned, while the stored color is kept for
            // when custom colors are switched on again.
            get
            {
                if (!UseCustomColors)
                    return Color.Lime;

                return color;
            }
            set
            {
                if (color != value)
                {
                    color = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        /// <summary>
        /// Gets a value that indicates whether the working point is shown on the current data slice.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the working point is shown on the current data slice; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointOnCurrentSlice.gif" />
        /// </remarks>
        public bool IsWorkingPointOnCurrentSlice
        {
            get
            {
                // Only up to four Z axes are checked. With no Z axis, no collection, or more than
                // four, the point counts as on the current slice.
                if (DataContainer?.ZAxes is ZAxesCollection zaxes)
                {
                    switch (zaxes.Count)
                    {
                        case 0:
                            return true;
                        case 1:
                            // Each Z axis must contain this point's index in its current
                            // selection. One axis that does not is enough to hide the point from
                            // the slice.
                            return IsIndexWithinAxisSelection(zaxes[0], Z0Index);
                        case 2:
                            return (IsIndexWithinAxisSelection(zaxes[0], Z0Index) &&
                                IsIndexWithinAxisSelection(zaxes[1], Z1Index));
                        case 3:
                            return (IsIndexWithinAxisSelection(zaxes[0], Z0Index) &&
                                    IsIndexWithinAxisSelection(zaxes[1], Z1Index) &&
                                    IsIndexWithinAxisSelection(zaxes[2], Z2Index));
                        case 4:
                            return (IsIndexWithinAxisSelection(zaxes[0], Z0Index) &&
                                    IsIndexWithinAxisSelection(zaxes[1], Z1Index) &&
                                    IsIndexWithinAxisSelection(zaxes[2], Z2Index) &&
                                    IsIndexWithinAxisSelection(zaxes[3], Z3Index));
                        default:
                            break;
                    }
                }
                return true;
            }
        }
        bool visible = true;
        /// <summary>
        /// Gets or sets a value indicating whether the working point is visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if working point visible; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointVisible.gif" />
        /// </remarks>
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                if (visible != value)
                {
                    visible = value;
                    OnPropertyChanged();
                    SetModified();
                    UpdateWorkingPoints();
                }
            }
        }
        int xindex;
        /// <summary>
        /// Gets or sets the index on the X axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the X axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointXIndex.gif" />
        /// </remarks>
        public int XIndex
        {
            get
            {
                return xindex;
            }
            // Values are clamped to the axis range, for example -3 becomes 0 and 12 on a 10-value
            // axis becomes 9. An equal value or a null axis array is ignored. DataContainer must
            // not be null here.
            set
            {
                if (xindex != value && DataContainer.XInputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    // If the axis array is empty, Length - 1 is -1, so the index becomes -1.
                    value = Math.Min(DataContainer.XInputQuantity.Value.Length - 1, value);
                    xindex = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        int yindex;
        /// <summary>
        /// Gets or sets the index on the Y axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the Y axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointYIndex.gif" />
        /// </remarks>
        public int YIndex
        {
            get
            {
                return yindex;
            }
            set
            {
                if (yindex != value && DataContainer.YInputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(DataContainer.YInputQuantity.Value.Length - 1, value);
                    yindex = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        int z0Index;
        /// <summary>
        /// Gets or sets the index on the first Z axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the first Z axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointZIndex.gif" />
        /// </remarks>
        public int Z0Index
        {
            get
            {
                return z0Index;
            }
            set
            {
                // A value for a Z axis that does not exist is dropped, and the index keeps its old
                // value.
                if (z0Index != value && DataContainer.ZAxes.Count > 0 && DataContainer.ZAxes[0].InputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(DataContainer.ZAxes[0].InputQuantity.Value.Length - 1, value);
                    z0Index = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        int z1Index;
        /// <summary>
        /// Gets or sets the index on the second Z axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the second Z axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointZ2Index.gif" />
        /// </remarks>
        public int Z1Index
        {
            get
            {
                return z1Index;
            }
            set
            {
                if (z1Index != value && DataContainer.ZAxes.Count > 1 && DataContainer.ZAxes[1].InputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(DataContainer.ZAxes[1].InputQuantity.Value.Length - 1, value);
                    z1Index = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        int z2Index;
        /// <summary>
        /// Gets or sets the index on the third Z axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the third Z axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointZ3Index.gif" />
        /// </remarks>
        public int Z2Index
        {
            get
            {
                return z2Index;
            }
            set
            {
                if (z2Index != value && DataContainer.ZAxes.Count > 2 && DataContainer.ZAxes[2].InputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(DataContainer.ZAxes[2].InputQuantity.Value.Length - 1, value);
                    z2Index = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        int z3Index;
        /// <summary>
        /// Gets or sets the index on the fourth Z axis where the working point is located.
        /// </summary>
        /// <value>
        /// The index on the fourth Z axis where the working point is located.
        /// </value>
        /// <remarks>
        /// <img src="../images/WorkingPointZ4Index.gif" />
        /// </remarks>
        public int Z3Index
        {
            get
            {
                return z3Index;
            }
            set
            {
                if (z3Index != value && DataContainer.ZAxes.Count > 3 && DataContainer.ZAxes[3].InputQuantity.Value != null)
                {
                    value = Math.Max(0, value);
                    value = Math.Min(DataContainer.ZAxes[3].InputQuantity.Value.Length - 1, value);
                    z3Index = value;
                    SetModified();
                    OnPropertyChanged();
                    UpdateWorkingPoints();
                }
            }
        }
        public SingleWorkingPoint(Page parentPage)
            : base(parentPage)
        {
            RegisterEvents();
        }
        /// <summary>
        /// Indices are restored unclamped. OnEndCreating clamps them once the data container
        /// exists, because the axis lengths may differ from when they were saved.
        /// </summary>
        protected SingleWorkingPoint(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            color = info.GetValue<Color>("Color");
            visible = info.GetBoolean("Visible");
            xindex = info.GetInt32("XIndex");
            yindex = info.GetInt32("YIndex");
            z0Index = info.GetInt32("Z0Index");
            z1Index = info.GetInt32("Z1Index");
            z2Index = info.GetInt32("Z2Index");
            z3Index = info.GetInt32("Z3Index");
        }
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version entry is written but not read by the serialization constructor.
            info.AddValue("WorkingPoint_Version", 1);
            info.AddValue("Visible", visible);
            info.AddValue("Color", color);
            info.AddValue("XIndex", xindex);
            info.AddValue("YIndex", yindex);
            info.AddValue("Z0Index", z0Index);
            info.AddValue("Z1Index", z1Index);
            info.AddValue("Z2Index", z2Index);
            info.AddValue("Z3Index", z3Index);
        }
        /// <summary>
        /// Must follow deserialization so the element subscribes to axis changes and clamps the
        /// stored indices to the current axes. Calling it twice subscribes twice.
        /// </summary>
        internal void OnEndCreating()
        {
            RegisterEvents();

            CheckXIndex();
            CheckYIndex();
            CheckZ0Index();
            CheckZ1Index();
            CheckZ2Index();
            CheckZ3Index();
        }
        internal override void OnUseCustomColorChanged()
        {
            UpdateWorkingPoints();
            OnPropertyChanged(nameof(Color));
        }
        void CheckXIndex()
        {
            // A missing axis array resets the index to 0. An empty array gives -1 after clamping,
            // because Math.Min is applied last.
            if (DataContainer?.XInputQuantity?.Value is double[] xquant)
            {
                xindex = Math.Max(0, xindex);
                xindex = Math.Min(xquant.Length - 1, xindex);
            }
            else
                xindex = 0;
        }
        void CheckYIndex()
        {
            if (DataContainer?.YInputQuantity?.Value is double[] yquant)
            {
                yindex = Math.Max(0, yindex);
                yindex = Math.Min(yquant.Length - 1, yindex);
            }
            else
                yindex = 0;
        }
        void CheckZ0Index()
        {
            // The Z lookups go through the collection again after the pattern match; both refer to
            // the same data container property.
            var z0quant = DataContainer?.ZAxes is ZAxesCollection zAxes && zAxes.Count > 0 ? DataContainer.ZAxes[0].InputQuantity.Value : null;
            if (z0quant != null)
            {
                z0Index = Math.Max(0, z0Index);
                z0Index = Math.Min(z0quant.Length - 1, z0Index);
            }
            else
                z0Index = 0;
        }
        void CheckZ1Index()
        {
            var z1quant = DataContainer?.ZAxes is ZAxesCollection zAxes && zAxes.Count > 1 ? DataContainer.ZAxes[1].InputQuantity.Value : null;
            if (z1quant != null)
            {
                z1Index = Math.Max(0, z1Index);
                z1Index = Math.Min(z1quant.Length - 1, z1Index);
            }
            else
                z1Index = 0;
        }
        void CheckZ2Index()
        {
            var z2quant = DataContainer?.ZAxes is ZAxesCollection zAxes && zAxes.Count > 2 ? DataContainer.ZAxes[2].InputQuantity.Value : null;
            if (z2quant != null)
            {
                z2Index = Math.Max(0, z2Index);
                z2Index = Math.Min(z2quant.Length - 1, z2Index);
            }
            else
                z2Index = 0;
        }
        void CheckZ3Index()
        {
            var z3quant = DataContainer?.ZAxes is ZAxesCollection zAxes && zAxes.Count > 3 ? DataContainer.ZAxes[3].InputQuantity.Value : null;
            if (z3quant != null)
            {
                z3Index = Math.Max(0, z3Index);
                z3Index = Math.Min(z3quant.Length - 1, z3Index);
            }
            else
                z3Index = 0;
        }
        /// <summary>
        /// The point is on the slice when the selected index lies in the inclusive range
        /// LowerIndex[zindex] to UpperIndex[zindex]. A null array, an index outside either array, a
        /// negative index or no selection gives false.
        /// </summary>
        private bool IsIndexWithinAxisSelection(ZAxis zaxis, int zindex)
        {
            return ((((zaxis.InputQuantity.LowerIndex != null) &&
               (zaxis.InputQuantity.UpperIndex != null) &&
               (zaxis.InputQuantity.LowerIndex.Length > zindex) &&
               (zaxis.InputQuantity.UpperIndex.Length > zindex) &&
               (zindex >= 0)) &&
              ((zaxis.Axis.Selection != null) &&
               (zaxis.Axis.Selection.SelectedIndex >= zaxis.InputQuantity.LowerIndex[zindex]) &&
               !(zaxis.Axis.Selection.SelectedIndex > zaxis.InputQuantity.UpperIndex[zindex]))));
        }
        /// <summary>
        /// Only the Z axes present now are subscribed; ZAxisAdded covers axes added later. Handlers
        /// are never removed in the shown code, and the X and Y quantities must not be null.
        /// </summary>
        private void RegisterEvents()
        {
            var dataContainer = ParentPage?.DataContainer;
            if (dataContainer != null)
            {
                dataContainer.XInputQuantity.ValueChanged += XInputQuantity_ValueChanged;
                dataContainer.YInputQuantity.ValueChanged += YInputQuantity_ValueChanged;
                if (dataContainer.ZAxes.Count > 0)
                    dataContainer.ZAxes[0].InputQuantity.ValueChanged += Z0InputQuantity_ValueChanged;
                if (dataContainer.ZAxes.Count > 1)
                    dataContainer.ZAxes[1].InputQuantity.ValueChanged += Z1InputQuantity_ValueChanged;
                if (dataContainer.ZAxes.Count > 2)
                    dataContainer.ZAxes[2].InputQuantity.ValueChanged += Z2InputQuantity_ValueChanged;
                if (dataContainer.ZAxes.Count > 3)
                    dataContainer.ZAxes[3].InputQuantity.ValueChanged += Z3InputQuantity_ValueChanged;
                dataContainer.ZAxes.ZAxisAdded += ZAxes_ZAxisAdded;
            }
        }
        /// <summary>
        /// Every page view that shows the working point is refreshed; views that are absent are
        /// skipped.
        /// </summary>
        private void UpdateWorkingPoints()
        {
            ParentPage?.PageElement3D?.UpdateWorkingPoint();
            ParentPage?.PageElement2D?.UpdateWorkingPoint();
            ParentPage?.PageElementGrid?.UpdateWorkingPoint();
            ParentPage?.PageElementMultiDimensions?.UpdateWorkingPoint();
        }
        private void XInputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckXIndex();
        }
        private void YInputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckYIndex();
        }
        private void Z0InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckZ0Index();
        }
        private void Z1InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckZ1Index();
        }
        private void Z2InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckZ2Index();
        }
        private void Z3InputQuantity_ValueChanged(object sender, EventArgs e)
        {
            CheckZ3Index();
        }
        /// <summary>
        /// This assumes each new axis is appended at the end, so Count identifies the slot it
        /// filled. A fifth axis and later ones get no subscription.
        /// </summary>
        private void ZAxes_ZAxisAdded(object sender, ZAxisEventArgs e)
        {
            switch (DataContainer.ZAxes.Count)
            {
                case 1:
                    DataContainer.ZAxes[0].InputQuantity.ValueChanged += Z0InputQuantity_ValueChanged;
                    break;
                case 2:
                    DataContainer.ZAxes[1].InputQuantity.ValueChanged += Z1InputQuantity_ValueChanged;
                    break;
                case 3:
                    DataContainer.ZAxes[2].InputQuantity.ValueChanged += Z2InputQuantity_ValueChanged;
                    break;
                case 4:
                    DataContainer.ZAxes[3].InputQuantity.ValueChanged += Z3InputQuantity_ValueChanged;
                    break;
            }
        }
    }
}
