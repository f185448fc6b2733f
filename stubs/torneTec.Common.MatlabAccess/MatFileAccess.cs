// Stand-in for the P/Invoke layer of torneTec.Common.MatlabAccess (LibmatDllAccess/LibmxDllAccess over
// MATLAB's native libmat and libmx). The calls go to the libmat stand-in, which holds the arrays and
// writes/reads MAT files; LoadLibrary keeps the installation set path the libraries come from.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MathWorks.Libmat;

namespace torneTec.Common.MatlabAccess.MatlabAccessBase.MATFileAccess
{
    public enum MxClassId
    {
        mxSTRUCT_CLASS = 2,
        mxDOUBLE_CLASS = 6,
    }

    public enum MxComplexity
    {
        mxREAL = 0,
        mxCOMPLEX = 1,
    }

    public static class LibmxDllAccess
    {
        // The 32-bit dimension arrays handed out by mxGetDimensions, freed with their mxArray.
        private static readonly Dictionary<IntPtr, IntPtr> s_Dimensions = new Dictionary<IntPtr, IntPtr>();

        public static string LibraryPath { get; private set; }

        public static void LoadLibrary(string installationSetPath) => LibraryPath = installationSetPath;

        /// <summary>
        /// The complexity argument is never passed on, so mxCOMPLEX gives the same real array as
        /// mxREAL here, unlike libmx, where mxCOMPLEX makes the new array complex.
        /// </summary>
        public static IntPtr mxCreateNumericMatrix(ulong m, ulong n, MxClassId classId, MxComplexity complexity) => Mx.CreateNumericArray(new[] { m, n }, (MxClass)classId);

        /// <summary>
        /// numberOfFields is ignored and only the names in fieldNames set the fields, whereas libmx
        /// takes the field count from this argument.
        /// </summary>
        public static IntPtr mxCreateStructMatrix(ulong m, ulong n, int numberOfFields, string[] fieldNames) => Mx.CreateStructMatrix(m, n, fieldNames);

        public static IntPtr mxGetPr(IntPtr array) => Mx.GetData(array);

        public static IntPtr mxGetField(IntPtr structure, ulong index, string fieldName) => Mx.GetField(structure, index, fieldName);

        public static void mxSetField(IntPtr structure, ulong index, string fieldName, IntPtr value) => Mx.SetField(structure, index, fieldName, value);

        public static ulong mxGetNumberOfDimensions(IntPtr array) => (ulong)Mx.GetDimensions(array).Length;

        public static IntPtr mxGetDimensions(IntPtr array)
        {
            lock (s_Dimensions)
            {
                if (!s_Dimensions.TryGetValue(array, out IntPtr dims))
                {
                    ulong[] values = Mx.GetDimensions(array);
                    dims = Marshal.AllocHGlobal(values.Length * sizeof(int));
                    for (int i = 0; i < values.Length; i++)
                    {
                        Marshal.WriteInt32(dims, i * sizeof(int), (int)values[i]);
                    }
                    s_Dimensions[array] = dims;
                }
                return dims;
            }
        }

        public static void mxDestroyArray(IntPtr array)
        {
            lock (s_Dimensions)
            {
                if (s_Dimensions.TryGetValue(array, out IntPtr dims))
                {
                    Marshal.FreeHGlobal(dims);
                    s_Dimensions.Remove(array);
                }
            }
            Mx.Destroy(array);
        }
    }

    public static class LibmatDllAccess
    {
        public static string LibraryPath { get; private set; }

        public static void LoadLibrary(string installationSetPath) => LibraryPath = installationSetPath;

        public static IntPtr matOpen(string fileName, string mode) => Mat.Open(fileName, mode);

        public static IntPtr matGetNextVariable(IntPtr file, out string name) => Mat.GetNextVariable(file, out name);

        public static int matPutVariable(IntPtr file, string name, IntPtr array) => Mat.PutVariable(file, name, array);

        public static int matClose(IntPtr file) => Mat.Close(file);
    }
}
