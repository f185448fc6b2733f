/*
 * Groups numeric Windows message constants as enumerations. Several members take their values from
 * other members, so declaration order and explicit assignments decide each number.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal.OS
{
    public enum DialogChangeProperties
    {
        /// <summary>
        /// CDM_FIRST refers forward to CDM_GETSPEC, which C# allows, so both equal 1124. The
        /// unassigned members that follow count on from there, as 1125 through 1130.
        /// </summary>
        CDM_FIRST = CDM_GETSPEC,
        CDM_GETSPEC = 0x0400 + 100,       // WM_USER + 100
        CDM_GETFILEPATH,
        CDM_GETFOLDERPATH,
        CDM_GETFOLDERIDLIST,
        CDM_SETCONTROLTEXT,
        CDM_HIDECONTROL,
        CDM_SETDEFEXT
    };

    public enum DialogChangeStatus : long
    {
        CDN_FIRST = CDN_INITDONE,
        /// <summary>
        /// The hex literal is held as the positive long 4294966695, and each following notification
        /// is one less, so CDN_TYPECHANGE is 4294966689.
        /// </summary>
        CDN_INITDONE = 0xFFFFFDA7,
        CDN_SELCHANGE = CDN_INITDONE - 1,
        CDN_FOLDERCHANGE = CDN_INITDONE - 2,
        CDN_SHAREVIOLATION = CDN_INITDONE - 3,
        CDN_HELP = CDN_INITDONE - 4,
        CDN_FILEOK = CDN_INITDONE - 5,
        CDN_TYPECHANGE = CDN_INITDONE - 6
    };

#region FolderView enumerated types

    public enum DefaultViewType
    {
        Icons = 0x7029,
        List = 0x702B,
        Details = 0x702C,
        Thumbnails = 0x702D,
        Tiles = 0x702E
    };

    #region ExplorerBrowser Support

    public enum FolderViewMode
    {
        Default = 0x7028,
        Icon = 0x7029,
        SmallIcon = 0x702A,
        List = 0x702B,
        Details = 0x702C,
        Thumbnails = 0x702D,
        Title = 0x702E,
        Thumbstrip = 0x702F
    };

    #endregion

#endregion

    public enum ImeNotify
    {
        IMN_CLOSESTATUSWINDOW = 0x0001,
        IMN_OPENSTATUSWINDOW = 0x0002,
        IMN_CHANGECANDIDATE = 0x0003,
        IMN_CLOSECANDIDATE = 0x0004,
        IMN_OPENCANDIDATE = 0x0005,
        IMN_SETCONVERSIONMODE = 0x0006,
        IMN_SETSENTENCEMODE = 0x0007,
        IMN_SETOPENSTATUS = 0x0008,
        IMN_SETCANDIDATEPOS = 0x0009,
        IMN_SETCOMPOSITIONFONT = 0x000A,
        IMN_SETCOMPOSITIONWINDOW = 0x000B,
        IMN_SETSTATUSWINDOWPOS = 0x000C,
        IMN_GUIDELINE = 0x000D,
        IMN_PRIVATE = 0x000E
    };

    public enum HitTest
    {
        HTERROR = ~1,
        HTTRANSPARENT, // = ~0
        HTNOWHERE, // = 0

        HTCLIENT,
        HTCAPTION,
        HTSYSMENU,
        /// <summary>
        /// An alias on the same line takes the prior member's value, and the next implicit member
        /// counts on from the alias. HTGROWBOX and HTSIZE are both 4, and HTMENU is 5.
        /// </summary>
        HTGROWBOX, HTSIZE = HTGROWBOX,
        HTMENU,
        HTHSCROLL,
        HTVSCROLL,
        HTMINBUTTON, HTREDUCE = HTMINBUTTON,
        HTMAXBUTTON, HTZOOM = HTMAXBUTTON,

        HTLEFT,
        HTRIGHT,
        HTTOP,
        HTTOPLEFT,
        HTTOPRIGHT,
        HTBOTTOM,
        HTBOTTOMLEFT,
        HTBOTTOMRIGHT,

        HTBORDER, HTSIZEFIRST = HTLEFT, HTSIZELAST = HTBOTTOMRIGHT,
        /// <summary>
        /// HTOBJECT must be assigned explicitly. The member just before it is HTSIZELAST (17), so
        /// an implicit value would be 18 and repeat HTBORDER; as written it is 19.
        /// </summary>
        HTOBJECT = HTBORDER + 1,
        HTCLOSE,
        HTHELP
    };
}
