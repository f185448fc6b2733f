namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Releases the Windows Installer objects the helpers used: a COM wrapper through the runtime's
    /// FinalReleaseComObject; an installer object that is no COM wrapper has nothing to release.
    /// </summary>
    internal static class Marshal
    {
        public static int FinalReleaseComObject(object o)
        {
            return System.Runtime.InteropServices.Marshal.IsComObject(o) ? System.Runtime.InteropServices.Marshal.FinalReleaseComObject(o) : 0;
        }
    }
}
