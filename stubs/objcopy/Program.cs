// Stand-in for GNU objcopy, the outside tool the HEX writer runs to take a section's bytes out of the
// built ELF file. Usage: objcopy [-v] --dump-section <name>=<file> <elf file>
// Reads the section headers of a little-endian ELF32/ELF64 file. Exit code 0, or 1 when the file or
// the section is not there.
using System;
using System.IO;
using System.Text;

namespace ObjCopy
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dump = null, input = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--dump-section" && i + 1 < args.Length) dump = args[++i];
                else if (args[i] != "-v") input = args[i];
            }

            int equals = dump?.IndexOf('=') ?? -1;
            if (equals <= 0 || input == null || !File.Exists(input))
            {
                Console.Error.WriteLine("objcopy: usage: objcopy [-v] --dump-section <name>=<file> <elf file>");
                return 1;
            }

            string sectionName = dump.Substring(0, equals).Trim('"');
            string outputFile = dump.Substring(equals + 1).Trim('"');
            byte[] elf = File.ReadAllBytes(input);
            if (elf.Length < 52 || elf[0] != 0x7F || elf[1] != 'E' || elf[2] != 'L' || elf[3] != 'F' || elf[5] != 1)
            {
                Console.Error.WriteLine("objcopy: " + input + ": file format not recognized");
                return 1;
            }

            bool is64 = elf[4] == 2;
            long sectionHeaders = is64 ? (long)BitConverter.ToUInt64(elf, 0x28) : BitConverter.ToUInt32(elf, 0x20);
            int entrySize = BitConverter.ToUInt16(elf, is64 ? 0x3A : 0x2E);
            int count = BitConverter.ToUInt16(elf, is64 ? 0x3C : 0x30);
            int namesIndex = BitConverter.ToUInt16(elf, is64 ? 0x3E : 0x32);
            long namesOffset = Offset(elf, sectionHeaders + namesIndex * entrySize, is64);

            for (int i = 0; i < count; i++)
            {
                long header = sectionHeaders + i * entrySize;
                int nameStart = (int)(namesOffset + BitConverter.ToUInt32(elf, (int)header));
                int nameEnd = Array.IndexOf(elf, (byte)0, nameStart);
                if (Encoding.ASCII.GetString(elf, nameStart, nameEnd - nameStart) != sectionName)
                {
                    continue;
                }

                // A section of type NOBITS, such as .bss, is copied here from its file offset. GNU
                // objcopy refuses to dump a section that has no contents.
                long offset = Offset(elf, header, is64);
                long size = is64 ? (long)BitConverter.ToUInt64(elf, (int)header + 0x20) : BitConverter.ToUInt32(elf, (int)header + 0x14);
                byte[] data = new byte[size];
                Array.Copy(elf, offset, data, 0, size);
                // The input ELF is never rewritten. GNU objcopy, given no output file, also writes
                // its copy over the input.
                File.WriteAllBytes(outputFile, data);
                return 0;
            }

            Console.Error.WriteLine("objcopy: section '" + sectionName + "' not found in " + input);
            return 1;
        }

        private static long Offset(byte[] elf, long header, bool is64)
        {
            return is64 ? (long)BitConverter.ToUInt64(elf, (int)header + 0x18) : BitConverter.ToUInt32(elf, (int)header + 0x10);
        }
    }
}
