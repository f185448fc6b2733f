/*
 * Builds an Intel HEX file from selected memory sections of a download file. For each section that
 * has a post-build entry and is not an excluded memory/program type combination, an external
 * object-transforming tool dumps its bytes to a .bin file in the output directory, which is then
 * read back whole. The collected sections are sorted by start address. They are written as data
 * records of up to 255 bytes, with an extended linear address record whenever the upper 16 address
 * bits rise. A single end-of-file record closes the file.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Hex
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
    using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
    using torneTec.Veos.Components.VariableDescriptionHandler.SystemSpecific;
    using torneTec.Veos.Common.Libraries.BuilderTypes.TargetSoftware;

    internal sealed class HexWriter
    {
        /// <summary>
        /// Target file, created or overwritten by WriteHexFile and returned from Write.
        /// </summary>
        private readonly HexFile hexFile;
        /// <summary>
        /// Also receives the dumped per-section .bin files.
        /// </summary>
        private readonly DirectoryInfo outputDirectory;
        private readonly Tracer tracer;

        public HexWriter(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            this.outputDirectory = outputDirectory;
            this.hexFile = new HexFile(fileName, this.outputDirectory);
            this.tracer = tracer;
        }

        /// <summary>
        /// Every section is dumped and read before the hex file is opened, so a failing dump or an
        /// empty selection throws without writing any hex output.
        /// </summary>
        public HexFile Write(
            IReadOnlyDictionary<string, IPostBuildMemorySection> memorySectionsLookup,
            DownloadFile downloadFile,
            IEnumerable<IMemorySection> memorySections)
        {
            new CreatingHexFileMessage().Submit();

            IEnumerable<MemorySectionData> memorySectionData = this.ReadSections(memorySectionsLookup, downloadFile, memorySections);
            WriteHexFile(memorySectionData);
            return this.hexFile;
        }

        /// <summary>
        /// Reads the whole dumped file into memory; a short read throws rather than returning a
        /// partly filled array.
        /// </summary>
        private static byte[] ReadInitialData(string sectionDataFilePath)
        {
            using (FileStream stream = new FileStream(sectionDataFilePath, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader reader = new BinaryReader(stream))
                {
                    byte[] bytes = new byte[reader.BaseStream.Length];
                    int bytesRead = reader.Read(bytes, 0, (int)reader.BaseStream.Length);
                    if (bytesRead != bytes.Length)
                    {
                        throw new InvalidOperationException("Did not read all bytes.");
                    }

                    return bytes;
                }
            }
        }

        /// <summary>
        /// Sums the bytes modulo 256 and negates the sum, so all record bytes plus the checksum add
        /// to zero modulo 256. Example: a sum of 0x16 gives (0x16 ^ 0xFF) + 1 = 0xEA, and 0x16 +
        /// 0xEA = 0x100. A sum of 0 gives 0x100, which truncates to 0.
        /// </summary>
        private static byte CalculateChecksumInTwosComplement(IEnumerable<byte> bytes)
        {
            byte sum = bytes.Aggregate((byte b1, byte b2) => (byte)(b1 + b2));
            return (byte)((sum ^ 0xFF) + 1);
        }

        /// <summary>
        /// High byte first, as all multi-byte record fields are written: 0x1234 becomes {0x12,
        /// 0x34}.
        /// </summary>
        private static byte[] ToBigEndianBytes(ushort value)
        {
            return new byte[]
            {
                (byte)((value & 0xFF00) >> 8),
                (byte)(value & 0xFF),
            };
        }

        private static void WriteEndOfFileRecord(TextWriter textWriter)
        {
            WriteRecord(textWriter, 0, RecordType.EndOfFileRecord, Array.Empty<byte>(), 0, 0);
        }

        /// <summary>
        /// Type 04 record with address field 0, carrying the upper 16 bits that the following data
        /// records' 16-bit addresses extend.
        /// </summary>
        private static void WriteAddressHighWordRecord(TextWriter textWriter, ushort addressHighWord)
        {
            WriteRecord(textWriter, 0, RecordType.ExtendedLinearAddressRecord, ToBigEndianBytes(addressHighWord), 0, 2);
        }

        private static void WriteDataRecord(TextWriter textWriter, ushort addressLowWord, byte[] data, int offset, int length)
        {
            WriteRecord(textWriter, addressLowWord, RecordType.DataRecord, data, offset, length);
        }

        /// <summary>
        /// Lays out length, 16-bit address, type, data and checksum, then writes them as uppercase
        /// hex digits after a colon on one line. The length is cast to a byte, so callers keep it
        /// at 255 or below. The checksum slot is still 0 when the sum is taken, so including it
        /// changes nothing. Example: high word 0x0010 yields ":020000040010EA".
        /// </summary>
        private static void WriteRecord(TextWriter textWriter, ushort address, RecordType recordType, byte[] data, int offset, int length)
        {
            byte[] bytes = new byte[/* Length = */ 1 + /* Address = */ 2 + /* Record type = */ 1 + /* Data */ length + /* Checksum = */ 1];
            bytes[0] = (byte)length; // Length bytes
            Buffer.BlockCopy(ToBigEndianBytes(address), 0, bytes, 1, 2);
            bytes[3] = (byte)recordType;
            Buffer.BlockCopy(data, offset, bytes, 4, length);

            byte checkSum = CalculateChecksumInTwosComplement(bytes);
            bytes[bytes.Length - 1] = checkSum;

            textWriter.WriteLine(":" + BitConverter.ToString(bytes.ToArray()).Replace("-", string.Empty));
        }

        private static int Min(int x, int y, int z)
        {
            return Math.Min(x, Math.Min(y, z));
        }

        /// <summary>
        /// Only sections whose name is in the lookup qualify, and each start address comes from the
        /// post-build entry, not from the section itself.
        /// </summary>
        private IEnumerable<MemorySectionData> ReadSections(
            IReadOnlyDictionary<string, IPostBuildMemorySection> memorySectionsLookup,
            DownloadFile downloadFile,
            IEnumerable<IMemorySection> memorySections)
        {
            List<MemorySectionData> result = new List<MemorySectionData>();
            foreach (IMemorySection section in memorySections)
            {
                if (memorySectionsLookup.TryGetValue(section.Name, out IPostBuildMemorySection postBuildSection))
                {
                    // Skips EEPROM sections of type PRG and FLASH sections of type INDATA,
                    // EEPROMINIT or INCODE; every other combination is dumped.
                    if (!((section.MemoryType == MemoryType.EEPROM && section.PrgType == PrgType.PRG) ||
                        (section.MemoryType == MemoryType.FLASH && (section.PrgType == PrgType.INDATA || section.PrgType == PrgType.EEPROMINIT || section.PrgType == PrgType.INCODE))))
                    {
                        // Both paths go through FileSystem.ToShortPathName before reaching the
                        // tool's command line; the dump file is named after the section.
                        string inputFilePath = FileSystem.ToShortPathName(downloadFile.FullPath, false);
                        string outputFolder = FileSystem.ToShortPathName(this.outputDirectory.FullName, false);
                        string sectionDataFilePath = Path.Combine(outputFolder, section.Name + ".bin");

                        DumpSection(inputFilePath, section.Name, sectionDataFilePath);
                        byte[] initialData = ReadInitialData(sectionDataFilePath);

                        MemorySectionData memorySectionData = new MemorySectionData(initialData, postBuildSection.StartAddress);
                        result.Add(memorySectionData);
                    }
                }
            }

            // Throws when nothing was collected, whether no name matched or all matches were
            // excluded.
            if (result.Count == 0)
            {
                var message = new VariableDescriptionExportFinishedWithErrorsMessage().Submit();
                throw new Exceptions.VariableDescriptionHandlerException(message.MessageText);
            }

            // Ascending start order matters to WriteHexFile, which emits a new address record only
            // when the upper word grows.
            result.Sort((MemorySectionData a, MemorySectionData b) => a.StartAddress.CompareTo(b.StartAddress));
            return result;
        }

        /// <summary>
        /// Runs the tool once and submits the command and exit code as warning messages whatever
        /// the result. On a nonzero exit it reruns with -v up to four times (i from 0 through 3).
        /// Each failed rerun is reported along with whether the input and output files exist, and
        /// the first success stops the loop. If all four reruns fail, a section-not-found error is
        /// thrown.
        /// </summary>
        private void DumpSection(string inputFilePath, string sectionName, string sectionDataFilePath)
        {
            string arguments = $" --dump-section \"{sectionName}\"=\"{sectionDataFilePath}\" \"{inputFilePath}\"";
            int exitCode = Utilities.RunProcess(Utilities.GetObjTransformingExecutable(), arguments, this.tracer);
            new ExternalProcessWarningMessageEx("Running the following command: ").Submit();
            string command = @"objcopy" + arguments;
            new ExternalProcessWarningMessageEx(command).Submit();
            new ExternalProcessWarningMessageEx("Exit code: ").Submit();
            new ExternalProcessWarningMessageEx(exitCode.ToString()).Submit();
            if (exitCode != 0)
            {
                bool sectionNotFound = true;

                const int RetriesAfterFailure = 3;
                for (int i = 0; i <= RetriesAfterFailure; ++i)
                {
                    string argumentsTypial = $" -v --dump-section \"{sectionName}\"=\"{sectionDataFilePath}\" \"{inputFilePath}\"";
                    int exitCodeTypial = Utilities.RunProcess(Utilities.GetObjTransformingExecutable(), argumentsTypial, this.tracer);
                    if (exitCodeTypial != 0)
                    {
                        new ExternalProcessWarningMessageEx("Running the following command: ").Submit();
                        command = @"objcopy" + argumentsTypial;
                        new ExternalProcessWarningMessageEx(command).Submit();
                        new ExternalProcessWarningMessageEx("Exit code: ").Submit();
                        new ExternalProcessWarningMessageEx(exitCodeTypial.ToString()).Submit();
                        if (File.Exists(inputFilePath))
                        {
                            new ExternalProcessWarningMessageEx("File exist: " + inputFilePath).Submit();
                        }
                        else
                        {
                            new ExternalProcessWarningMessageEx("File not exist: " + inputFilePath).Submit();
                        }

                        if (File.Exists(sectionDataFilePath))
                        {
                            new ExternalProcessWarningMessageEx("File exist: " + sectionDataFilePath).Submit();
                        }
                        else
                        {
                            new ExternalProcessWarningMessageEx("File not exist: " + sectionDataFilePath).Submit();
                        }
                    }
                    else
                    {
                        sectionNotFound = false;
                        break;
                    }
                }

                if (sectionNotFound)
                {
                    var message = new MemorySectionNotFoundMessage(sectionDataFilePath).Submit();
                    throw new Exceptions.VariableDescriptionHandlerException(message.MessageText);
                }
            }
        }

        private void WriteHexFile(IEnumerable<MemorySectionData> sections)
        {
            // https://en.wikipedia.org/wiki/Intel_HEX
            using (StreamWriter textWriter = new StreamWriter(this.hexFile.FullPath))
            {
                // -1 is below any ushort, so the first data record is always preceded by an
                // extended linear address record.
                int currentAddressHighWord = -1;
                foreach (MemorySectionData section in sections)
                {
                    int i = 0;
                    while (i < section.InitialData.Length)
                    {
                        // Splits the absolute address into the upper word for the type 04 record
                        // and the lower word for the data record.
                        uint completeAddress = (uint)((ulong)section.StartAddress + (ulong)i);
                        ushort addressHighWord = (ushort)((completeAddress & 0xFFFF0000) >> 16);
                        ushort addressLowWord = (ushort)(completeAddress & 0xFFFF);

                        // Because sections are sorted, a new address record is needed only when
                        // the upper word increases, within a section or between sections.
                        if (addressHighWord > currentAddressHighWord)
                        {
                            WriteAddressHighWordRecord(textWriter, addressHighWord);
                            currentAddressHighWord = addressHighWord;
                        }

                        // Each record is capped at 255 bytes, the rest of the section and the
                        // space left before the low word wraps. Example: a start of 0x0001FFF0
                        // with 40 bytes writes 16 bytes at 0xFFF0, then a type 04 record for
                        // 0x0002 and 24 bytes at 0x0000.
                        int remainingData = section.InitialData.Length - i;
                        int remainingAddressSpace = 0x10000 - addressLowWord;
                        int dataLength = Min(255, remainingData, remainingAddressSpace);
                        WriteDataRecord(textWriter, addressLowWord, section.InitialData, i, dataLength);
                        i += dataLength;
                    }
                }

                // Written once after all sections; a section with no bytes adds no records.
                WriteEndOfFileRecord(textWriter);
            }
        }

        /// <summary>
        /// Values are the type byte written into each hex record.
        /// </summary>
        private enum RecordType : byte
        {
            DataRecord = 0x00,
            EndOfFileRecord = 0x01,
            ExtendedLinearAddressRecord = 0x04,
        }
    }
}
