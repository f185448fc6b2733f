/*
 * Declares a COM-visible enum of navigator columns whose values are single bits, so they combine
 * with bitwise OR, plus -1 with every bit set for all columns. It also holds a user32
 * SetForegroundWindow import.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using System.Runtime.InteropServices;

namespace torneTec.Common.PlatformNavigator
{
    [ComVisibleAttribute(true)]
	public enum NavigatorColumnsEnum
	{
        NAVIGATOR_DEVICENAME = 0x0001,
        NAVIGATOR_ACTIVATEDEVICE = 0x0002,
        NAVIGATOR_DEVICE_STATE_ICON = 0x0004,
        NAVIGATOR_EXPERIMENT_STATE = 0x0008,
        NAVIGATOR_ALL_COLUMN = -1
	}

	public static class UnsafeNativeMethods
	{
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern bool SetForegroundWindow(HandleRef hWnd);
	}
}
