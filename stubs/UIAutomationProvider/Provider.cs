// Stand-in for Windows' UI Automation provider API (UIAutomationProvider.dll): the provider
// interfaces a control implements for UI Automation clients, and the interop entry points. There is
// no UI Automation core here: a window is asked for its provider by the host, not by Windows.
using System.Collections.Generic;

namespace System.Windows.Automation.Provider
{
    [Flags]
    public enum ProviderOptions
    {
        ClientSideProvider = 1,
        ServerSideProvider = 2,
        NonClientAreaProvider = 4,
        OverrideProvider = 8,
        ProviderOwnsSetFocus = 16,
        UseComThreading = 32,
    }

    public enum NavigateDirection
    {
        Parent = 0,
        NextSibling = 1,
        PreviousSibling = 2,
        FirstChild = 3,
        LastChild = 4,
    }

    public interface IRawElementProviderSimple
    {
        ProviderOptions ProviderOptions { get; }

        IRawElementProviderSimple HostRawElementProvider { get; }

        object GetPatternProvider(int patternId);

        object GetPropertyValue(int propertyId);
    }

    public interface IRawElementProviderFragment : IRawElementProviderSimple
    {
        Rect BoundingRectangle { get; }

        IRawElementProviderFragmentRoot FragmentRoot { get; }

        IRawElementProviderSimple[] GetEmbeddedFragmentRoots();

        int[] GetRuntimeId();

        IRawElementProviderFragment Navigate(NavigateDirection direction);

        void SetFocus();
    }

    public interface IRawElementProviderFragmentRoot : IRawElementProviderFragment
    {
        IRawElementProviderFragment ElementProviderFromPoint(double x, double y);

        IRawElementProviderFragment GetFocus();
    }

    public interface IValueProvider
    {
        bool IsReadOnly { get; }

        string Value { get; }

        void SetValue(string value);
    }

    public static class AutomationInteropProvider
    {
        public const int AppendRuntimeId = 3;

        public const int RootObjectId = -25;

        private static readonly Dictionary<IntPtr, IRawElementProviderSimple> s_Providers = new Dictionary<IntPtr, IRawElementProviderSimple>();

        /// <summary>The provider a window handed out for its handle (through ReturnRawElementProvider), if any.</summary>
        public static IRawElementProviderSimple HostProviderFromHandle(IntPtr hwnd)
        {
            lock (s_Providers)
            {
                return s_Providers.TryGetValue(hwnd, out IRawElementProviderSimple provider) ? provider : null;
            }
        }

        /// <summary>Answers a window's WM_GETOBJECT with its provider: the provider is kept for the handle.</summary>
        public static IntPtr ReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple el)
        {
            lock (s_Providers)
            {
                s_Providers[hwnd] = el;
            }
            return IntPtr.Zero;
        }
    }
}
