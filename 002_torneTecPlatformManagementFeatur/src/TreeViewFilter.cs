/*
 * Declares two internal enums of filter kinds and filter criteria, plus Win32 interop
 * declarations: a TVITEM struct, tree view and keyboard message constants, and imports of
 * SetParent and SendMessage.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using torneTec.PlatformManagement.FeatureProvider;
using torneTec.PlatformManagement.FeatureProvider.Properties;

namespace torneTec.PlatformManagement.FeatureProvider
{
    internal enum FilterTypes
    {
        /// <summary>
        /// Empty is pinned to 0, so a default FilterTypes value is Empty; the later members count
        /// up from 1.
        /// </summary>
        Empty = 0,
        EditMode,
        Filter,
        Criteria,
        Value
    }

    internal enum FilterCriterias
    {
        SystemName,
        BoardName,
        SerialNumber,
        DSNumber,
        IPaddress
    }

    internal static class NativeMethods
    {
        /// <summary>
        /// Sequential layout keeps the field order of the native TVITEM, and CharSet.Auto lets
        /// lpszText marshal as a Unicode string pointer on current Windows.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        internal struct TVITEM
        {
            public int mask;
            public IntPtr hItem;
            public int state;
            public int stateMask;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpszText;
            public int cchTextMax;
            public int iImage;
            public int iSelectedImage;
            public int cChildren;
            public IntPtr lParam;
        }

        /// <summary>
        /// Selects the state image index bits (12 to 15) of an item state.
        /// </summary>
        public const Int32 TVIS_STATEIMAGEMASK = 0xF000;
        public const Int32 TV_FIRST = 0x1100;        // TreeView messages
        /// <summary>
        /// TV_FIRST plus 63 gives 0x113F, the tree view set-item message.
        /// </summary>
        public const Int32 TVM_SETITEM = TV_FIRST + 63;
        /// <summary>
        /// Marks the state and stateMask fields of a TVITEM as valid for the call.
        /// </summary>
        public const Int32 TVIF_STATE = 0x8;

        internal const int WM_KEYDOWN = 0x100;
        internal const int S_OK = 0;

        [DllImport("user32.dll")]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
        [DllImport("user32.dll")]
        internal static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
