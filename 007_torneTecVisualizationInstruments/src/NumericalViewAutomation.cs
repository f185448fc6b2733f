using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Automation.Internal;

using System;
using System.Runtime.InteropServices;

namespace torneTec.Visualization.Instruments.TableEditor
{
    /// <summary>
    /// Automation interface for the NumericalView.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IViNumericalView))]
    public class NumericalViewAutomation : BasePageAutomation, IViNumericalView, INumericalViewInternal
    {
        #region private attributes
        private STAInvoker m_STAInvoker = new STAInvoker();
        private readonly PageElementGrid pageElementGrid;
        private readonly PageElementMultiDimensions pageElementMultiDimensions;

        #endregion

        #region construction and initialisation

        internal NumericalViewAutomation(Page page) : base(page)
        {
            // Both elements are captured once, so later property calls act on the elements that
            // existed when this wrapper was built.
            this.pageElementGrid = page.PageElementGrid;
            this.pageElementMultiDimensions = page.PageElementMultiDimensions;
            this.Splitter = new SplitterAutomation(page, page.Splitter2D3DtoGridDimension);
            this.Background = new BackgroundAutomation(page, pageElementGrid);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets/Sets whether the columns should be automatically enlarged when typing.
        /// </summary>
        public bool AutoEnlargeColumns
        {
            get { return this.pageElementGrid.AutoColumnWidth; }

            set
            {
                // Setters write to both the grid and the multi-dimension element so the two views
                // stay in step, while getters read from the grid only.
                this.pageElementGrid.AutoColumnWidth = value;
                this.pageElementMultiDimensions.AutoColumnWidth = value;
            }
        }

        /// <summary>
        /// Gets an object which provides access to the settings of the background of the NumericalView.
        /// </summary>
        public IViBackground Background { get; }

        /// <summary>
        /// Gets/Sets the width of the columns.
        /// </summary>
        public int ColumnWidth
        {
            get { return this.pageElementGrid.ColumnWidth; }

            set
            {
                // No range check is made here; whatever width is passed goes to both elements
                // unchanged.
                this.pageElementGrid.ColumnWidth = value;
                this.pageElementMultiDimensions.ColumnWidth = value;
            }
        }

        /// <summary>
        /// Gets the font of the values.
        /// </summary>
        public IFontWrapper NumericOutputFont => pageElementGrid?.NumericOutputFontWrapper;

        /// <summary>
        /// Gets/Sets the color of the selection as an &amp;HBBGGRR value.
        /// </summary>
        public int SelectionColor
        {
            // The page grid holds the stored colour; the multi-dimension element is only written,
            // so the getter reflects the grid alone.
            get { return ConversionHelper.ConvertColorToOBGR(this.pageElementGrid.Selection.Color); }

            set
            {
                // Both elements get the same converted colour so the grid and the multi-dimension
                // view keep a matching selection.
                this.pageElementGrid.Selection.Color = ConversionHelper.ConvertOBGRToColor(value);
                this.pageElementMultiDimensions.Selection.Color = ConversionHelper.ConvertOBGRToColor(value);
            }
        }

        /// <summary>
        /// Gets an object which provides access to the splitter of the NumericalView.
        /// </summary>
        public IViSplitter Splitter { get; }

        /// <summary>
        /// Gets the font of the descriptive texts.
        /// </summary>
        public IFontWrapper TextFont => pageElementGrid?.TextFontWrapper;

        /// <summary>
        /// Gets/Sets the value display mode.
        /// </summary>
        public ValueDisplayModeConstants ValueDisplayMode
        {
            get { return this.pageElementGrid.TextDisplayMode; }

            set
            {
                // An integer cast to the enum that names no defined member is ignored silently,
                // leaving both elements unchanged instead of raising an error.
                if (Enum.IsDefined(typeof(ValueDisplayModeConstants), value))
                {
                    this.pageElementGrid.TextDisplayMode = value;
                    this.pageElementMultiDimensions.TextDisplayMode = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether this page is visible.
        /// </summary>
        public bool Visible
        {
            // Visibility affects the grid element only; the Z axes are controlled separately
            // through ZAxesVisible.
            get { return pageElementGrid.Visible; }

            set { pageElementGrid.Visible = value; }
        }

        /// <summary>
        /// Gets/Sets the orientation of the X axis.
        /// </summary>
        public OrientationConstants XAxisOrientation
        {
            get { return pageElementGrid.XAxisOrientation; }

            set
            {
                // Undefined values are dropped; a defined value is applied only when the data is
                // three-dimensional, so for other data the setter has no effect.
                if (Enum.IsDefined(typeof(OrientationConstants), value))
                {
                    if (this.Page.DataContainer.IsData3D)
                    {
                        pageElementGrid.XAxisOrientation = value;
                    }
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the Z axes of this page should be visible.
        /// </summary>
        public bool ZAxesVisible
        {
            // Reads the element through Page on each call rather than through the field captured
            // at construction, so it follows whatever element the page holds now.
            get { return this.Page.PageElementMultiDimensions.Visible; }

            set { this.Page.PageElementMultiDimensions.Visible = value; }
        }

        #endregion
    }
}
