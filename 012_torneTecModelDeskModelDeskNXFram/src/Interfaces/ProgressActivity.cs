/*
 * Adapts a frame progress activity to IMNXProgressActivity. Name, description and step counts are
 * forwarded, each sub-activity is wrapped in a new adapter, and the wrapped activity is released
 * when the bar is closed.
 */
using System.Windows.Forms;
using torneTec.Common.ProgressWindow;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces
{
    internal class ProgressActivity : Control, IMNXProgressActivity
    {
        private IProgressActivity progressActivity;
        public ProgressActivity(IProgressActivity progressActivity)
        {
            this.progressActivity = progressActivity;
        }
        public string Name
        {
            get
            {
                return progressActivity.Name;
            }
        }
        public string Description
        {
            get
            {
                return progressActivity.Description;
            }
            set
            {
                progressActivity.Description = value;
            }
        }
        public int StepCount
        {
            get
            {
                return progressActivity.StepCount;
            }
            set
            {
                progressActivity.StepCount = value;
            }
        }
        public int CurrentStep
        {
            get
            {
                return progressActivity.CurrentStep;
            }
            set
            {
                progressActivity.CurrentStep = value;
            }
        }

        /// <summary>
        /// Returns null, not an empty adapter, when the frame supplies no sub-activity.
        /// </summary>
        public IMNXProgressActivity ? AddSubActivity(string name)
        {
            IMNXProgressActivity? res = null;
            var progress = progressActivity.AddSubActivity(name);
            if (progress != null)
            {
                res = new ProgressActivity(progress);
            }
            return res;
        }

        /// <summary>
        /// Reads CurrentStep, writes it back one higher and returns the new value. With CurrentStep
        /// at 3, the activity is set to 4 and 4 is returned.
        /// </summary>
        public int Step()
        {
            var c = progressActivity;
            var p = ++c.CurrentStep;
            return p;
        }
        /// <summary>
        /// Advances one last step and then disposes. Afterwards the adapter holds no activity, so
        /// its members must not be used.
        /// </summary>
        public void CloseProgressbar()
        {
            Step();
            this.Dispose(true);
        }

        protected override void Dispose(bool disposing)
        {
            DestroyHandle();
            progressActivity = null;
            base.Dispose(disposing);
        }
    }
}
