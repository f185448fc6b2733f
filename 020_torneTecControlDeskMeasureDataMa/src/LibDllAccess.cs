/*
 * Gives the rest of the code MATLAB C API names and forwards each call to the Mx and Mat classes
 * of MathWorks.Libmat. Arrays, structs and files are passed as nint handles, which the caller must
 * release with mxDestroyArray, mxFree or matClose. Each LoadLibrary only records the installation
 * set path in LibraryPath; no library is loaded. MarshalUtf8 turns native UTF-8 text into strings.
 */
using System;
using MathWorks.Libmat;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    /// <summary>
    /// Access to MATLAB's libmx (mxArray API). The functions go to the libmat stand-in, which holds
    /// the arrays; LoadLibrary keeps the installation set path the libraries come from.
    /// </summary>
    internal static class LibmxDllAccess
    {
        /// <summary>
        /// This is null until LoadLibrary is called.
        /// </summary>
        internal static string LibraryPath { get; private set; }

        public static void LoadLibrary(string installationSetPath) => LibraryPath = installationSetPath;

        public static void mxDestroyArray(nint array) => Mx.Destroy(array);
        public static MxClassId mxGetClassID(nint array) => (MxClassId)Mx.GetClassId(array);
        /// <summary>
        /// Compares the text of the class id with className, ignoring case, so "DOUBLE" and
        /// "double" match the same id.
        /// </summary>
        public static bool mxIsClass(nint array, string className) => string.Equals(Mx.GetClassId(array).ToString(), className, StringComparison.OrdinalIgnoreCase);
        public static nint mxGetPr(nint array) => Mx.GetData(array);
        /// <summary>
        /// Returns a native pointer that Mx.Utf8 made from the array's string, not a managed
        /// string.
        /// </summary>
        public static nint mxArrayToUTF8String(nint array) => Mx.Utf8(Mx.GetString(array));
        public static void mxFree(nint pointer) => Mx.Free(pointer);
        public static ulong mxGetNumberOfElements(nint array) => Mx.GetNumberOfElements(array);
        /// <summary>
        /// Reads the named field of the struct element at the given index.
        /// </summary>
        public static nint mxGetField(nint structure, ulong index, string fieldName) => Mx.GetField(structure, index, fieldName);
        public static int mxGetNumberOfFields(nint structure) => Mx.GetNumberOfFields(structure);
        public static nint mxGetFieldNameByNumber(nint structure, int number) => Mx.GetFieldNameByNumber(structure, number);
        public static void mxSetField(nint structure, ulong index, string fieldName, nint value) => Mx.SetField(structure, index, fieldName, value);
        /// <summary>
        /// The field number can come from mxAddField, and index picks the element of a struct
        /// array.
        /// </summary>
        public static void mxSetFieldByNumber(nint structure, ulong index, int fieldNumber, nint value) => Mx.SetFieldByNumber(structure, index, fieldNumber, value);
        public static int mxAddField(nint structure, string fieldName) => Mx.AddField(structure, fieldName);
        public static nint mxCreateString(string value) => Mx.CreateString(value);
        /// <summary>
        /// Creates an m by n struct whose fields are given by fieldNames.
        /// </summary>
        public static nint mxCreateStructMatrix(ulong m, ulong n, int numberOfFields, string[] fieldNames) => Mx.CreateStructMatrix(m, n, fieldNames);
        public static nint mxCreateNumericArray(ulong numberOfDimensions, ulong[] dims, MxClassId classId, MxComplexity complexity) => Mx.CreateNumericArray(dims, (MxClass)classId);
        /// <summary>
        /// A matrix is created as a numeric array with dimensions { m, n }.
        /// </summary>
        public static nint mxCreateNumericMatrix(ulong m, ulong n, MxClassId classId, MxComplexity complexity) => Mx.CreateNumericArray(new[] { m, n }, (MxClass)classId);
        /// <summary>
        /// The class is fixed to MxClass.Double.
        /// </summary>
        public static nint mxCreateDoubleMatrix(ulong m, ulong n, MxComplexity complexity) => Mx.CreateNumericArray(new[] { m, n }, MxClass.Double);
    }

    /// <summary>
    /// Access to MATLAB's libmat (MAT-file API).
    /// </summary>
    internal static class LibmatDllAccess
    {
        internal static string LibraryPath { get; private set; }

        public static void LoadLibrary(string installationSetPath) => LibraryPath = installationSetPath;

        public static nint matOpen(string fileName, string mode) => Mat.Open(fileName, mode);
        /// <summary>
        /// Returns the next array handle and gives its variable name through name.
        /// </summary>
        public static nint matGetNextVariable(nint file, out string name) => Mat.GetNextVariable(file, out name);
        public static int matPutVariable(nint file, string name, nint array) => Mat.PutVariable(file, name, array);
        public static int matClose(nint file) => Mat.Close(file);
    }

    /// <summary>
    /// Access to MATLAB's internationalization library, which libmat needs initialized.
    /// </summary>
    internal static class Libmwi18nDllAccess
    {
        internal static string LibraryPath { get; private set; }

        public static void LoadLibrary(string installationSetPath) => LibraryPath = installationSetPath;

        public static void i18n_init()
        {
        }
    }

    /// <summary>
    /// Reads NUL-terminated UTF-8 strings from native memory (Marshal.PtrToStringUTF8 is missing on .NET Framework).
    /// </summary>
    internal static class MarshalUtf8
    {
        /// <summary>
        /// Counts bytes with ReadByte until the first zero byte, copies that many, and decodes them
        /// as UTF-8. For example, three text bytes followed by a NUL give a length of 3. A zero
        /// pointer returns null, and an immediate NUL returns an empty string.
        /// </summary>
        public static string PtrToStringUTF8(nint pointer)
        {
            if (pointer == IntPtr.Zero)
            {
                return null;
            }
            int length = 0;
            while (System.Runtime.InteropServices.Marshal.ReadByte(pointer, length) != 0)
            {
                length++;
            }
            byte[] bytes = new byte[length];
            System.Runtime.InteropServices.Marshal.Copy(pointer, bytes, 0, length);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }
    }
}
