// Stand-in for the Scripting Runtime's FileSystemObject (COM, scrrun.dll): GetFolder gives a
// folder whose Path is spelled as the file system stores it, found by a case-insensitive walk
// from the root.
using System;
using System.IO;
using System.Linq;

namespace Scripting
{
    public class FileSystemObject
    {
        public Folder GetFolder(string FolderPath)
        {
            string full = System.IO.Path.GetFullPath(FolderPath);
            string root = System.IO.Path.GetPathRoot(full);
            string current = root;
            foreach (string part in full.Substring(root.Length).Split(new[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
            {
                string exact = System.IO.Path.Combine(current, part);
                string match = Directory.Exists(exact)
                    ? exact
                    : Directory.GetDirectories(current).FirstOrDefault(d => string.Equals(System.IO.Path.GetFileName(d), part, StringComparison.OrdinalIgnoreCase));
                if (match == null)
                {
                    throw new System.Runtime.InteropServices.COMException("Path not found", unchecked((int)0x800A004C));
                }
                current = match;
            }
            return new Folder(current);
        }
    }

    public class Folder
    {
        internal Folder(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public string Name
        {
            get { return System.IO.Path.GetFileName(Path); }
        }
    }
}
