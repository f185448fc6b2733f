/*
 * Wraps the frame's IApplication for callers of IMNXApplication. Properties are passed straight
 * through, and this assembly's SaveBehavior is translated into the frame's own enum when quitting.
 */
using System.Runtime.InteropServices;
using torneTec.Common.FrameComponent;
using IApplication = torneTec.Common.FrameComponent.IApplication;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces
{
    /// <summary>
    /// The enum is COM-visible with fixed values, since COM callers pass the plain integers 0 to 3.
    /// </summary>
    [ComVisible(true)]
    public enum SaveBehavior
    {
        PromptSaveChanges = 0,
        SaveChanges = 1,
        SilentlySaveChanges = 2,
        NoSaveChanges = 3
    }
    public class Application : IMNXApplication
    {
        private IApplication application;
        public Application(IApplication application)
        {
            this.application = application;
        }

        public string Name
        {
            get
            {
                return this.application.Name;
            }
        }

        public string Version
        {
            get
            {
                return this.application.Version;
            }
        }

        public bool IsVisible
        {
            get
            {
                return this.application.IsVisible;
            }

            set
            {
                this.application.IsVisible = value;
            }
        }

        public bool IsFullScreen
        {
            get
            {
                return this.application.IsFullScreen;
            }

            set
            {
                this.application.IsFullScreen = value;
            }
        }

        /// <summary>
        /// IntPtr.ToInt32 narrows the handle to 32 bits. In a 64-bit process it throws
        /// OverflowException when the handle value does not fit.
        /// </summary>
        public int MainWindowHandle
        {
            get
            {
                return this.application.MainWindow.Handle.ToInt32();
            }
        }

        /// <summary>
        /// Members are mapped by name rather than by casting the integer, so the two enums need not
        /// share their numbering. A value outside 0 to 3, such as (SaveBehavior)7 from a COM
        /// caller, falls back to NoSaveChanges. The frame's result and message are returned
        /// unchanged.
        /// </summary>
        public bool Quit(SaveBehavior saveChanges, out string message)
        {
            torneTec.Common.FrameComponent.SaveBehavior saveBehavior;
            switch (saveChanges)
            {
                case SaveBehavior.PromptSaveChanges:
                    {
                        saveBehavior = torneTec.Common.FrameComponent.SaveBehavior.PromptSaveChanges;
                        break;
                    }
                case SaveBehavior.SaveChanges:
                    {
                        saveBehavior = torneTec.Common.FrameComponent.SaveBehavior.SaveChanges;
                        break;
                    }
                case SaveBehavior.SilentlySaveChanges:
                    {
                        saveBehavior = torneTec.Common.FrameComponent.SaveBehavior.SilentlySaveChanges;
                        break;
                    }
                case SaveBehavior.NoSaveChanges:
                    {
                        saveBehavior = torneTec.Common.FrameComponent.SaveBehavior.NoSaveChanges;
                        break;
                    }
                default:
                    {
                        saveBehavior = torneTec.Common.FrameComponent.SaveBehavior.NoSaveChanges;
                        break;
                    }
            }

            return this.application.Quit(saveBehavior, out message);
        }
    }
}
