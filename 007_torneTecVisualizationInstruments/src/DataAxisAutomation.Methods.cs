
namespace torneTec.Visualization.Instruments.TableEditor
{
    public partial class DataAxisAutomation
    {
        #region IViAxis Members

        #region Rescale Method

        /// <summary>
        /// Implementation of Rescale method of IViAxis interface.
        /// </summary>
        public void Rescale()
        {
            // The 2D view is rescaled before the 3D view; both must be rescaled so the two views
            // stay in step.
            Page.PageElement2D.Rescale();
            Page.PageElement3D.Rescale();
        }
        #endregion


        #endregion
    }

}
