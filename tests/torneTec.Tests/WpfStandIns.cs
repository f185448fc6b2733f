using System.Runtime.CompilerServices;

namespace torneTec.Tests
{
    /// <summary>
    /// The runtime here has no WPF: the stand-in for PresentationCore (WPF's Visibility, which the
    /// 018 editor's view models carry) answers in the test process from its start. A class whose
    /// field has a WPF type fails for good once anything (an assembly scan, say) loads it while the
    /// type can't be found. PresentationFramework's stand-in answers only once a test of the master
    /// setup asks for it: the assembly scans of other parts pass over WPF controls while it is absent.
    /// </summary>
    internal static class WpfStandIns
    {
        [ModuleInitializer]
        internal static void Use() => torneTec.Examples.Part037.UseWpfStandIns("PresentationCore");
    }
}
