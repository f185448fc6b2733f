using System;
using System.IO;
using System.Text;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// A Windows shortcut (.lnk, Shell Link binary format) to Target with Arguments and Description.
    /// </summary>
    public class ShellLink
    {
        private const int HasName = 0x04;
        private const int HasRelativePath = 0x08;
        private const int HasWorkingDir = 0x10;
        private const int HasArguments = 0x20;
        private const int IsUnicode = 0x80;
        private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

        public string Target { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// Writes the shortcut to path (".lnk" is added when missing), creating its folder.
        /// </summary>
        public void Save(string path)
        {
            if (!path.EndsWith(".lnk", StringComparison.OrdinalIgnoreCase))
            {
                path += ".lnk";
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            int flags = IsUnicode | HasRelativePath | HasWorkingDir;
            if (!string.IsNullOrEmpty(Description)) flags |= HasName;
            if (!string.IsNullOrEmpty(Arguments)) flags |= HasArguments;
            using (var writer = new BinaryWriter(File.Create(path), Encoding.Unicode))
            {
                writer.Write(0x4C);                    // header size
                writer.Write(LinkClsid.ToByteArray());
                writer.Write(flags);
                writer.Write(0);                       // file attributes
                writer.Write(0L); writer.Write(0L); writer.Write(0L); // creation, access, write time
                writer.Write(0);                       // file size
                writer.Write(0);                       // icon index
                writer.Write(1);                       // show normal
                writer.Write((short)0);                // hot key
                writer.Write(new byte[10]);            // reserved
                if ((flags & HasName) != 0) WriteString(writer, Description);
                WriteString(writer, Target);
                string workingDir = Path.GetDirectoryName(Target.Replace('\\', Path.DirectorySeparatorChar)) ?? string.Empty;
                WriteString(writer, workingDir.Replace(Path.DirectorySeparatorChar, '\\'));
                if ((flags & HasArguments) != 0) WriteString(writer, Arguments);
                writer.Write(0);                       // no extra data
            }
        }

        private static void WriteString(BinaryWriter writer, string value)
        {
            writer.Write((short)value.Length);
            writer.Write(Encoding.Unicode.GetBytes(value));
        }
    }
}
