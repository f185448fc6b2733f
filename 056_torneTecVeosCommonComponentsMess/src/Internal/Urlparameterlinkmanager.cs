/*
 * Handles url-tagged parameter links. It wraps paths in url tags, decodes a clicked link into a
 * file, a folder and the nearest existing containing folder, and offers menu items to open them.
 * Decoding stores its results in fields that the click handlers read later, so the items act on
 * the most recently decoded link.
 */
namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal
{
	using System;
	using torneTec.Common.MessageHandler;
	using torneTec.Common.MessageHandler.MessageClient;
    using System.Runtime.InteropServices;
	using System.IO;
	using System.Windows.Forms;
	using System.Diagnostics;
	using System.ComponentModel;

	class UrlParameterLinkManager : IParameterLinkManager
	{
		#region ShellExecuteEx

		/// <summary>
		/// Show value passed for a normal window.
		/// </summary>
		public const uint SW_NORMAL = 1;

		/// <summary>
		/// Field order matches the native execute info structure, since a struct is marshalled in
		/// sequential layout.
		/// </summary>
		public struct ShellExecuteInfo
		{
			public int Size;
			public uint Mask;
			public IntPtr hwnd;
			public string Verb;
			public string File;
			public string Parameters;
			public string Directory;
			public uint Show;
			public IntPtr InstApp;
			public IntPtr IDList;
			public string Class;
			public IntPtr hkeyClass;
			public uint HotKey;
			public IntPtr Icon;
			public IntPtr Monitor;
		}

		[DllImport("shell32.dll", SetLastError = true)]
		public static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);

		#endregion

		private string url;
		private FileInfo fileInfo;
		private DirectoryInfo folderInfo;
		private DirectoryInfo containingFolderInfo;

		public bool SupportsLinkType(string linkType)
		{
			// The comparison ignores case by lowering, so URL and Url also match.
			return (linkType.ToLower() == "url");
		}

		public string EncodeParameterLinkInfo(object urlAsObject)
		{
			return "<url>" + (string)urlAsObject + "</url>";
		}

		private void DecodeParameterLinkInfo(string linkInfo)
		{
			int linkTagLength = "<url>".Length;

			// Strips <url> and </url>; the closing tag is one character longer, hence the -1. For
			// <url>a.txt</url> (16 characters), it takes 16 - 11 = 5 characters from index 5,
			// giving a.txt.
			url = linkInfo.Substring(linkTagLength, linkInfo.Length - 2 * linkTagLength - 1);
			fileInfo = null;
			folderInfo = null;
			containingFolderInfo = null;

			if (Directory.Exists(url))
			{
				folderInfo = new DirectoryInfo(url);
			}
			else if (File.Exists(url))
			{
				fileInfo = new FileInfo(url);
			}

			// For a file or a missing path, walks up from the parent folder to the first one that
			// exists, and stays null if none does. An existing file thus gets both Open File and
			// Open Containing Folder.
			if (folderInfo == null)
			{
				containingFolderInfo = new FileInfo(url).Directory;

				while ((containingFolderInfo != null) && (!containingFolderInfo.Exists))
				{
					containingFolderInfo = containingFolderInfo.Parent;
				}
			}
		}

		public void AddContextMenuItems(IMessage message, IParameterListItem parameter, ContextMenuStrip contextMenuStrip)
		{
			DecodeParameterLinkInfo(parameter.LinkInfo);

			if (fileInfo != null)
			{
				var item = new ToolStripMenuItem
				{
					Name = "OpenFileToolStripMenuItem",
					Text = @"Open File"
				};
				item.Click += OpenFileMenuItemClick;
				contextMenuStrip.Items.Add(item);
			}
			if (folderInfo != null)
			{
				var item = new ToolStripMenuItem
				{
					Name = "OpenFolderToolStripMenuItem",
					Text = @"Open Folder"
				};
				item.Click += OpenFolderMenuItemClick;
				contextMenuStrip.Items.Add(item);
			}
			if (containingFolderInfo != null)
			{
				var item = new ToolStripMenuItem
				{
					Name = "OpenContainingFolderToolStripMenuItem",
					Text = @"Open Containing Folder"
				};
				item.Click += OpenContainingFolderMenuItemClick;
				contextMenuStrip.Items.Add(item);
			}
		}

		public void OpenFileMenuItemClick(object sender, EventArgs e)
		{
			if (fileInfo.Exists)
			{
				Open(fileInfo.FullName);
			}
		}
		
		public void OpenFolderMenuItemClick(object sender, EventArgs e)
		{
			if (folderInfo.Exists)
			{
				Open(folderInfo.FullName);
			}
		}
		
		public void OpenContainingFolderMenuItemClick(object sender, EventArgs e)
		{
			if (containingFolderInfo.Exists)
			{
				try
				{
					// Errors while opening the containing folder are ignored.
					Process.Start(containingFolderInfo.FullName);
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Shows the shell's Open With choice through the openas verb; Size must hold the
		/// structure's size. A failed call throws a Win32Exception.
		/// </summary>
		private static void OpenFileWith(string file)
		{
			var info = new ShellExecuteInfo();

			info.Size = Marshal.SizeOf(info);
			info.Verb = "openas";
			info.File = file;
			info.Show = SW_NORMAL;

			if (!ShellExecuteEx(ref info))
			{
				throw new Win32Exception();
			}
		}

		/// <summary>
		/// Process.Start opens the path with its associated program; on a Win32Exception it falls
		/// back to the Open With choice.
		/// </summary>
		private void Open(string name)
		{
			try
			{
				Process.Start(name);
			}
			catch (Win32Exception)
			{
				OpenFileWith(name);
			}
		}
	}
}
