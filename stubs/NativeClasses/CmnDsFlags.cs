// Stand-in for the native common flags (a native DLL of the host, not in this repository): the
// process-wide "automation is running" flag that native and managed components read.
namespace NativeClasses
{
    public static class CmnDsFlags
    {
        private static volatile bool s_IsAutomated;

        public static bool IsAutomated
        {
            get { return s_IsAutomated; }
            set { s_IsAutomated = value; }
        }
    }
}
