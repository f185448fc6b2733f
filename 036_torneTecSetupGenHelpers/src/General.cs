/*
 * Serves three independent bootstrapper tasks: a static check of an installation set's product
 * list in its XML file, removal of a directory tree, and unpacking of a cabinet file. Cabinet
 * extraction works in two passes. It first joins the data blocks of each folder into one byte
 * array, then cuts each file out of its folder's array by offset and size. Any failure during
 * extraction is logged and turned into a false result rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// General bootstrapper helpers: products of an installation set, folder removal, cabinet files.
    /// </summary>
    public class General
    {
        /// <summary>
        /// True when the installation set in root lists product (by its UniqueName, ignoring case) in
        /// its InstallationSetInfo.xml; false for no root, no file or no such product.
        /// </summary>
        public static bool CheckProductInTornetecVs(string root, string product)
        {
            // A null or empty root means there is no installation set, so no file lookup happens.
            if (string.IsNullOrEmpty(root))
            {
                return false;
            }
            string file = Path.Combine(root, "InstallationSetInfo.xml");
            if (!File.Exists(file))
            {
                return false;
            }
            // A malformed XML file is not caught here, so the exception from XDocument.Load
            // reaches the caller. Only direct children of the root element are searched.
            return XDocument.Load(file).Root.Elements("Product")
                .Any(p => string.Equals((string)p.Attribute("UniqueName"), product, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Deletes the directory with all its contents; read-only files are deleted too.
        /// </summary>
        public void DeleteDirectory(string directory)
        {
            var info = new DirectoryInfo(directory);
            // A missing directory is not an error; the call simply does nothing.
            if (!info.Exists)
            {
                return;
            }
            foreach (FileInfo file in info.GetFiles("*", SearchOption.AllDirectories))
            {
                // Clearing the attributes of every file in every subfolder lets the recursive
                // Delete remove read-only files, which it would otherwise refuse.
                file.Attributes = FileAttributes.Normal;
            }
            info.Delete(true);
        }

        /// <summary>
        /// Extracts every file of the cabinet cabFile into targetDirectory (folders inside the
        /// cabinet kept). Only stored (uncompressed) cabinet folders are read; false, with the reason
        /// logged, for a file that is not a cabinet or a compressed folder.
        /// </summary>
        public bool ExtractCabFile(string cabFile, string targetDirectory)
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(cabFile)))
                {
                    // Header fields are read in the order they sit in the file; the discarded
                    // reads only advance the stream so that later fields line up.
                    if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "MSCF")
                    {
                        throw new InvalidDataException("not a cabinet file");
                    }
                    reader.ReadUInt32();                      // reserved
                    reader.ReadUInt32();                      // cabinet size
                    reader.ReadUInt32();                      // reserved
                    // This is the absolute stream position of the first file entry, which is used
                    // after the folders are read.
                    uint firstFile = reader.ReadUInt32();
                    reader.ReadUInt32();                      // reserved
                    reader.ReadBytes(2);                      // version
                    int folderCount = reader.ReadUInt16();
                    int fileCount = reader.ReadUInt16();
                    int flags = reader.ReadUInt16();
                    reader.ReadBytes(4);                      // set id, cabinet number
                    int folderReserve = 0, dataReserve = 0;
                    // The 0x4 flag announces reserve sizes. The per-folder and per-block reserve
                    // lengths found here are skipped in the later loops; without the flag they
                    // stay 0.
                    if ((flags & 0x4) != 0)
                    {
                        int headerReserve = reader.ReadUInt16();
                        folderReserve = reader.ReadByte();
                        dataReserve = reader.ReadByte();
                        reader.ReadBytes(headerReserve);
                    }
                    // The 0x1 and 0x2 flags mark a cabinet that belongs to a set spanning several
                    // files, which this reader does not join.
                    if ((flags & 0x3) != 0)
                    {
                        throw new InvalidDataException("cabinet sets are not read");
                    }

                    var folders = new List<byte[]>();
                    var folderEntries = new List<Tuple<uint, int, int>>();
                    // Each entry holds the absolute offset of the folder's first data block, its
                    // block count and its compression type.
                    for (int i = 0; i < folderCount; i++)
                    {
                        folderEntries.Add(Tuple.Create(reader.ReadUInt32(), (int)reader.ReadUInt16(), (int)reader.ReadUInt16()));
                        reader.ReadBytes(folderReserve);
                    }
                    foreach (Tuple<uint, int, int> folder in folderEntries)
                    {
                        // The low four bits of the type field must be 0, which means the data is
                        // stored uncompressed.
                        if ((folder.Item3 & 0xF) != 0)
                        {
                            throw new InvalidDataException("compressed cabinet folders are not read");
                        }
                        // The blocks of one folder lie back to back from this position. Each block
                        // header gives the stored size, and the payload is appended to the folder
                        // buffer, so blocks of 100 and 40 bytes give a 140-byte folder array.
                        reader.BaseStream.Position = folder.Item1;
                        var data = new MemoryStream();
                        for (int block = 0; block < folder.Item2; block++)
                        {
                            reader.ReadUInt32();              // checksum
                            int size = reader.ReadUInt16();
                            reader.ReadUInt16();              // uncompressed size
                            reader.ReadBytes(dataReserve);
                            data.Write(reader.ReadBytes(size), 0, size);
                        }
                        folders.Add(data.ToArray());
                    }

                    // The stream jumps back to the file entries, because the folder pass moved it.
                    reader.BaseStream.Position = firstFile;
                    for (int i = 0; i < fileCount; i++)
                    {
                        int size = (int)reader.ReadUInt32();
                        // The offset points into the joined folder data, not into the cabinet
                        // file. A file at offset 100 with size 40 in the example above takes the
                        // last 40 bytes.
                        int offset = (int)reader.ReadUInt32();
                        int folderIndex = reader.ReadUInt16();
                        reader.ReadBytes(6);                  // date, time, attributes
                        var name = new List<byte>();
                        // Names are zero-terminated byte strings, read one byte at a time.
                        for (byte b = reader.ReadByte(); b != 0; b = reader.ReadByte())
                        {
                            name.Add(b);
                        }
                        // Backslash separators inside the cabinet become the platform separator,
                        // so subfolders are created on any system.
                        string relative = Encoding.UTF8.GetString(name.ToArray()).Replace('\\', Path.DirectorySeparatorChar);
                        string target = Path.Combine(targetDirectory, relative);
                        // This creates any missing parent folders; File.Create then overwrites an
                        // existing file of the same name.
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        using (FileStream output = File.Create(target))
                        {
                            output.Write(folders[folderIndex], offset, size);
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller sees just false.
                Logger.Instance.LogErrorMessage("Could not extract \"{0}\": {1}", cabFile, ex.Message);
                return false;
            }
        }
    }
}
