// Stand-in for kernel32.dll: the native library is kernel32.c (libkernel32.so); this assembly only
// carries it to the projects that reference it.
namespace NativeKernel32StandIn
{
    internal static class NativeLibrary
    {
        internal const string FileName = "libkernel32.so";
    }
}
