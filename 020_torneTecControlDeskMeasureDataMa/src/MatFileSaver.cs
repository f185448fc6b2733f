/*
 * Converts an in-memory measurement into one MATLAB struct and writes it to a MAT file through the
 * native mx and mat libraries. Save first computes how many X entries (master axes with scalar or
 * array signals) and Y entries (one per scalar element) are needed. It then calls CreateStructs,
 * FillInfoStructure, FillXAxisArray, FillSignalArray and CreateAndFillDescriptions in that order
 * to build the struct tree, and WriteToFile stores the tree under a name derived from the final
 * file name. The native handles and the two counts are instance fields shared by these steps, so
 * the counts must be set before CreateStructs runs and CreateStructs must run before any fill
 * method. Failures detected here are thrown as MatException and turned into messages in the
 * returned FileTypeResult, and Save destroys the root struct before returning.
 */
using torneTec.Common.Configuration;
using torneTec.Common.DataTypes;
using torneTec.Common.MessageHandler;
using torneTec.Common.ServiceProvider;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using BaseType = torneTec.Common.VariableFramework.VariableDescriptionModel.BaseType;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType.Messages;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.PropertyClasses;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Utils;
using torneTec.SignalStream;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using static torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Utils.IndexCalculator;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    /// <summary>
    /// Converter class for saving <see cref="MeasurementFile">MeasurementFile</see> to mat file.
    /// </summary>
    internal partial class MatFileSaver
    {
        #region Member variables 
        /// <summary>
        /// Path the MAT file is actually written to; Save sets it and WriteToFile reads it.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Path the file ends up at after renaming; only its file name is used, to derive the
        /// variable name stored in the MAT file.
        /// </summary>
        private string finalFilePath;

        /// <summary>
        /// Top-level field names; mxSetField on mainStructure needs each name listed here, except
        /// Description, which CreateAndFillDescriptions adds later with mxAddField.
        /// </summary>
        private readonly string[] mainStructureFieldNames = { "Info", "X", "Y" };
        private readonly string[] infoStructureFieldNames = { "RevisionMajor", "RevisionMinor", "MeasurementID" };
        /// <summary>
        /// Field names of each X entry; the array length is also the field count passed to
        /// mxCreateStructMatrix.
        /// </summary>
        private readonly string[] xAxisFieldNames = { "Name", "Type", "Data", "Unit", "Raster" };
        /// <summary>
        /// Field names of each Y entry; FillSignalArray sets all 16 of them for every element it
        /// writes.
        /// </summary>
        private readonly string[] signalFieldNames = { "Name", "Type", "Data", "Unit", "Raster", "Device", "XIndex", "DownSampling", "Description",
            "DisplayIdentifier", "Path", "Flags", "Min", "Max", "MinWeak", "MaxWeak" };

        /// <summary>
        /// Handles to native MATLAB arrays. The info, X, Y and Description structs are attached as
        /// fields of mainStructure, so destroying mainStructure in Save releases the whole tree.
        /// </summary>
        private IntPtr mainStructure;
        private IntPtr mxArrayInfo;
        private IntPtr mxArrayXAxis;
        private IntPtr mxArrayYAxis;
        private IntPtr mxArrayDescription;

        /// <summary>
        /// Sizes of the X and Y struct arrays. Save computes them before CreateStructs allocates
        /// the arrays, and FillSignalArray must produce exactly signalCount entries.
        /// </summary>
        private ulong xAxisCount;
        private ulong signalCount;

        #endregion

        #region Public methods

        /// <summary>
        /// Saves the measurement file as mat file
        /// </summary>
        /// <param name="filePath">The full file path</param>
        /// <param name="finalFilePath">The target path for the file after (re)naming</param>
        /// <param name="file">The measurement file object</param>
        /// <returns><see cref="FileTypeResult">FileTypeResult</see></returns>
        public FileTypeResult Save(string filePath, string finalFilePath, MeasurementFile file)
        {
            this.filePath = filePath;
            this.finalFilePath = finalFilePath;

            List<BaseMessage> messageList = new List<BaseMessage>();

            try
            {
                // Only master axes with at least one scalar or array signal become X entries. The
                // same filtered list goes to both fill methods, so the 1-based XIndex written for
                // each signal points at the matching X element.
                List <MasterAxis> masterAxes = file.Platforms.SelectMany(p => p.MasterAxes).Where(m => m.Signals.Any(s => s is ScalarSignal || s is ArraySignal)).ToList();
                xAxisCount = (ulong)masterAxes.Count;
                // One Y entry per scalar value: an array signal counts each element, a scalar
                // signal counts one and other signals count none. For example, an axis with one
                // scalar signal and a 2x3 array signal yields 1 + 6 = 7 entries. This must match
                // the element loop in FillSignalArray.
                signalCount = (ulong)masterAxes.Sum(m => m.Signals.Sum(s =>
                {
                    return s switch
                    {
                        ArraySignal arraySignal => arraySignal.ArrayVariable.Elements.Count,
                        ScalarSignal _ => 1,
                        _ => 0,
                    };
                }));

                // The order matters: the structs must exist before they are filled, and
                // WriteToFile stores the finished tree.
                CreateStructs();
                FillInfoStructure();
                FillXAxisArray(masterAxes);
                FillSignalArray(masterAxes);
                CreateAndFillDescriptions(file);

                WriteToFile();
            }
            catch (MatException ex)
            {
                // A nonzero Win32 code, as WriteToFile passes, adds the system's text for that
                // code ahead of the specific message and the general save failure message.
                if (ex.Win32ErrorCode != 0)
                {
                    string errorMessage = new Win32Exception(ex.Win32ErrorCode).Message;
                    messageList.Add(new IDS_SYSTEM(ex.Win32ErrorCode, errorMessage));
                }

                messageList.Add(ex.BaseMessage);
                messageList.Add(new IDS_SAVE_FILE(filePath));
            }
            catch (OutOfMemoryException ex)
            {
                // Out-of-memory is reported as a system message plus the save failure message;
                // other exception types are not caught here.
                messageList.Add(new IDS_SYSTEM(ex.HResult, ex.Message));
                messageList.Add(new IDS_SAVE_FILE(filePath));
            }

            // Runs on success and after a caught failure. Destroying the root also frees every
            // array attached to it with mxSetField, because the mx API destroys struct fields
            // recursively.
            LibmxDllAccess.mxDestroyArray(mainStructure);

            // Returns the input measurement file with the collected messages; the list stays empty
            // when no exception was caught.
            return new FileTypeResult(messageList, file);
        }

        #endregion

        #region Helpermethods

        /// <summary>
        /// Create an matlab-array with int32-data
        /// </summary>
        /// <param name="value">int value</param>
        /// <returns>pointer to the matlab-array</returns>
        private static IntPtr CreateInt32(int value)
        {
            // A one-element numeric array holds a single scalar. CheckStructureCreated turns a
            // null handle or null data pointer into a MatException.
            ulong[] dims = new ulong[] { 1 };
            IntPtr ptr = LibmxDllAccess.mxCreateNumericArray(1, dims, MxClassId.Int32, MxComplexity.Real);
            CheckStructureCreated(ptr);
            IntPtr ptrData = LibmxDllAccess.mxGetPr(ptr);
            CheckStructureCreated(ptrData);
            Marshal.WriteInt32(ptrData, value);

            return ptr;
        }

        /// <summary>
        /// Create an matlab-array with uint64-data
        /// </summary>
        /// <param name="value">ulong value</param>
        /// <returns>pointer to the matlab-array</returns>
        private static IntPtr CreateUInt64(ulong value)
        {
            ulong[] dims = new ulong[] { 1 };
            IntPtr ptr = LibmxDllAccess.mxCreateNumericArray(1, dims, MxClassId.UInt64, MxComplexity.Real);
            CheckStructureCreated(ptr);
            IntPtr ptrData = LibmxDllAccess.mxGetPr(ptr);
            CheckStructureCreated(ptrData);
            // Marshal has no unsigned write, so the value is cast to Int64; in the default
            // unchecked context the cast keeps the bit pattern, so values above long.MaxValue are
            // stored unchanged.
            Marshal.WriteInt64(ptrData, (Int64)value);

            return ptr;
        }

        /// <summary>
        /// Create an matlab-array with double-data
        /// </summary>
        /// <param name="value">double value</param>
        /// <returns>pointer to the matlab-array</returns>
        private static IntPtr CreateDouble(double value)
        {
            ulong[] dims = new ulong[] { 1 };
            IntPtr ptr = LibmxDllAccess.mxCreateNumericArray(1, dims, MxClassId.Double, MxComplexity.Real);
            CheckStructureCreated(ptr);
            IntPtr ptrData = LibmxDllAccess.mxGetPr(ptr);
            CheckStructureCreated(ptrData);
            // The double is written through its 64-bit pattern, which stores the same eight bytes
            // a direct double write would.
            Marshal.WriteInt64(ptrData, BitConverter.DoubleToInt64Bits(value));

            return ptr;
        }

        /// <summary>
        /// Create an matlab-array with string-data
        /// </summary>
        /// <param name="value">string value</param>
        /// <returns>pointer to the matlab-array</returns>
        private static IntPtr CreateString(string value)
        {
            IntPtr ptr = LibmxDllAccess.mxCreateString(value);
            CheckStructureCreated(ptr);

            return ptr;
        }

        /// <summary>
        /// Check if any matlab-structure-creation-method failed
        /// </summary>
        /// <param name="ptr">pointer to the matlab-array</param>
        /// <exception cref="MatException">MatException with message IDS_CREATE_MATLAB_STRUCTURE</exception>
        private static void CheckStructureCreated(IntPtr ptr)
        {
            // Called after the native allocations and data-pointer lookups above, so a zero handle
            // stops the save with IDS_CREATE_MATLAB_STRUCTURE instead of being attached as a
            // field.
            if (ptr == IntPtr.Zero)
            {
                throw new MatException(new IDS_CREATE_MATLAB_STRUCTURE());
            }
        }

        /// <summary>
        /// Create a matlab-array with double-data (if conversion is necessary) or a corresponding matlab-array-type for the given 
        /// <see cref="BaseType">data type</see> and fill it with the given <paramref name="convertedValueArray"/> or <paramref name="sourceByteArray"/> 
        /// </summary>
        /// <param name="convertedValueArray">The values converted to double</param>
        /// <param name="sourceByteArray">The original fetched package</param>
        /// <param name="baseType">BaseType of the fetched package</param>
        /// <param name="itemCount">Count of the fetched items i.e. the remaining values within the ByteArray</param>
        /// <param name="indexInRecord">The index of the current item (row) to extract in the given array</param>
        /// <param name="recordItemCount">The size of one record (=row)</param>
        /// <param name="scaling">Scaling of the variable</param>
        /// <returns>pointer to the matlab-array</returns>
        private static IntPtr CreateAndFillDataArray(double[] convertedValueArray, byte[] sourceByteArray, BaseType baseType, ulong itemCount, IScaling scaling, int indexInRecord = 0, int recordItemCount = 1)
        {
            IntPtr ptr;
            // Zero samples produce an empty 0x0 double matrix, whatever the type or scaling.
            if (itemCount > 0)
            {
                // When the scaling requires conversion, the data are stored as doubles taken from
                // convertedValueArray. Otherwise the raw bytes are copied into an array of the
                // native class that matches baseType, so their layout must already match that
                // class. The result is a 1 x itemCount row vector.
                NumericValueConverter converter = new NumericValueConverter(scaling);
                ptr = LibmxDllAccess.mxCreateNumericMatrix(1, itemCount, (converter.IsConversionRequired ? MxClassId.Double : MapBaseToMatType(baseType)), MxComplexity.Real);
                CheckStructureCreated(ptr);
                IntPtr ptrData = LibmxDllAccess.mxGetPr(ptr);
                CheckStructureCreated(ptrData);
                if (converter.IsConversionRequired)
                {
                    // For interleaved array records, every recordItemCount-th value starting at
                    // indexInRecord is picked. Example: recordItemCount 3, indexInRecord 1 and
                    // itemCount 4 select indexes 1, 4, 7 and 10.
                    if(recordItemCount > 1)
                    {
                        double[] tempArray = new double[itemCount];
                        for (int i = 0; i < (int)itemCount; i++)
                        {
                            tempArray[i] = convertedValueArray[recordItemCount * i + indexInRecord];
                        }
                        convertedValueArray = tempArray;
                    }
                    // With recordItemCount 1 the whole array is copied, so its length must not
                    // exceed itemCount.
                    Marshal.Copy(convertedValueArray, 0, ptrData, convertedValueArray.Length);
                }
                else
                {
                    if (recordItemCount > 1)
                    {
                        // Same selection on raw bytes. Example: with 4-byte items, recordItemCount
                        // 3, indexInRecord 1 and itemCount 4, the buffer is 16 bytes and i takes
                        // 0, 4, 8 and 12. The source offsets 3*i+4 are then 4, 16, 28 and 40,
                        // which is the second item of each 12-byte record.
                        int itemSizeInByte = (int)TypeInfos.GetNumericTypeInfo(baseType).SizeInBytes;
                        byte[] tempArray = new byte[(int)itemCount * itemSizeInByte];
                        int startIndex =  indexInRecord * itemSizeInByte;
                        for (int i = 0; i < tempArray.Length; i += itemSizeInByte)
                        {
                            Array.Copy(sourceByteArray, recordItemCount * i + startIndex, tempArray, i, itemSizeInByte);
                        }
                        sourceByteArray = tempArray;
                    }
                    Marshal.Copy(sourceByteArray, 0, ptrData, sourceByteArray.Length);
                }
            }
            else
            {
                ptr = LibmxDllAccess.mxCreateDoubleMatrix(0, 0, MxComplexity.Real);
            }
            return ptr;
        }

        /// <summary>
        /// Get the corresponding matlab-array-type of datatype
        /// </summary>
        /// <param name="baseType">the dataype to migrate</param>
        /// <returns>corresponding matlab-array-type</returns>
        /// <exception cref="MatException">MatException with message IDS_UNKNOWN_DATATYPE</exception>
        private static MxClassId MapBaseToMatType(BaseType baseType)
        {
            // Only the ten numeric base types map to a MATLAB class; any other type throws, and
            // Save reports it as messages.
            return baseType switch
            {
                BaseType.Float => MxClassId.Single,
                BaseType.Double => MxClassId.Double,
                BaseType.Int8 => MxClassId.Int8,
                BaseType.UInt8 => MxClassId.UInt8,
                BaseType.Int16 => MxClassId.Int16,
                BaseType.UInt16 => MxClassId.UInt16,
                BaseType.Int32 => MxClassId.Int32,
                BaseType.UInt32 => MxClassId.UInt32,
                BaseType.Int64 => MxClassId.Int64,
                BaseType.UInt64 => MxClassId.UInt64,
                _ => throw new MatException(new IDS_UNKNOWN_DATATYPE()),
            };
        }

        /// <summary>
        /// Create matlab-compatible fieldname
        /// </summary>
        /// <param name="fieldName">the original string</param>
        /// <returns>a compatible string for matlab-fieldname</returns>
        internal static string CreateCompatibleStructName(string fieldName)
        {
            string str = string.Empty;
            bool startWritingWith = false;

            // first character must be a letter

            // there can be letters, numbers, and underscores in the rest of the fieldname
            foreach (char ch in fieldName)
            {
                // Only ASCII letters count as letters, and characters before the first letter are
                // dropped. After that, digits are kept and every other character, including
                // non-ASCII letters, becomes an underscore. Example: "_1 Test-3.b" becomes
                // "Test_3_b".
                if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z'))
                {
                    startWritingWith = true;
                    str += ch;
                }
                else
                {
                    if (startWritingWith)
                    {
                        str += Char.IsDigit(ch) ? ch : '_';
                    }
                }
            }

            // MATLAB names are limited to 63 characters, and a name with no letter at all falls
            // back to "rec".
            str = str.Substring(0, Math.Min(str.Length, 63));
            if (string.IsNullOrEmpty(str)) str = "rec";

            return str;
        }

        /// <summary>
        /// Create the main and child structures
        /// </summary>
        private void CreateStructs()
        {
            // The main struct is 1x1 with the Info, X and Y fields. X and Y are 1xN struct arrays
            // sized from the counts set in Save, so those counts must be set before this runs.
            mainStructure = LibmxDllAccess.mxCreateStructMatrix(1, 1, mainStructureFieldNames.Length, mainStructureFieldNames);
            CheckStructureCreated(mainStructure);

            mxArrayInfo = LibmxDllAccess.mxCreateStructMatrix(1, 1, infoStructureFieldNames.Length, infoStructureFieldNames);
            CheckStructureCreated(mxArrayInfo);

            // Attaching each child at once gives ownership to mainStructure, so the single
            // mxDestroyArray in Save also frees it.
            LibmxDllAccess.mxSetField(mainStructure, 0, "Info", mxArrayInfo);

            mxArrayXAxis = LibmxDllAccess.mxCreateStructMatrix(1, xAxisCount, xAxisFieldNames.Length, xAxisFieldNames);
            CheckStructureCreated(mxArrayXAxis);
            LibmxDllAccess.mxSetField(mainStructure, 0, "X", mxArrayXAxis);

            mxArrayYAxis = LibmxDllAccess.mxCreateStructMatrix(1, signalCount, signalFieldNames.Length, signalFieldNames);
            CheckStructureCreated(mxArrayYAxis);
            LibmxDllAccess.mxSetField(mainStructure, 0, "Y", mxArrayYAxis);
        }

        /// <summary>
        /// Write default infos to file
        /// </summary>
        private void FillInfoStructure()
        {
            // Every file gets the fixed format revision 2.1 and measurement ID 0.
            LibmxDllAccess.mxSetField(mxArrayInfo, 0, "RevisionMajor", CreateInt32(2));
            LibmxDllAccess.mxSetField(mxArrayInfo, 0, "RevisionMinor", CreateInt32(1));
            LibmxDllAccess.mxSetField(mxArrayInfo, 0, "MeasurementID", CreateInt32(0));
        }

        /// <summary>
        /// Fill the XAxisArray with masterAxes and columns in mat-file
        /// </summary>
        /// <param name="masterAxes">Master axes</param>
        private void FillXAxisArray(List<MasterAxis> masterAxes)
        {
            for (ulong i = 0; i < (ulong)masterAxes.Count; i++)
            {
                MasterAxis masterAxis = masterAxes[(int)i];
                // Each X entry needs fetched raster data; a missing fetch aborts the whole save
                // with IDS_NO_RASTER_DATA naming the axis.
                if (masterAxis.FetchResult == null)
                {
                    throw new MatException(new IDS_NO_RASTER_DATA(masterAxis.Name));
                }

                // Name and Unit stay empty. The axis name goes into Raster, which is also what
                // each Y entry of this axis stores in its Raster field.
                LibmxDllAccess.mxSetField(mxArrayXAxis, i, "Name", CreateString(string.Empty));
                LibmxDllAccess.mxSetField(mxArrayXAxis, i, "Unit", CreateString(string.Empty));

                NumericValueConverter converter = new NumericValueConverter(masterAxis.Scaling);

                // Type records the class actually stored: Double when scaling forces conversion,
                // otherwise the axis's own data type.
                LibmxDllAccess.mxSetField(mxArrayXAxis, i, "Type", CreateInt32(converter.IsConversionRequired ? (int)BaseType.Double : (int)masterAxis.DataType));
                LibmxDllAccess.mxSetField(mxArrayXAxis, i, "Raster", CreateString(masterAxis.Name));

                FetchResult fetchResult = masterAxis.FetchResult;
                // Example: 800 fetched bytes with 8-byte records give 100 samples.
                ulong itemCount = (ulong)fetchResult.Bytes.Length / fetchResult.RecordInfos.TotalSizeInBytes; // size in bytes of a whole record including label values

                double[] convertedValueArray = null;
                byte[] sourceByteArray = null;
                // Only one of the two buffers is filled, and CreateAndFillDataArray reads the one
                // that matches the same conversion decision.
                if (converter.IsConversionRequired)
                {
                    convertedValueArray = converter.ConvertFetchResult(fetchResult).ToArray();
                }
                else
                {
                    sourceByteArray = fetchResult.Bytes.ToArray();
                }

                // X data uses the default layout of one item per record.
                IntPtr ptr = CreateAndFillDataArray(convertedValueArray, sourceByteArray, masterAxis.DataType, itemCount, masterAxis.Scaling);

                LibmxDllAccess.mxSetField(mxArrayXAxis, i, "Data", ptr);
            }
        }

        /// <summary>
        /// Fill the SignalArray with masterAxes and columns in mat-file
        /// </summary>
        /// <param name="masterAxes">Master axes</param>
        private void FillSignalArray(List<MasterAxis> masterAxes)
        {
            // Running position in the Y struct array across all axes and signals; it ends at
            // signalCount once every counted element has been written.
            ulong currentIndex = 0;
            for (int i = 0; i < masterAxes.Count; i++)
            {
                MasterAxis masterAxis = masterAxes[i];
                foreach (Signal signal in masterAxis.Signals)
                {
                    IEnumerable<ScalarVariable> variables = new List<ScalarVariable>();

                    // An array signal yields one Y entry per element and a scalar signal yields
                    // one; any other signal kind leaves the list empty and writes nothing.
                    if (signal is ArraySignal arraySignal)
                    {
                        variables = arraySignal.ArrayVariable.Elements.Cast<ScalarVariable>();
                    }
                    else if (signal is ScalarSignal scalarSignal)
                    {
                        variables = new List<ScalarVariable> { (ScalarVariable)scalarSignal.ScalarVariable };
                    }

                    // Conversion or byte copying happens once per signal. The element loop below
                    // then extracts each element's values from this shared buffer.
                    NumericValueConverter converter = new NumericValueConverter(signal.Variable.Scaling);
                    FetchResult fetchPackage = signal.FetchResult;
                    ulong itemCount = (ulong)fetchPackage.Bytes.Length / fetchPackage.RecordInfos.TotalSizeInBytes; // size in bytes of a whole record including label values

                    double[] convertedArray = null;
                    byte[] sourceByteArray = null;
                    if (converter.IsConversionRequired)
                    {
                        convertedArray = converter.ConvertFetchResult(fetchPackage).ToArray();
                    }
                    else
                    {
                        sourceByteArray = fetchPackage.Bytes.ToArray();
                    }

                    foreach(ScalarVariable scalarVariable in variables)
                    {
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Name", CreateString(scalarVariable.Name));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Device", CreateString(masterAxis.Platform.Name));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Raster", CreateString(masterAxis.Name));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Type", CreateInt32(converter.IsConversionRequired ? (int)BaseType.Double : (int)signal.DataType));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Unit", CreateString(scalarVariable.Unit));
                        // XIndex is 1-based and points at the X element built from masterAxes[i].
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "XIndex", CreateInt32(i + 1));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "DownSampling", CreateInt32(1));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Description", CreateString(scalarVariable.Description));
                        // Missing hard or weak limits are written as negative and positive
                        // infinity.
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Min", CreateDouble(scalarVariable.Limits.Hard?.LowerBound.Float ?? double.NegativeInfinity));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Max", CreateDouble(scalarVariable.Limits.Hard?.UpperBound.Float ?? double.PositiveInfinity));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "MinWeak", CreateDouble(scalarVariable.Limits.Weak?.LowerBound.Float ?? double.NegativeInfinity));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "MaxWeak", CreateDouble(scalarVariable.Limits.Weak?.UpperBound.Float ?? double.PositiveInfinity));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "DisplayIdentifier", CreateString(scalarVariable.DisplayName));
                        // Path is the variable path without its last segment, joined with slashes;
                        // for example, Model, Sub, Var gives Model/Sub.
                        IntPtr path = CreateString(string.Join("/", signal.VariablePath.Take(signal.VariablePath.Count - 1)));
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Path", path);
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Flags", CreateInt32(VariableFrameworkHelper.GetSignalFlags(signal)));

                        IntPtr ptr;
                        // For arrays, the element's multi-dimensional position is turned into its
                        // flat offset within a record using the HeaderModel storage order. The
                        // record size is the element count, so each entry gets only its own
                        // values.
                        if (signal is ArraySignal arraySig)
                        {
                            IReadOnlyMultiDimensionalCollection<IVariable> collection = arraySig.ArrayVariable.Elements;
                            int[] dimensionSizes = collection.DimensionSizes.ToArray();
                            int[] scalarVariableIndexes = collection.IndexOf(scalarVariable).ToArray();
                            int index = CalculateIndex(dimensionSizes, scalarVariableIndexes, MemoryStorageOrientationTypes.HeaderModel);

                            ptr = CreateAndFillDataArray(convertedArray, sourceByteArray, TypeInfos.GetElementBaseType(scalarVariable.TypeInfo), itemCount, scalarVariable.Scaling, index, collection.Count);
                        }
                        else
                        {
                            // A scalar signal's record holds a single item, so the defaults of
                            // index 0 and record size 1 apply.
                            ptr = CreateAndFillDataArray(convertedArray, sourceByteArray, TypeInfos.GetElementBaseType(scalarVariable.TypeInfo), itemCount, scalarVariable.Scaling);
                        }
                        LibmxDllAccess.mxSetField(mxArrayYAxis, currentIndex, "Data", ptr);

                        currentIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Fill measurement-properties into the description
        /// </summary>
        /// <param name="measurementFile">the measurementfile containing the properties</param>
        private void CreateAndFillDescriptions(MeasurementFile measurementFile)
        {
            MeasurementProperties proper = measurementFile.MeasurementProperties;

            // Adds a new empty 1x1 struct as a named field of the Description struct and returns
            // it, so that properties can be added to it.
            IntPtr CreateCategoryStructure(string categoryName)
            {
                IntPtr categoryPtr = LibmxDllAccess.mxCreateStructMatrix(1, 1, 0, null);
                int fieldNumber = LibmxDllAccess.mxAddField(mxArrayDescription, categoryName);
                LibmxDllAccess.mxSetFieldByNumber(mxArrayDescription, 0, fieldNumber, categoryPtr);
                return categoryPtr;
            }

            // Description is not among mainStructureFieldNames, so it is added to the existing
            // main struct with mxAddField and set by field number.
            mxArrayDescription = LibmxDllAccess.mxCreateStructMatrix(1, 1, 0, null);
            int defNum = LibmxDllAccess.mxAddField(mainStructure, "Description");
            LibmxDllAccess.mxSetFieldByNumber(mainStructure, 0, defNum, mxArrayDescription);

            // Each category is created only when its property group is available. Recording and
            // MDF also need at least one of their values to be non-null.
            if (proper.GeneralPropertiesAvailable)
            {
                IntPtr categoryPtr = CreateCategoryStructure("General");
                AddProperty(categoryPtr, "User", proper.User);
                AddProperty(categoryPtr, "DateTime", Localization.FormatDateTime(proper.DateTime));
                AddProperty(categoryPtr, "Origin", proper.Origin);
                AddProperty(categoryPtr, "Description", proper.Description);
            }

            if (proper.RecordingPropertiesAvailable)
            {
                if (proper.StartCondition != null || proper.StopCondition != null)
                {
                    IntPtr categoryPtr = CreateCategoryStructure("Recording");
                    AddProperty(categoryPtr, "StartCondition", proper.StartCondition);
                    AddProperty(categoryPtr, "StopCondition", proper.StopCondition);
                }
            }

            if (proper.MeasurementPropertiesAvailable)
            {
                IntPtr categoryPtr = CreateCategoryStructure("Measurement");
                AddProperty(categoryPtr, "XAxisOffset", proper.XAxisOffset);
                AddProperty(categoryPtr, "Length", proper.Length);
                AddProperty(categoryPtr, "StartTimestamp", proper.StartTimestamp);
                AddProperty(categoryPtr, "StopTimestamp", proper.StopTimestamp);
                if (proper.ReferenceTimeAvailable)
                {
                    // The reference time is read through ReferenceTimeBase and stored as its
                    // nanosecond value.
                    AddProperty(categoryPtr, "ReferenceTime", ((ReferenceTimeBase)proper).TimeNs);
                }
            }

            if (proper.MDFPropertiesAvailable)
            {
                if (proper.Department != null || proper.Project != null || proper.MeasurementObject != null)
                {
                    IntPtr categoryPtr = CreateCategoryStructure("MDF");
                    AddProperty(categoryPtr, "Department", proper.Department);
                    AddProperty(categoryPtr, "Project", proper.Project);
                    AddProperty(categoryPtr, "MeasurementObject", proper.MeasurementObject);
                }
            }
        }

        /// <summary>
        /// Write structure to file
        /// </summary>
        private void WriteToFile()
        {
            // Mode w7.3 opens the file for writing in the MAT 7.3 format; a null handle is
            // reported with the last Win32 error.
            IntPtr filePtr = LibmatDllAccess.matOpen(filePath, "w7.3");
            if (filePtr == IntPtr.Zero)
            {
                throw new MatException(Marshal.GetLastWin32Error());
            }
            // The variable name comes from the final file name, not from the path written to, so
            // the stored variable matches the name after renaming.
            string name = CreateCompatibleStructName(Path.GetFileNameWithoutExtension(finalFilePath));
            int putStatus = LibmatDllAccess.matPutVariable(filePtr, name, mainStructure);
            // The error code is captured before matClose, which could replace the last Win32
            // error. The file is closed even when writing failed, and a put error takes precedence
            // over a close error.
            int putError = putStatus != 0 ? Marshal.GetLastWin32Error() : 0;
            int closeStatus = LibmatDllAccess.matClose(filePtr);
            if (putStatus != 0)
            {
                throw new MatException(putError);
            }
            if (closeStatus != 0)
            {
                throw new MatException(Marshal.GetLastWin32Error());
            }
        }
        #endregion
    }
}
