using System;

namespace torneTec.Common.MessageHandler.MessageWrapper.WinFormsReplacement
{
    /// <summary>
    /// A native window given by its handle, for callers that own no WinForms window (the
    /// counterpart of System.Windows.Forms.IWin32Window).
    /// </summary>
    public interface IWin32Window
    {
        IntPtr Handle { get; }
    }

    public class Win32WindowImpl : IWin32Window, System.Windows.Forms.IWin32Window
    {
        public Win32WindowImpl(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
