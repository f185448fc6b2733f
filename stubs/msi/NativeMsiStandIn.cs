// Stand-in for msi.dll: the native library is msi.c (libmsi.so); this assembly only carries it to
// the projects that reference it.
namespace NativeMsiStandIn
{
    internal static class NativeLibrary
    {
        internal const string FileName = "libmsi.so";
    }
}
