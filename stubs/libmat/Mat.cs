// Stand-in for MATLAB's libmat (MAT-file access). Files are written in the MAT Level 5 format
// (uncompressed), whatever version the open mode asks for; Level 5 files are read as MATLAB and
// scipy write them (compressed elements, UTF-8/16 text, numbers stored in a smaller type); variables
// of other classes than struct, text and numbers are not handed out.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace MathWorks.Libmat
{
    public static class Mat
    {
        private const int miINT8 = 1, miUINT8 = 2, miINT16 = 3, miUINT16 = 4, miINT32 = 5, miUINT32 = 6,
            miSINGLE = 7, miDOUBLE = 9, miINT64 = 12, miUINT64 = 13, miMATRIX = 14, miCOMPRESSED = 15,
            miUTF8 = 16, miUTF16 = 17;

        private sealed class MatFile
        {
            public string Path;
            public bool Write;
            public List<KeyValuePair<string, IntPtr>> Variables = new List<KeyValuePair<string, IntPtr>>();
            public int Next;
        }

        public static IntPtr Open(string path, string mode)
        {
            // Only a mode starting with "w" gives a file that Close writes; libmat's "u" mode,
            // which opens an existing file for update, is loaded here as a read, and variables put
            // into it are never saved.
            var file = new MatFile { Path = path, Write = mode.StartsWith("w") };
            try
            {
                if (file.Write)
                {
                    File.WriteAllBytes(path, new byte[0]);
                }
                else
                {
                    using (var reader = new BinaryReader(File.OpenRead(path)))
                    {
                        ReadFile(reader, file);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is EndOfStreamException || e is InvalidDataException)
            {
                return IntPtr.Zero;
            }
            return GCHandle.ToIntPtr(GCHandle.Alloc(file));
        }

        public static int PutVariable(IntPtr handle, string name, IntPtr array)
        {
            var file = (MatFile)GCHandle.FromIntPtr(handle).Target;
            // libmat's matPutVariable writes the array to the file at once, replacing any variable
            // of the same name, and leaves the array to the caller. This stub keeps only the
            // handle, adds a second entry for a repeated name and reads the array at Close, so the
            // array must not be destroyed before then.
            file.Variables.Add(new KeyValuePair<string, IntPtr>(name, array));
            return 0;
        }

        /// <summary>The next variable of the file, a new array the caller destroys.</summary>
        public static IntPtr GetNextVariable(IntPtr handle, out string name)
        {
            var file = (MatFile)GCHandle.FromIntPtr(handle).Target;
            if (file.Next >= file.Variables.Count)
            {
                name = null;
                return IntPtr.Zero;
            }
            var variable = file.Variables[file.Next++];
            name = variable.Key;
            return variable.Value;
        }

        public static int Close(IntPtr handle)
        {
            GCHandle gcHandle = GCHandle.FromIntPtr(handle);
            var file = (MatFile)gcHandle.Target;
            if (file.Write)
            {
                using (var writer = new BinaryWriter(File.Create(file.Path)))
                {
                    byte[] text = Encoding.ASCII.GetBytes(("MATLAB 5.0 MAT-file, Platform: " + Environment.OSVersion.Platform + ", Created on: " + DateTime.Now.ToString("ddd MMM dd HH:mm:ss yyyy")).PadRight(116));
                    writer.Write(text, 0, 116);
                    writer.Write(new byte[8]);
                    writer.Write((short)0x0100);
                    writer.Write(Encoding.ASCII.GetBytes("IM"));
                    foreach (var variable in file.Variables)
                    {
                        WriteMatrix(writer, variable.Key, variable.Value);
                    }
                }
            }
            else
            {
                // arrays not handed out are freed with the file
                foreach (var variable in file.Variables.Skip(file.Next))
                {
                    Mx.Destroy(variable.Value);
                }
            }
            gcHandle.Free();
            return 0;
        }

        private static void WriteElement(BinaryWriter writer, int type, byte[] data)
        {
            writer.Write(type);
            writer.Write(data.Length);
            writer.Write(data);
            writer.Write(new byte[(8 - data.Length % 8) % 8]);
        }

        private static byte[] Matrix(string name, IntPtr handle)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            MxArray array = Mx.Get(handle);
            if (array == null)
            {
                return new byte[0];
            }
            WriteElement(writer, miUINT32, BitConverter.GetBytes((uint)array.ClassId).Concat(new byte[4]).ToArray());
            WriteElement(writer, miINT32, array.Dims.SelectMany(d => BitConverter.GetBytes((int)d)).ToArray());
            WriteElement(writer, miINT8, Encoding.ASCII.GetBytes(name));
            if (array.ClassId == MxClass.Struct)
            {
                const int nameLength = 64;
                WriteElement(writer, miINT32, BitConverter.GetBytes(nameLength));
                WriteElement(writer, miINT8, array.FieldNames.SelectMany(f => Encoding.ASCII.GetBytes(f).Concat(new byte[nameLength - f.Length])).ToArray());
                foreach (IntPtr value in array.FieldValues)
                {
                    byte[] field = Matrix("", value);
                    writer.Write(miMATRIX);
                    writer.Write(field.Length);
                    writer.Write(field);
                }
            }
            else
            {
                var data = new byte[array.DataBytes];
                Marshal.Copy(array.Data, data, 0, data.Length);
                WriteElement(writer, DataType(array.ClassId), data);
            }
            return stream.ToArray();
        }

        private static void WriteMatrix(BinaryWriter writer, string name, IntPtr handle)
        {
            byte[] matrix = Matrix(name, handle);
            writer.Write(miMATRIX);
            writer.Write(matrix.Length);
            writer.Write(matrix);
        }

        private static int DataType(MxClass classId)
        {
            switch (classId)
            {
                case MxClass.Double: return miDOUBLE;
                case MxClass.Single: return miSINGLE;
                case MxClass.Int8: return miINT8;
                case MxClass.UInt8: case MxClass.Logical: return miUINT8;
                case MxClass.Int16: return miINT16;
                case MxClass.UInt16: case MxClass.Char: return miUINT16;
                case MxClass.Int32: return miINT32;
                case MxClass.UInt32: return miUINT32;
                case MxClass.Int64: return miINT64;
                case MxClass.UInt64: return miUINT64;
                default: throw new ArgumentException("Cannot store class " + classId);
            }
        }

        private static void ReadFile(BinaryReader reader, MatFile file)
        {
            byte[] header = reader.ReadBytes(128);
            if (header.Length < 128 || header[126] != 'I' || header[127] != 'M')
            {
                throw new InvalidDataException("Not a little-endian MAT Level 5 file.");
            }
            ReadElements(reader, file);
        }

        private static void ReadElements(BinaryReader reader, MatFile file)
        {
            while (reader.BaseStream.Position < reader.BaseStream.Length)
            {
                int type = reader.ReadInt32();
                int size = reader.ReadInt32();
                byte[] data = reader.ReadBytes(size);
                if (type == miMATRIX)
                {
                    IntPtr array = ReadMatrix(data, out string name);
                    if (array != IntPtr.Zero)
                    {
                        file.Variables.Add(new KeyValuePair<string, IntPtr>(name, array));
                    }
                }
                else if (type == miCOMPRESSED)
                {
                    // a zlib stream (2-byte header, deflate data, checksum) holding whole elements
                    var inflated = new MemoryStream();
                    using (var deflate = new DeflateStream(new MemoryStream(data, 2, data.Length - 2), CompressionMode.Decompress))
                    {
                        deflate.CopyTo(inflated);
                    }
                    inflated.Position = 0;
                    ReadElements(new BinaryReader(inflated), file);
                    continue;
                }
                reader.ReadBytes((8 - size % 8) % 8);
            }
        }

        private static byte[] ReadElement(BinaryReader reader, out int type)
        {
            int tag = reader.ReadInt32();
            if ((tag >> 16) != 0)
            {
                // small data element: size in the upper half, data in the next four bytes
                type = tag & 0xFFFF;
                byte[] small = reader.ReadBytes(4);
                return small.Take(tag >> 16).ToArray();
            }
            type = tag;
            int size = reader.ReadInt32();
            byte[] data = reader.ReadBytes(size);
            if (type != miMATRIX)
            {
                reader.ReadBytes((8 - size % 8) % 8);
            }
            return data;
        }

        private static IntPtr ReadMatrix(byte[] matrix, out string name)
        {
            name = "";
            if (matrix.Length == 0)
            {
                return IntPtr.Zero;
            }
            var reader = new BinaryReader(new MemoryStream(matrix));
            // Only the class byte of the flags element is read, so the complex flag is never
            // checked. A complex variable comes back holding only its real part, where libmat also
            // gives the imaginary part.
            var classId = (MxClass)(ReadElement(reader, out _)[0]);
            byte[] dimBytes = ReadElement(reader, out _);
            ulong[] dims = Enumerable.Range(0, dimBytes.Length / 4).Select(i => (ulong)BitConverter.ToInt32(dimBytes, i * 4)).ToArray();
            name = Encoding.ASCII.GetString(ReadElement(reader, out _));
            if (classId != MxClass.Struct && (classId < MxClass.Logical || classId == MxClass.Void || classId > MxClass.UInt64))
            {
                // a class not read here (cell, object, sparse, function, ...) is not handed out
                return IntPtr.Zero;
            }
            if (classId == MxClass.Struct)
            {
                int nameLength = BitConverter.ToInt32(ReadElement(reader, out _), 0);
                byte[] names = ReadElement(reader, out _);
                var fieldNames = Enumerable.Range(0, names.Length / nameLength)
                    .Select(i => Encoding.ASCII.GetString(names, i * nameLength, nameLength).TrimEnd('\0')).ToList();
                IntPtr handle = Mx.CreateStructMatrix(dims[0], dims.Skip(1).Aggregate(1UL, (a, b) => a * b), fieldNames);
                MxArray array = Mx.Get(handle);
                for (int i = 0; i < array.FieldValues.Count; i++)
                {
                    byte[] field = ReadElement(reader, out _);
                    array.FieldValues[i] = ReadMatrix(field, out _);
                }
                return handle;
            }
            byte[] data = ReadElement(reader, out int dataType);
            IntPtr numeric = Mx.CreateNumericArray(dims, classId);
            MxArray target = Mx.Get(numeric);
            if (dataType == DataType(classId))
            {
                Marshal.Copy(data, 0, target.Data, Math.Min(data.Length, target.DataBytes));
            }
            else if (classId == MxClass.Char && (dataType == miUINT8 || dataType == miUTF8 || dataType == miUTF16))
            {
                char[] chars = (dataType == miUTF16 ? Encoding.Unicode : Encoding.UTF8).GetString(data).ToCharArray();
                Marshal.Copy(chars, 0, target.Data, Math.Min(chars.Length, (int)target.NumberOfElements));
            }
            else if (classId != MxClass.Char && StoredSize(dataType) > 0)
            {
                // MATLAB stores numbers in the smallest type that holds them
                int count = Math.Min(data.Length / StoredSize(dataType), (int)target.NumberOfElements);
                byte[] values = Enumerable.Range(0, count).SelectMany(i => ToClass(Stored(data, i, dataType), classId)).ToArray();
                Marshal.Copy(values, 0, target.Data, values.Length);
            }
            else
            {
                throw new InvalidDataException("Unsupported storage type " + dataType + " for class " + classId + ".");
            }
            return numeric;
        }

        private static int StoredSize(int dataType)
        {
            switch (dataType)
            {
                case miINT8: case miUINT8: return 1;
                case miINT16: case miUINT16: return 2;
                case miINT32: case miUINT32: case miSINGLE: return 4;
                case miDOUBLE: case miINT64: case miUINT64: return 8;
                default: return 0;
            }
        }

        private static double Stored(byte[] data, int index, int dataType)
        {
            int offset = index * StoredSize(dataType);
            switch (dataType)
            {
                case miINT8: return (sbyte)data[offset];
                case miUINT8: return data[offset];
                case miINT16: return BitConverter.ToInt16(data, offset);
                case miUINT16: return BitConverter.ToUInt16(data, offset);
                case miINT32: return BitConverter.ToInt32(data, offset);
                case miUINT32: return BitConverter.ToUInt32(data, offset);
                case miSINGLE: return BitConverter.ToSingle(data, offset);
                case miINT64: return BitConverter.ToInt64(data, offset);
                case miUINT64: return BitConverter.ToUInt64(data, offset);
                default: return BitConverter.ToDouble(data, offset);
            }
        }

        private static byte[] ToClass(double value, MxClass classId)
        {
            switch (classId)
            {
                case MxClass.Double: return BitConverter.GetBytes(value);
                case MxClass.Single: return BitConverter.GetBytes((float)value);
                case MxClass.Int8: return new[] { (byte)(sbyte)value };
                case MxClass.UInt8: case MxClass.Logical: return new[] { (byte)value };
                case MxClass.Int16: return BitConverter.GetBytes((short)value);
                case MxClass.UInt16: return BitConverter.GetBytes((ushort)value);
                case MxClass.Int32: return BitConverter.GetBytes((int)value);
                case MxClass.UInt32: return BitConverter.GetBytes((uint)value);
                case MxClass.Int64: return BitConverter.GetBytes((long)value);
                default: return BitConverter.GetBytes((ulong)value);
            }
        }
    }
}
