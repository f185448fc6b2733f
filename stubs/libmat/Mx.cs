// Stand-in for MATLAB's libmx (the mxArray API): arrays live as managed objects reached through
// handles; numeric data and returned strings live in unmanaged memory, as the native library hands
// out raw pointers to them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace MathWorks.Libmat
{
    /// <summary>Class ids as libmx numbers them (mxClassID).</summary>
    public enum MxClass
    {
        Unknown = 0, Cell = 1, Struct = 2, Logical = 3, Char = 4, Void = 5, Double = 6, Single = 7,
        Int8 = 8, UInt8 = 9, Int16 = 10, UInt16 = 11, Int32 = 12, UInt32 = 13, Int64 = 14, UInt64 = 15,
    }

    /// <summary>One mxArray.</summary>
    public sealed class MxArray
    {
        internal MxClass ClassId;
        internal ulong[] Dims;
        internal IntPtr Data;
        internal int DataBytes;
        internal List<string> FieldNames = new List<string>();
        internal List<IntPtr> FieldNamePointers = new List<IntPtr>();
        // struct values: element-major, element * FieldNames.Count + field
        internal List<IntPtr> FieldValues = new List<IntPtr>();

        internal ulong NumberOfElements => Dims.Aggregate(1UL, (a, b) => a * b);
    }

    public static class Mx
    {
        public static int ElementSize(MxClass classId)
        {
            switch (classId)
            {
                case MxClass.Double: case MxClass.Int64: case MxClass.UInt64: return 8;
                case MxClass.Single: case MxClass.Int32: case MxClass.UInt32: return 4;
                case MxClass.Int16: case MxClass.UInt16: case MxClass.Char: return 2;
                case MxClass.Int8: case MxClass.UInt8: case MxClass.Logical: return 1;
                default: throw new ArgumentException("Not a numeric class: " + classId);
            }
        }

        internal static MxArray Get(IntPtr handle) => handle == IntPtr.Zero ? null : (MxArray)GCHandle.FromIntPtr(handle).Target;

        internal static IntPtr Handle(MxArray array) => GCHandle.ToIntPtr(GCHandle.Alloc(array));

        public static IntPtr CreateNumericArray(ulong[] dims, MxClass classId)
        {
            var array = new MxArray { ClassId = classId, Dims = dims.ToArray() };
            array.DataBytes = checked((int)array.NumberOfElements * ElementSize(classId));
            array.Data = Marshal.AllocHGlobal(Math.Max(array.DataBytes, 1));
            Marshal.Copy(new byte[array.DataBytes], 0, array.Data, array.DataBytes);
            return Handle(array);
        }

        public static IntPtr CreateString(string value)
        {
            IntPtr handle = CreateNumericArray(new ulong[] { 1, (ulong)(value ?? "").Length }, MxClass.Char);
            Marshal.Copy((value ?? "").ToCharArray(), 0, Get(handle).Data, (value ?? "").Length);
            return handle;
        }

        public static IntPtr CreateStructMatrix(ulong m, ulong n, IEnumerable<string> fieldNames)
        {
            var array = new MxArray { ClassId = MxClass.Struct, Dims = new[] { m, n } };
            IntPtr handle = Handle(array);
            foreach (string name in fieldNames ?? Enumerable.Empty<string>())
            {
                AddField(handle, name);
            }
            return handle;
        }

        public static int AddField(IntPtr structure, string name)
        {
            // libmx's mxAddField returns -1 for a non-struct array or an unusable name; this stub
            // checks neither and always returns the new field's number.
            MxArray array = Get(structure);
            int fieldCount = array.FieldNames.Count;
            var values = new List<IntPtr>();
            for (ulong element = 0; element < array.NumberOfElements; element++)
            {
                values.AddRange(array.FieldValues.Skip((int)element * fieldCount).Take(fieldCount));
                values.Add(IntPtr.Zero);
            }
            array.FieldValues = values;
            array.FieldNames.Add(name);
            array.FieldNamePointers.Add(Utf8(name));
            return fieldCount;
        }

        public static int GetNumberOfFields(IntPtr structure) => Get(structure).FieldNames.Count;

        /// <summary>
        /// A field number out of range throws here, where libmx's mxGetFieldNameByNumber returns
        /// NULL.
        /// </summary>
        public static IntPtr GetFieldNameByNumber(IntPtr structure, int number) => Get(structure).FieldNamePointers[number];

        public static IntPtr GetField(IntPtr structure, ulong index, string name)
        {
            MxArray array = Get(structure);
            int field = array.FieldNames.IndexOf(name);
            if (array.ClassId != MxClass.Struct || field < 0 || index >= array.NumberOfElements)
            {
                return IntPtr.Zero;
            }
            return array.FieldValues[(int)index * array.FieldNames.Count + field];
        }

        public static void SetFieldByNumber(IntPtr structure, ulong index, int field, IntPtr value)
        {
            MxArray array = Get(structure);
            array.FieldValues[(int)index * array.FieldNames.Count + field] = value;
        }

        public static void SetField(IntPtr structure, ulong index, string name, IntPtr value)
        {
            int field = Get(structure).FieldNames.IndexOf(name);
            if (field >= 0)
            {
                SetFieldByNumber(structure, index, field, value);
            }
        }

        public static MxClass GetClassId(IntPtr array) => Get(array).ClassId;

        public static ulong GetNumberOfElements(IntPtr array) => Get(array).NumberOfElements;

        public static IntPtr GetData(IntPtr array) => Get(array).Data;

        public static ulong[] GetDimensions(IntPtr array) => Get(array).Dims.ToArray();

        public static string GetString(IntPtr array)
        {
            MxArray mx = Get(array);
            var chars = new char[mx.NumberOfElements];
            Marshal.Copy(mx.Data, chars, 0, chars.Length);
            return new string(chars);
        }

        /// <summary>A NUL-terminated UTF-8 copy in unmanaged memory, freed with <see cref="Free"/>.</summary>
        public static IntPtr Utf8(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value + "\0");
            IntPtr pointer = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, pointer, bytes.Length);
            return pointer;
        }

        public static void Free(IntPtr pointer) => Marshal.FreeHGlobal(pointer);

        /// <summary>Frees the array and every array held in its fields.</summary>
        public static void Destroy(IntPtr handle)
        {
            MxArray array = Get(handle);
            if (array == null)
            {
                return;
            }
            foreach (IntPtr child in array.FieldValues)
            {
                Destroy(child);
            }
            foreach (IntPtr name in array.FieldNamePointers)
            {
                Marshal.FreeHGlobal(name);
            }
            if (array.Data != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(array.Data);
            }
            GCHandle.FromIntPtr(handle).Free();
        }
    }
}
