using System;
using System.IO;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.Path
{
	public static class PathParse
	{
		/// <summary>
		/// True when dir2 equals dir1 or lies below it, compared case-insensitively on full paths.
		/// </summary>
		public static bool IsPartOfPath(string dir1, string dir2)
		{
			var trimchar = new[] {'\\'};
			var returnEquals = false;
			try
			{
				// Did we style the string correct
				dir1 = dir1.TrimEnd(trimchar);
				if (dir1.EndsWith(":", StringComparison.Ordinal))
				{
					dir1 += "\\";
				}
				// Trailing backslashes are removed so that "C:\a\" and "C:\a" give the same full
				// name.
				dir2 = dir2.TrimEnd(trimchar);
				if (dir2.EndsWith(":", StringComparison.Ordinal))
				{
					dir2 += "\\";
				}

				var d1 = new DirectoryInfo(dir1);
				var d2 = new DirectoryInfo(dir2);

				if (d2.FullName.Equals(d1.FullName, StringComparison.OrdinalIgnoreCase))
				{
					return true;
				}

				// Walks up from dir2 one parent at a time until the root, whose Parent is null.
				while (d2.Parent != null)
				{
					if (d2.Parent.FullName.Equals(d1.FullName, StringComparison.OrdinalIgnoreCase))
					{
						returnEquals = true;
						break;
					}

					d2 = d2.Parent;
				}

				return returnEquals;

			}
			catch (Exception ex)
			{
				// Invalid paths or a null argument are logged and reported as not part of the
				// path.
				Logger.Instance.LogErrorException(ex);
				Logger.Instance.LogErrorMessage(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Generates a new non existing directory name.
		/// </summary>
		/// <param name="path">The path to generate the non existing directory.</param>
		/// <returns>A string with a path which not exist on the filesystem.</returns>
		public static string GenerateNonExistingDirectoryNameString(string path)
		{
			string newPath = path;
			int nr = 0;

			// For an existing "C:\x" this tries "C:\x (1)", "C:\x (2)" and so on until a name is
			// free.
			while (Directory.Exists(newPath))
			{
				nr++;
				newPath = path + " (" + nr.ToString() + ")";
			}

			return newPath;
		}
	}
}
