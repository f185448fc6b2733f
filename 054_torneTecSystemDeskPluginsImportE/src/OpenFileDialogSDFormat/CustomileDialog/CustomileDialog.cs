/*
 * Mirrors Win32 common-dialog structures so an open-file dialog with a hook procedure can be
 * driven through platform invoke. OpenFileName is passed to the dialog, and the hook receives
 * notifications whose lParam points at an OfNotify. That notification starts with an NMHDR header
 * naming the sending window and the notification code.
 */
namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.OpenFileDialogSDFormat.CustomileDialog
{
    using System;
    using SysDraw = System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    using System.Runtime.InteropServices;
    using System.Windows.Forms.VisualStyles;
    using torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat.Serialization;
    using torneTec.SystemDesk.Components;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.Projects;
    
    [StructLayout(LayoutKind.Sequential)]
    internal struct OpenFileName
    {
        /// <summary>
        /// Must hold the marshaled size of this struct before the native call, because the dialog
        /// uses it to recognise the structure layout.
        /// </summary>
        public int lStructSize;
        public IntPtr hwndOwner;
        public IntPtr hInstance;
        public IntPtr lpstrFilter;
        public IntPtr lpstrCustomFilter;
        public int nMaxCustFilter;
        public int nFilterIndex;
        public IntPtr lpstrFile;
        public int nMaxFile;
        public IntPtr lpstrFileTitle;
        public int nMaxFileTitle;
        public IntPtr lpstrInitialDir;
        public IntPtr lpstrTitle;
        public int Flags;
        public short nFileOffset;
        public short nFileExtension;
        public IntPtr lpstrDefExt;
        public int lCustData;
        /// <summary>
        /// Marshaled as a native function pointer; the delegate instance must stay referenced while
        /// the dialog is open, or the garbage collector may reclaim it.
        /// </summary>
        public OfnHookProc lpfnHook;
        public IntPtr lpTemplateName;
        public IntPtr pvReserved;
        public int dwReserved;
        public int FlagsEx;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct POINT
    {
        public int X;
        public int Y;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal struct NMHDR
    {
        /// <summary>
        /// These fixed offsets advance in 4-byte steps, so they match the native layout only where
        /// pointers are 4 bytes wide.
        /// </summary>
        [FieldOffset(0)]public  IntPtr hWndFrom;
        [FieldOffset(4)]public  UInt16 idFrom;
        [FieldOffset(8)]public  UInt16 code;
    }
    
    [StructLayout(LayoutKind.Explicit)]
    internal struct OfNotify
    {
        [FieldOffset(0)]public  NMHDR hdr;
        [FieldOffset(12)]public IntPtr ipOfn;
        [FieldOffset(16)]public IntPtr ipFile;
    }
    internal delegate IntPtr OfnHookProc(IntPtr hWnd, UInt16 msg, int wParam, int lParam);
}
