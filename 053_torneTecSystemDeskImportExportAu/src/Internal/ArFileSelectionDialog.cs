/*
 * Shows the Windows open-file dialog for one or more files and adds two check boxes, "Ignore DTD"
 * and "Ignore Scheme", to it. ShowDialog builds an OPENFILENAME from Filter, FileName and
 * DefaultExt, records the parent's screen and installs HookProc before calling GetOpenFileName.
 * While the dialog is open, HookProc centers and enlarges it and creates the check boxes on
 * WM_INITDIALOG. On WM_NOTIFY it copies a control's text into fileNamesList and the check states
 * into ignoreDTD and ignoreScheme, and on WM_DESTROY it destroys the check boxes. After the call
 * returns, FileName, FileNames, IgnoreDTD and IgnoreScheme read the state left behind by both
 * paths.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
	using System;
	using System.Runtime.InteropServices;
    using System.Windows.Forms;
	using System.IO;

	/// <summary>
	/// Windows common file selection dialog.
	/// This variant adds the possibility to multi-selection.
	/// </summary>
	public class ArFileSelectionDialog
	{
		#region Constants
        private const int OFN_ENABLEHOOK = 0x00000020;
        private const int OFN_EXPLORER = 0x00080000;
        private const int OFN_FILEMUSTEXIST = 0x00001000;
        private const int OFN_HIDEREADONLY = 0x00000004;
        private const int OFN_CREATEPROMPT = 0x00002000;
        private const int OFN_NOTESTFILECREATE = 0x00010000;
        private const int OFN_OVERWRITEPROMPT = 0x00000002;
        private const int OFN_PATHMUSTEXIST = 0x00000800;
        private const int OFN_ENABLESIZING = 0x00800000;
        private const int OFN_ALLOWMULTISELECT = 0x00000200;
        private const int SWP_NOSIZE = 0x0001;
        private const int SWP_NOMOVE = 0x0002;
        private const int SWP_NOZORDER = 0x0004;
        private const int SWP_SHOWWINDOW = 0x0040;
        private const int WM_INITDIALOG = 0x0110;
        private const int WM_DESTROY = 0x0002;
        private const int WM_SETFONT = 0x0030;
        private const int WM_GETFONT = 0x0031;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_CHAR = 0x0102;
        private const int VK_TAB = 0x09;
        private const int CBS_DROPDOWNLIST = 0x0003;
        private const int CBS_HASSTRINGS = 0x0200;
        private const int CB_ADDSTRING = 0x0143;
        private const int CB_SETCURSEL = 0x014E;
        private const int CB_GETCURSEL = 0x0147;
        private const uint WS_VISIBLE = 0x10000000;
        private const uint WS_CHILD = 0x40000000;
        private const uint WS_TABSTOP = 0x00010000;
        private const uint WS_CLIPCHILDREN = 0x02000000;
        private const uint BS_AUTOCHECKBOX = 0x00000003;
        private const int BM_GETCHECK = 0x00F0;
        private const int BST_UNCHECKED = 0x0000;
        private const int BST_CHECKED = 0x0001;
        private const int BST_INDETERMINATE = 0x0002;
        private const int CDN_FILEOK = -606;
        private const int WM_NOTIFY = 78;
		#endregion

		#region DLL Functions

        /// <summary>
        /// Signature of the callback stored in OPENFILENAME.lpfnHook; window handles and message
        /// parameters are passed as 32-bit ints.
        /// </summary>
        private delegate int OFNHookProcDelegate(int hdlg, int msg, int wParam, int lParam);

        /// <summary>
        /// Field order must match the native OPENFILENAME exactly, since GetOpenFileName reads it
        /// by offset; CharSet.Auto selects the Unicode layout on NT systems.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct OPENFILENAME
        {
            public int lStructSize;
            public IntPtr hwndOwner;
            public int hInstance;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrFilter;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrCustomFilter;
            public int nMaxCustFilter;
            public int nFilterIndex;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrFile;
            public int nMaxFile;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrFileTitle;
            public int nMaxFileTitle;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrInitialDir;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrTitle;
            public int Flags;
            public short nFileOffset;
            public short nFileExtension;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpstrDefExt;
            public int lCustData;
            public OFNHookProcDelegate lpfnHook;
            [MarshalAs(UnmanagedType.LPTStr)] public string lpTemplateName;
            public int pvReserved;
            public int dwReserved;
            public int FlagsEx;
        };

        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetSaveFileName(ref OPENFILENAME lpofn);

        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool GetOpenFileName(ref OPENFILENAME lpofn);

        [DllImport("Comdlg32.dll")]
        private static extern int CommDlgExtendedError();

        [DllImport("Kernel32.dll")]
        private static extern short GetLastError();

        [DllImport("user32.dll")]
        private static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetWindowTextW(int hWnd, [MarshalAs(UnmanagedType.LPTStr)] string captions, int nMaxCount);

        /// <summary>
        /// Filled by GetWindowRect in screen coordinates.
        /// </summary>
        struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        };

        [DllImport("user32.dll")]
        private static extern bool GetWindowRect(int hWnd, ref RECT lpRect);

        [DllImport("user32.dll")]
        private static extern int GetParent(int hWnd);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool SetWindowText(int hWnd, string lpString);

        [DllImport("user32.dll")]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, string lParam);

        [DllImport("user32.dll")]
        private static extern bool DestroyWindow(int hwnd);

        [DllImport("user32.dll")]
        private static extern int GetNextDlgTabItem(int hDlg, int hCtl, bool bPrevious);

        [DllImport("user32.dll")]
        private static extern int GetDlgCtrlID(int hwndCtl);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int GetDlgItem(int hDlg, int nIDDlgItem);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int CreateWindowEx(int dwExStyle, string lpClassName, string lpWindowName, uint dwStyle, int x, int y, int nWidth, int nHeight, int hWndParent, int hMenu,
            int hInstance, int lpParam);

        /// <summary>
        /// Converted in place from screen to client coordinates by ScreenToClient.
        /// </summary>
        private struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        private static extern bool ScreenToClient(int hWnd, ref POINT lpPoint);

		#endregion

		#region Member variables
		private string filter = "";
		private string defaultExt = "";
		private string fileName = "";
		/// <summary>
		/// Raw text captured by HookProc on WM_NOTIFY and parsed later by FileNames.
		/// </summary>
		private string fileNamesList = "";
        private System.Collections.Generic.List<string> fileNames = new System.Collections.Generic.List<string>();
		/// <summary>
		/// Both flags keep their last values across calls, because ShowDialog does not reset them.
		/// </summary>
		bool ignoreDTD = false;
        bool ignoreScheme = false;

        /// <summary>
        /// Zero until WM_INITDIALOG creates the check boxes; WM_DESTROY and WM_NOTIFY use these
        /// handles.
        /// </summary>
        private int chkIgnoreDTDHandle = 0;
        private int chkIgnoreSchemaHandle = 0;
        /// <summary>
        /// Set by ShowDialog before GetOpenFileName, because the WM_INITDIALOG branch reads it to
        /// center the dialog.
        /// </summary>
        private System.Windows.Forms.Screen activeScreen;
		#endregion
		
		#region Methods

        /// <summary>
        /// With OFN_EXPLORER, hdlg is a child of the real dialog, so every branch first gets the
        /// actual dialog window through GetParent(hdlg).
        /// </summary>
        int HookProc(int hdlg, int msg, int wParam, int lParam)
        {

            switch (msg)
            {
                // Runs on every WM_NOTIFY without checking the notification code, so the captured
                // text and check states come from the last notification before the dialog closes.
                case WM_NOTIFY:
                    {
                            int hwndParent = GetParent(hdlg);
                            RECT rcNull = new RECT();

                            GetWindowRect(hwndParent, ref rcNull);

                            // Takes the control with ID 0x470 and then the control before it in
                            // tab order, and reads that control's text, up to 1024 characters,
                            // into fileNamesList.
                            int hwndText = GetDlgItem(hwndParent, 0x470);

                            int hwndOK = 0;
                            hwndOK = GetNextDlgTabItem(hwndParent, hwndText, true);

                            fileNamesList = new string('\0', 1024);

                            GetWindowTextW(hwndOK, fileNamesList, 1024);

                            int checkID = GetDlgCtrlID(chkIgnoreDTDHandle);
                            GetNextDlgTabItem(hdlg, checkID, true);

                            long checkValue = 0;
                            // BM_GETCHECK returns BST_CHECKED only for a ticked box, so unchecked
                            // or indeterminate both give false.
                            checkValue = SendMessage(chkIgnoreDTDHandle, BM_GETCHECK, 0, 0);
                            if (checkValue == BST_CHECKED)
                            {
                                ignoreDTD = true;
                            }
                            else
                            {
                                ignoreDTD = false;
                            }
                            checkValue = SendMessage(chkIgnoreSchemaHandle, BM_GETCHECK, 0, 0);
                            if (checkValue == BST_CHECKED)
                            {
                                ignoreScheme = true;
                            }
                            else
                            {
                                ignoreScheme = false;
                            }

                        break;
                    }
                case WM_INITDIALOG:
                    {
                        // Centers the dialog on the parent's screen. For a screen from 0 to 1920
                        // wide and an 800-pixel-wide dialog, xpos = (1920 + 0 - 800) / 2 = 560,
                        // and ypos is worked out the same way from the height.
                        System.Drawing.Rectangle bounds = this.activeScreen.Bounds;

                        RECT rcNull = new RECT();
                        int hwndParent = GetParent(hdlg);

                        GetWindowRect(hwndParent, ref rcNull);
                        int xpos = (bounds.Right + bounds.Left - (rcNull.Right - rcNull.Left)) / 2;
                        int ypos = (bounds.Bottom + bounds.Top - (rcNull.Bottom - rcNull.Top)) / 2;
                        // Keeps the width and adds 32 pixels to the height to make room for the
                        // check boxes; flag 4 is the SWP_NOZORDER value.
                        SetWindowPos(hwndParent, 0, xpos, ypos, rcNull.Right - rcNull.Left, rcNull.Bottom - rcNull.Top + 32, 4);

                        // The lower-left corner of the control with ID 0x441 is converted to
                        // dialog client coordinates, so the check boxes can be placed relative to
                        // it.
                        int hwndCancel = GetDlgItem(hwndParent, 0x441);
                        RECT rcCancel = new RECT();
                        GetWindowRect(hwndCancel, ref rcCancel);
                        POINT ptCancelLeftBottom = new POINT();
                        ptCancelLeftBottom.X = rcCancel.Left;
                        ptCancelLeftBottom.Y = rcCancel.Bottom;
                        ScreenToClient(hwndParent, ref ptCancelLeftBottom);

                        // The font of that control is reused through WM_SETFONT below, so the new
                        // check boxes match the dialog's text.
                        int iHandle = SendMessage(hwndCancel, WM_GETFONT, 0, 0);

                        // Auto check box 12 pixels below that corner, 80 by 20 pixels, child of
                        // the real dialog; the ampersand makes Alt+D its access key.
                        chkIgnoreDTDHandle = CreateWindowEx(0,
                                    "BUTTON",
                                    "Ignore &DTD",
                                    (uint)(WS_CHILD | WS_VISIBLE | WS_CLIPCHILDREN | WS_TABSTOP | BS_AUTOCHECKBOX),
                                    ptCancelLeftBottom.X,
                                    ptCancelLeftBottom.Y + 12,
                                    80,
                                    20,
                                    hwndParent,
                                    0,
                                    0,
                                    0);

                        int hwndShareViolationRadio = GetDlgItem(hwndParent, 0x470);
                        // Placing the check box after the control with ID 0x470 in z-order puts it
                        // there in the tab order; SWP_NOMOVE and SWP_NOSIZE keep its position and
                        // size.
                        SetWindowPos(chkIgnoreDTDHandle, hwndShareViolationRadio, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE);
                        SendMessage(chkIgnoreDTDHandle, WM_SETFONT, iHandle, 0);

                        // Second check box on the same row, 93 pixels to the right of the first
                        // and 100 pixels wide, placed after the first one in tab order.
                        chkIgnoreSchemaHandle = CreateWindowEx(0,
                                    "BUTTON",
                                    "Ignore &Scheme",
                                    (uint)(WS_CHILD | WS_VISIBLE | WS_CLIPCHILDREN | WS_TABSTOP | BS_AUTOCHECKBOX),
                                    ptCancelLeftBottom.X + 93,
                                    ptCancelLeftBottom.Y + 12,
                                    100,
                                    20,
                                    hwndParent,
                                    0,
                                    0,
                                    0);

                        SetWindowPos(chkIgnoreSchemaHandle, chkIgnoreDTDHandle, 0, 0, 0, 0, SWP_NOMOVE | SWP_NOSIZE);
                        SendMessage(chkIgnoreSchemaHandle, WM_SETFONT, iHandle, 0);

                        int hwndOK = GetDlgItem(hwndParent, 0x470);

                        RECT rcOK = new RECT();
                        GetWindowRect(hwndOK, ref rcOK);
                        POINT ptOKLeftBottom = new POINT();
                        ptOKLeftBottom.X = rcOK.Left;
                        ptOKLeftBottom.Y = rcOK.Bottom;
                        ScreenToClient(hwndParent, ref ptOKLeftBottom);

                        POINT ptOKRightTop = new POINT();
                        ptOKRightTop.X = rcOK.Right;
                        ptOKRightTop.Y = rcOK.Top;
                        ScreenToClient(hwndParent, ref ptOKRightTop);

                        break;
                    }

                case WM_DESTROY:
                    {

                        // A zero handle means WM_INITDIALOG never created that check box.
                        if (chkIgnoreDTDHandle != 0)
                        {
                            DestroyWindow(chkIgnoreDTDHandle);
                        }

                        if (chkIgnoreSchemaHandle != 0)
                        {
                            DestroyWindow(chkIgnoreSchemaHandle);
                        }
                         break;
                    }
            }
            // Returning zero lets the dialog's default processing handle every message as well.
            return 0;
        }

		/// <summary>
		/// Displays a Window Common File Dialog for selecting .arxml file(s).
		/// </summary>
		/// <param name="parent">Window handle of the owner form.</param>
		/// <returns>The dialog result.</returns>
		public DialogResult ShowDialog(Form parent)
		{
			// Without an owner, the active form is used; if there is none, a new Form supplies a
			// window handle for hwndOwner and for the screen lookup.
			if (parent == null)
			{
				if (Form.ActiveForm != null)
				{
					parent = Form.ActiveForm;
				}
				else
				{
					Form form = new Form();
					parent = form;
				}
			}

            OPENFILENAME openFileName = new OPENFILENAME();

			openFileName.lStructSize = Marshal.SizeOf(openFileName);
			// 1st line: description, 2nd line filter (use '|' instead of '\0')
			openFileName.lpstrFilter = filter.Replace('|', '\0') + '\0'; 
			// Padding with 512 spaces gives GetOpenFileName room to write the selection, and
			// nMaxFile is set to the padded length. With an empty fileName the buffer holds 512
			// characters.
			openFileName.lpstrFile = fileName + new string(' ', 512); // buffer for result
			openFileName.nMaxFile = openFileName.lpstrFile.Length;
			openFileName.lpstrFileTitle = Path.GetFileName(fileName) + new string(' ', 512); // filename only
			openFileName.nMaxFileTitle = openFileName.lpstrFileTitle.Length;
			openFileName.lpstrTitle = "ArFileSelectionDialog";
			openFileName.lpstrDefExt = defaultExt;
			// Reading Handle creates the parent's window handle if it does not exist yet.
			openFileName.hwndOwner = parent.Handle;

            // Must be set before GetOpenFileName, because HookProc's WM_INITDIALOG branch reads
            // it.
            this.activeScreen = Screen.FromControl(parent);

            // OFN_ENABLEHOOK makes the dialog call lpfnHook, and OFN_EXPLORER gives the
            // Explorer-style dialog that the hook's GetParent logic expects.
            openFileName.Flags = OFN_EXPLORER | OFN_OVERWRITEPROMPT | OFN_HIDEREADONLY | OFN_NOTESTFILECREATE | OFN_PATHMUSTEXIST | OFN_ALLOWMULTISELECT | OFN_ENABLEHOOK | OFN_ENABLESIZING;

            openFileName.lpfnHook = HookProc;


			// On non-NT platforms the struct size leaves out the last three int fields
			// (pvReserved, dwReserved, FlagsEx), which is 3 × 4 = 12 bytes.
			if (System.Environment.OSVersion.Platform != PlatformID.Win32NT)
			{
				openFileName.lStructSize = openFileName.lStructSize - 12;
			}

			// False from GetOpenFileName with no extended error code means the user closed or
			// cancelled the dialog; a nonzero code is thrown with its number in the message.
			if (!GetOpenFileName(ref openFileName))
			{
				int err = CommDlgExtendedError();
				if (err != 0)
				{
					throw new ApplicationException("Couldn't show file open dialog - " + err);
				}
				else
				{
					return DialogResult.Cancel;
				}
			} 
			else
			{
				// The result buffer is marshaled back only up to its first null. For a single file
				// that is the full path; for several files it is the folder, which FileNames uses
				// as the prefix.
				fileName = openFileName.lpstrFile;
				return DialogResult.OK;
			}
		}
		#endregion

		#region Properties
		/// <summary>
		/// Passed as lpstrDefExt, which the dialog appends when the typed name has no extension.
		/// </summary>
		public string DefaultExt
		{
			get { return this.defaultExt; }
			set { this.defaultExt = value; }
		}

		/// <summary>
		/// Description and pattern pairs separated by '|', for example "ARXML files|*.arxml", which
		/// ShowDialog turns into "ARXML files\0*.arxml\0".
		/// </summary>
		public string Filter
		{
			get { return this.filter; }
			set { this.filter = value; }
		}

		/// <summary>
		/// Before ShowDialog this is the initial text in the file box; after OK it holds the
		/// marshaled lpstrFile.
		/// </summary>
		public string FileName
		{
			get { return this.fileName; }
			set { this.fileName = value; }
		}

		/// <summary>
		/// Each read clears the list and fills it again, so repeated reads return the same entries.
		/// fileNamesList is filled only by the hook's WM_NOTIFY branch; if that never
		/// ran, it is empty and the single-file branch is taken.
		/// </summary>
		public string[] FileNames
		{
			get
			{ 	string[] splitted = fileNamesList.Split(' ');
                // Scratch index for the quote search below.
                int pos = 0;
                fileNames.Clear();

                // One piece, or text without quotes, is taken as a single selection; the
                // full path in fileName is returned as is.
                if (splitted.Length == 1 || fileNamesList.IndexOf('"') < 0)
                {
                    fileNames.Add(fileName);
                    return fileNames.ToArray();
                }

                // The last piece, after the final space, is never taken. For `"a.arxml" "b.arxml"
                // ` with folder C:\dir, the pieces give C:\dir\a.arxml and C:\dir\b.arxml.
                for (int i = 0; i < splitted.Length - 1; i++)
                {
                    // Removes every double quote from the piece, one at a time.
                    while((pos = splitted[i].IndexOf('"')) > -1)
                    {
                        splitted[i] = splitted[i].Substring(0, pos) + splitted[i].Substring(pos + 1);
                    }
				
                    splitted[i] = fileName + "\\" + splitted[i];
                    fileNames.Add(splitted[i]);
                }

				return fileNames.ToArray();
			}
		}

        /// <summary>
        /// Check state read on the last WM_NOTIFY; false if the hook never ran.
        /// </summary>
        public bool IgnoreDTD
        {
            get
            {
                return ignoreDTD;
            }
        }

        /// <summary>
        /// Same as IgnoreDTD, for the "Ignore Scheme" check box.
        /// </summary>
        public bool IgnoreScheme
        {
            get
            {
                return ignoreScheme;
            }
        }
		#endregion
	}
}
