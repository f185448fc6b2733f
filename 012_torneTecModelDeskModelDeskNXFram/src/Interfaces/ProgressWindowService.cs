/*
 * Opens frame progress windows that all share one fixed owner window, and returns them as
 * IMNXProgressActivity adapters.
 */
using System;
using System.Windows.Forms;
using torneTec.Common.ProgressWindow;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces
{
    public class ProgressWindowService : IMNXProgressWindowService
    {
        private IProgressWindowService progressWindowService;
        /// <summary>
        /// Captured once at construction; every window created here gets this owner.
        /// </summary>
        private IntPtr ownerWindowHandle;
        public ProgressWindowService(IProgressWindowService progressWindowService, IntPtr ownerWindowHandle)
        {
            this.progressWindowService = progressWindowService;
            this.ownerWindowHandle = ownerWindowHandle;
        }
        /// <summary>
        /// Returns null when the frame service is absent or creates no activity, so callers must
        /// check for null.
        /// </summary>
        public IMNXProgressActivity CreateProgressWindow(string mainActivityName, bool canBeCanceled, bool isIndeterminate = false)
        {
            IProgressActivity? progressActivity = null;
            if (progressWindowService is not null)
            {
                progressActivity = progressWindowService.CreateProgressWindow(ownerWindowHandle, mainActivityName, canBeCanceled, isIndeterminate);
            }

            IMNXProgressActivity? mnxProgressActivity = null;
            if (progressActivity is not null)
            {
                mnxProgressActivity = new ProgressActivity(progressActivity);
            }

            return mnxProgressActivity;
        }
    }
}
