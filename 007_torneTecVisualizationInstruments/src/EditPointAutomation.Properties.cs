
/*
 * Maps the edit point's color and visibility directly onto Page.EditPoint. Color crosses to the
 * caller as an int: ConversionHelper.ConvertColorToOBGR converts it on read and ConvertOBGRToColor
 * converts it back on write.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    public partial class EditPointAutomation
    {
        #region IViPoint Members

        #region Color Property

        /// <summary>
        /// IViPoint.Color property get implementation.
        /// </summary>
        public int Color
        {
            get
            {
                return ConversionHelper.ConvertColorToOBGR(Page.EditPoint.Color);
            }
            set
            {
                // The int given by the caller is converted before assignment, so the edit point
                // itself always receives the converted color value.
                Page.EditPoint.Color = ConversionHelper.ConvertOBGRToColor(value);
            }
        }
        #endregion

        #region Visible Property

        /// <summary>
        /// IViPoint.Visible property get implementation.
        /// </summary>
        public bool Visible
        {
            get
            {
                return Page.EditPoint.Visible;
            }
            set
            {
                Page.EditPoint.Visible = value;
            }
        }
        #endregion

        #endregion
    }

}
