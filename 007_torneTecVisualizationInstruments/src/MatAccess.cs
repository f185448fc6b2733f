/*
 * Converts between MAT files and the table editor's value stores by calling the native MAT and MX
 * libraries through LibmatDllAccess and LibmxDllAccess. Load reads the first variable of a file as
 * a structure with XAxis, YAxis and FunctionValues fields. It decides which axis lies along table
 * row 0, checks that the field sizes agree, and builds a parent value store with an "AXIS_PTS_X"
 * orientation flag and an "FNC_VALUES" table. Save works the other way: it splits the "FNC_VALUES"
 * table into its row 0, its column 0 and the remaining cells, wraps them in a new structure, and
 * writes it as one variable named after the file. In the table, cell (0,0) is unused, row 0 holds
 * the column header values, column 0 holds the row header values, and the rest holds the function
 * values; native matrices are column-major, so both directions transpose the inner block. Both
 * public methods first call LoadLibraries, which caches the installation path in the only instance
 * field.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.Visualization.Instruments.TableEditor;
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using torneTec.Common.MatlabAccess.MatlabAccessBase.MATFileAccess;
    using torneTec.Common.Configuration;
    using torneTec.ValueStoreKernelLib3;
    using torneTec.Visualization.Instruments.TableEditor.Properties;

    /// <summary>
    /// Class providing access to MAT files as file format for Table Editor
    /// </summary>
    public class MatAccess : ITableEditorFileAccess
    {
        /// <summary>
        /// File extension for MAT files
        /// </summary>
        public const string Extension = @"mat";

        /// <summary>
        /// Name of the variable storing the XAxis.
        /// This is the name of the variable in the .Mat file
        /// according to the Motion Guidelines by torneTec.
        /// </summary>
        private const string XAxisName = @"XAxis";

        /// <summary>
        /// Name of the variable storing the YAxis.
        /// This is the name of the variable in the .Mat file
        /// according to the Motion Guidelines by torneTec.
        /// </summary>
        private const string YAxisName = @"YAxis";

        /// <summary>
        /// The function values.
        /// This is the name of the variable in the .Mat file
        /// according to the Motion Guidelines by torneTec.
        /// </summary>
        private const string FunctionValuesName = @"FunctionValues";

        /// <summary>
        /// The value store data type used for the function values.
        /// </summary>
        private const int FunctionValuesDataType = 5;

        /// <summary>
        /// The value store data type used for the axis orientation flag.
        /// </summary>
        private const int AxisOrientationDataType = 3;

        /// <summary>
        /// The variable part names in the structure.
        /// </summary>
        private static readonly string[] VariablePartNames = new string[]
        {
            XAxisName,
            YAxisName,
            FunctionValuesName
        };

        /// <summary>
        /// The path with the installation used.
        /// </summary>
        private string installationSetPath;

        #region ITableEditorFileAccess
        /// <summary>
        /// Gets the file extension.
        /// </summary>
        /// <value>
        /// The file extension.
        /// </value>
        public string FileExtension
        {
            get
            {
                // Returned without a leading dot.
                return Extension;
            }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get
            {
                // Text comes from the resource table, so it follows the resource culture.
                return Properties.Resources.FILEACCESS_MATFILES;
            }
        }

        /// <summary>
        /// Loads the table from the specified file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public IValueStore Load(string filePath)
        {
            // Stays null on every failure path: the file cannot be opened, it holds no variable,
            // or the field sizes disagree.
            IValueStore loadedValueStore = null;

            // Runs before the first native call so the MAT and MX libraries are loaded from the
            // installation set path when one is known.
            this.LoadLibraries();

            // Opened read-only; a zero handle is the only open failure checked, and it makes the
            // method return null.
            IntPtr matFile = LibmatDllAccess.matOpen(filePath, "r");
            if (matFile != IntPtr.Zero)
            {
                try
                {
                    // Only the first variable is read and its name is discarded, so a file whose
                    // variable name differs from its file name still loads.
                    IntPtr variable = LibmatDllAccess.matGetNextVariable(matFile, out _);
                    if (variable != IntPtr.Zero)
                    {
                        try
                        {
                            // A missing field gives a zero pointer here; the helpers below treat a
                            // zero pointer as an absent field instead of failing.
                            IntPtr xAxis = LibmxDllAccess.mxGetField(variable, 0, MatAccess.XAxisName);
                            IntPtr yAxis = LibmxDllAccess.mxGetField(variable, 0, MatAccess.YAxisName);
                            IntPtr functionValues = LibmxDllAccess.mxGetField(variable, 0, MatAccess.FunctionValuesName);

                            // Orientation is decided first because the consistency check compares
                            // different dimensions for each orientation.
                            bool xAxisIsHorizontal = XAxisIsHorizontal(xAxis, yAxis, functionValues);
                            if (DimensionsAreConsistent(xAxis, yAxis, functionValues, xAxisIsHorizontal))
                            {
                                // The helper copies every value into managed memory, which matters
                                // because destroying the variable below also frees the field
                                // arrays taken from it.
                                loadedValueStore = CreateAndFillParentValueStore(
                                    xAxis, yAxis, functionValues, xAxisIsHorizontal);
                            }
                        }
                        finally
                        {
                            // Runs even when the consistency check fails, so the variable read
                            // from the file is always released.
                            LibmxDllAccess.mxDestroyArray(variable);
                        }
                    }
                }
                finally
                {
                    // Closed after the variable is destroyed, on both success and exception.
                    LibmatDllAccess.matClose(matFile);
                }
            }

            return loadedValueStore;
        }

        /// <summary>
        /// Saves the table in the specified file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="valueStore">The value store.</param>
        /// <returns></returns>
        public bool Save(string filePath, IValueStore valueStore)
        {
            // Stays false unless the variable is written; a missing sub-store, an empty dimension,
            // a failed allocation or a failed open all end with false.
            bool b = false;
            this.LoadLibraries();
            // GetSubValueStore looks up this key whenever the parent has a ValueStores collection,
            // whatever its count.
            IValueStore functionValuesStore = GetSubValueStore(valueStore, "FNC_VALUES");
            if (functionValuesStore != null)
            {
                int xDimen = functionValuesStore.XDimension;
                int yDimen = functionValuesStore.YDimension;
                int baseValuesInItem = functionValuesStore.NumberOfBaseValuesInItem;
                // A 1×1 table passes this check and produces zero-length header and value arrays.
                if ((xDimen > 0) && (yDimen > 0))
                {
                    // Holds the whole table row by row, xDimen entries per row, including the
                    // unused corner cell.
                    double[] funVals = new double[xDimen * yDimen];

                    double[] column0 = new double[xDimen - 1];
                    double[] row0 = new double[yDimen - 1];
                    double[] fValuesRest = new double[(yDimen - 1) * (xDimen - 1)];

                    ((IValueStoreFastRedefinition)functionValuesStore).Fill8ByteArray(
                        baseValuesInItem, funVals, FunctionValuesDataType, 0);

                    // Worked example with xDimen 4 and yDimen 3: entries 1 to 3 of row 0 go to
                    // column0[0..2], the first entries of rows 1 and 2 go to row0[0..1], and cell
                    // (x 2, y 1) goes to fValuesRest[(2-1)*2+(1-1)] = 2. The inner block is
                    // therefore laid out column by column for a 2-by-3 native matrix.
                    for (int y = 0; y < yDimen; y++)
                    {
                        for (int x = 0; x < xDimen; x++)
                        {
                            // Skips the corner cell (0,0), which has no counterpart in the file.
                            if ((x > 0) || (y > 0))
                            {
                                int index = y * xDimen + x;
                                double v = funVals[index];
                                if (y == 0)
                                {
                                    column0[x - 1] = v;
                                }
                                else if (x == 0)
                                {
                                    row0[y - 1] = v;
                                }
                                else
                                {
                                    fValuesRest[(x - 1) * (yDimen - 1) + (y - 1)] = v;
                                }
                            }
                        }
                    }

                    // One row with xDimen-1 columns, holding table row 0.
                    IntPtr column0Matrix = LibmxDllAccess.mxCreateNumericMatrix(
                        1, (ulong)xDimen - 1,
                        MxClassId.mxDOUBLE_CLASS, MxComplexity.mxREAL);

                    // One column with yDimen-1 rows, holding table column 0.
                    IntPtr row0Matrix = LibmxDllAccess.mxCreateNumericMatrix(
                        (ulong)yDimen - 1, 1,
                        MxClassId.mxDOUBLE_CLASS, MxComplexity.mxREAL);

                    // Rows and columns match the column-major order in which fValuesRest was
                    // filled.
                    IntPtr fValuesRestMatrix = LibmxDllAccess.mxCreateNumericMatrix(
                        (ulong)yDimen - 1, (ulong)xDimen - 1,
                        MxClassId.mxDOUBLE_CLASS, MxComplexity.mxREAL);

                    // If any allocation fails, nothing is written and false is returned.
                    if ((column0Matrix != IntPtr.Zero) && (row0Matrix != IntPtr.Zero) && (fValuesRestMatrix != IntPtr.Zero))
                    {
                        // mxGetPr gives the start of each matrix's real double data, into which
                        // the managed arrays are copied.
                        IntPtr startOfColumn0Data = LibmxDllAccess.mxGetPr(column0Matrix);
                        IntPtr startOfRow0Data = LibmxDllAccess.mxGetPr(row0Matrix);
                        IntPtr startOfFValuesRestData = LibmxDllAccess.mxGetPr(fValuesRestMatrix);

                        if ((startOfColumn0Data != IntPtr.Zero) && (startOfRow0Data != IntPtr.Zero) && (startOfFValuesRestData != IntPtr.Zero))
                        {
                            // Each count equals the managed array length, so every copy fills its
                            // matrix exactly.
                            Marshal.Copy(column0, 0, startOfColumn0Data, xDimen - 1);
                            Marshal.Copy(row0, 0, startOfRow0Data, yDimen - 1);
                            Marshal.Copy(fValuesRest, 0, startOfFValuesRestData, (xDimen - 1) * (yDimen - 1));

                            // Read from the "AXIS_PTS_X" sub-store and true when that store is not
                            // found, so the orientation chosen on load is written back.
                            bool xAxisCorrespondsToRow0 = XAxisCorrespondsToRow0(valueStore);

                            // The matrix holding table row 0 is passed first; the flag decides
                            // whether it becomes the XAxis or the YAxis field.
                            IntPtr structure = GenerateMatStructureForStorage(
                                column0Matrix, row0Matrix, fValuesRestMatrix, xAxisCorrespondsToRow0);
                            // Once set as fields, the three matrices belong to the structure, so
                            // destroying the structure below releases them too.
                            if (structure != IntPtr.Zero)
                            {
                                try
                                {
                                    // "w7.3" opens the file for writing in the version 7.3 MAT
                                    // format.
                                    IntPtr matFile = LibmatDllAccess.matOpen(filePath, "w7.3");

                                    if (matFile != IntPtr.Zero)
                                    {
                                        try
                                        {
                                            // The variable takes the file name without extension;
                                            // Load reads the first variable whatever its name.
                                            string filename = Path.GetFileNameWithoutExtension(filePath);
                                            // matPutVariable returns zero on success, which is the
                                            // only way the result becomes true.
                                            b = (LibmatDllAccess.matPutVariable(matFile, filename, structure) == 0);
                                        }
                                        finally
                                        {
                                            LibmatDllAccess.matClose(matFile);
                                        }
                                    }
                                }
                                finally
                                {
                                    // Runs even if opening or writing the file fails.
                                    LibmxDllAccess.mxDestroyArray(structure);
                                }
                            }
                        }
                    }
                }
            }

            return b;
        }

        /// <summary>
        /// Determines whether the x-axis is horizontal.
        /// </summary>
        /// <param name="xAxis">The x axis.</param>
        /// <param name="yAxis">The y axis.</param>
        /// <param name="functionValues">The function values.</param>
        /// <returns>
        ///   <c>true</c> if [is x axis horizontal] [the specified x axis]; otherwise, <c>false</c>.
        /// </returns>
        private static bool XAxisIsHorizontal(IntPtr xAxis, IntPtr yAxis, IntPtr functionValues)
        {
            // A zero, non-2D or non-vector XAxis keeps this default without the other fields being
            // looked at.
            bool xAxisIsHorizontal = true; // Horizontal by default

            if (
                (xAxis != IntPtr.Zero) &&
                DetermineNoOfRowsAndColumns(xAxis, out int xAxisNoOfRows, out int xAxisNoOfColumns) &&
                DimensionsAreValidForAxes(xAxisNoOfRows, xAxisNoOfColumns))
            {
                int yAxisNoOfRows = 0;
                int yAxisNoOfColumns = 0;
                bool yAxisValid = false;

                if ((yAxis != IntPtr.Zero) &&
                    DetermineNoOfRowsAndColumns(yAxis, out yAxisNoOfRows, out yAxisNoOfColumns))
                {
                    yAxisValid = DimensionsAreValidForAxes(yAxisNoOfRows, yAxisNoOfColumns);
                }

                int noOfColsFunctionValues = 0;
                bool functionValuesValid = false;

                if (functionValues != IntPtr.Zero)
                {
                    // Only the column count is needed, and only for the case where both axes are
                    // 1×1.
                    functionValuesValid = DetermineNoOfRowsAndColumns(
                        functionValues, out _, out noOfColsFunctionValues);
                }

                // Decide which axis is the header
                if (xAxisNoOfRows > 1)
                {
                    // xAxis is less restrictive since it's a column struct,
                    // so we assume it's the column struct, i.e. not the header.
                    xAxisIsHorizontal = false;
                }
                else if (xAxisNoOfColumns > 1)
                {
                    // xAxis is less restrictive since it's a row struct
                    xAxisIsHorizontal = true;
                }
                else if (yAxisValid)
                {
                    // xAxis could be either row or column struct.
                    // Prefer that the horizontal axis has dimension > 1.
                    // Please note that at least the cases 1x1, 1xn, and nx1 for yAxis are considered.
                    if (yAxisNoOfRows > 1)
                    {
                        // yAxis is orientated vertically, so xAxis is horizontal.
                        xAxisIsHorizontal = true;
                    }
                    else if (yAxisNoOfColumns > 1)
                    {
                        // yAxis is orientated horizontally, so xAxis is vertical.
                        xAxisIsHorizontal = false;
                    }
                }
                else if (functionValuesValid)
                {
                    // Both yAxis and xAxis are 1x1, so check the number of columns in the function values,
                    // which equals to the value pairs per row. It must be identifical to the number
                    // value pairs in each row.
                    if (xAxisNoOfColumns == noOfColsFunctionValues)
                    {
                        // Example: XAxis 1×1, YAxis 1×1 and FunctionValues 1×1 reach this line and
                        // give true.
                        xAxisIsHorizontal = true;
                    }
                }
                else
                {
                    // We assume it's a row structure.
                    xAxisIsHorizontal = true;
                }
            }

            // Examples: XAxis 5×1 gives false, XAxis 1×5 gives true, XAxis 1×1 with YAxis 4×1
            // gives true, and XAxis 1×1 with YAxis 1×4 gives false.
            return xAxisIsHorizontal;
        }

        /// <summary>
        /// Determines the no of rows and columns.
        /// </summary>
        /// <param name="arrayToCheck">The array to check.</param>
        /// <param name="noOfRows">The no of rows.</param>
        /// <param name="noOfCols">The no of columns.</param>
        /// <returns></returns>
        private static bool DetermineNoOfRowsAndColumns(IntPtr arrayToCheck, out int noOfRows, out int noOfCols)
        {
            // Both counts stay 0 and the result false for a zero pointer or an array with other
            // than two dimensions, such as a 2×3×4 array.
            bool result = false;
            noOfRows = 0;
            noOfCols = 0;

            if (arrayToCheck != IntPtr.Zero)
            {
                ulong dims = LibmxDllAccess.mxGetNumberOfDimensions(arrayToCheck);
                if (dims == 2)
                {
                    result = true;
                    IntPtr dimArray = LibmxDllAccess.mxGetDimensions(arrayToCheck);
                    // The first two dimension entries are rows and columns, read here as
                    // consecutive 32-bit integers.
                    noOfRows = Marshal.ReadInt32(dimArray);
                    noOfCols = Marshal.ReadInt32(dimArray + sizeof(Int32));
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether [is valid for x or y axis] [the specified no of rows].
        /// </summary>
        /// <param name="noOfRows">The no of rows.</param>
        /// <param name="noOfColumns">The no of columns.</param>
        /// <returns></returns>
        private static bool DimensionsAreValidForAxes(int noOfRows, int noOfColumns)
        {
            // Accepts only non-empty vectors: 1×1, 1×n and n×1 pass, while 0×3, 3×0 and 2×3 fail.
            bool result = false;

            if ((noOfRows >= 1) && (noOfColumns >= 1))
            {
                if ((noOfRows == 1) || (noOfColumns == 1))
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Checks that the dimensions are consistent.
        /// </summary>
        /// <param name="xAxis">The x axis.</param>
        /// <param name="yAxis">The y axis.</param>
        /// <param name="functionValues">The function values.</param>
        /// <returns></returns>
        private static bool DimensionsAreConsistent(IntPtr xAxis, IntPtr yAxis, IntPtr functionValues, bool xAxisIsHorizontal)
        {
            // Stays false when XAxis is missing or not a non-empty vector, so Load returns null
            // for such files.
            bool result = false;

            if ((xAxis != IntPtr.Zero) &&
                DetermineNoOfRowsAndColumns(xAxis, out int xAxisNoOfRows, out int xAxisNoOfColumns) &&
                DimensionsAreValidForAxes(xAxisNoOfRows, xAxisNoOfColumns))
            {
                int yAxisNoOfRows = 0;
                int yAxisNoOfCols = 0;
                bool yAxisValid = false;

                if ((yAxis != IntPtr.Zero) && DetermineNoOfRowsAndColumns(yAxis, out yAxisNoOfRows, out yAxisNoOfCols))
                {
                    yAxisValid = DimensionsAreValidForAxes(yAxisNoOfRows, yAxisNoOfCols);
                }

                int functionValuesNoOfRows = 0;
                int functionValuesNoOfCols = 0;
                bool functionValuesValid = false;

                if (functionValues != IntPtr.Zero)
                {
                    functionValuesValid = DetermineNoOfRowsAndColumns(
                        functionValues, out functionValuesNoOfRows, out functionValuesNoOfCols);
                }

                // From here on the result is only ever cleared, so each failing rule below is
                // final.
                result = true;

                // A usable YAxis without usable FunctionValues is rejected; with neither of them,
                // XAxis alone is accepted.
                if (yAxisValid && !functionValuesValid)
                {
                    result = false;
                }

                // Horizontal example: XAxis 1×3, YAxis 2×1 and FunctionValues 2×3 pass, because
                // the YAxis rows and FunctionValues rows are both 2 and the XAxis columns and
                // FunctionValues columns are both 3.
                if (xAxisIsHorizontal)
                {
                    if ((yAxisValid && functionValuesValid) &&
                        (yAxisNoOfRows != functionValuesNoOfRows))
                    {
                        result = false;
                    }

                    if ((functionValuesValid) &&
                        (xAxisNoOfColumns != functionValuesNoOfCols))
                    {
                        result = false;
                    }
                }
                else
                {
                    // The vertical case swaps the roles: YAxis columns must match the
                    // FunctionValues columns and XAxis rows the FunctionValues rows, as with XAxis
                    // 2×1, YAxis 1×3 and FunctionValues 2×3.
                    if ((yAxisValid && functionValuesValid) &&
                        (yAxisNoOfCols != functionValuesNoOfCols))
                    {
                        result = false;
                    }

                    if ((functionValuesValid) &&
                        (xAxisNoOfRows != functionValuesNoOfRows))
                    {
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Creates and fill a parent value store based on the matrices passed.
        /// </summary>
        /// <param name="xAxis">The x axis.</param>
        /// <param name="yAxis">The y axis.</param>
        /// <param name="functionValues">The function values.</param>
        /// <returns></returns>
        private static IValueStore CreateAndFillParentValueStore(IntPtr xAxis, IntPtr yAxis, IntPtr functionValues, bool xAxisIsHorizontal)
        {
            // The parent holds no data of its own; Save finds its two children by key through
            // GetSubValueStore.
            ValueStoreClass parentValueStore = new ValueStoreClass();
            IValueStore auxiliaryValueStore = new ValueStoreClass();
            // A single item holding the orientation flag: 1 when XAxis becomes row 0 and 0
            // otherwise, read back by XAxisCorrespondsToRow0 as nonzero or zero.
            auxiliaryValueStore.Configure(AxisOrientationDataType, 1, 1);
            auxiliaryValueStore.Value = xAxisIsHorizontal ? (short)1 : (short)0;

            IValueStores subsValueStores = (IValueStores)((IValueStore)parentValueStore).ValueStores;
            subsValueStores.Add("AXIS_PTS_X", auxiliaryValueStore);

            IValueStore fncValues = CreateAndFillValueStoreForValues(xAxis, yAxis, functionValues, xAxisIsHorizontal);
            if (fncValues != null)
            {
                subsValueStores.Add("FNC_VALUES", fncValues);
            }

            return parentValueStore;
        }

        /// <summary>
        /// Creates and fill value store for values.
        /// </summary>
        /// <param name="xAxis">The x axis.</param>
        /// <param name="yAxis">The y axis.</param>
        /// <param name="functionValues">The function values.</param>
        /// <returns></returns>
        private static IValueStore CreateAndFillValueStoreForValues(IntPtr xAxis, IntPtr yAxis, IntPtr functionValues, bool xAxisIsHorizontal)
        {
            IValueStore valueStore = new ValueStoreClass();

            // The default table size is one more than each XAxis dimension, leaving room for the
            // header row and column; a horizontal 1×3 XAxis gives 2 rows and 4 columns.
            DetermineNoOfRowsAndColumns(xAxis, out int noOfRows, out int noOfColumns);
            int noOfRowsXYZ = noOfRows + 1;
            int noOfColumnsXYZ = noOfColumns + 1;

            // With function values present, the dimension XAxis does not give is taken from them:
            // the row count for a horizontal XAxis, the column count for a vertical one. XAxis 1×3
            // with FunctionValues 2×3 gives 3 rows and 4 columns.
            if (functionValues != IntPtr.Zero)
            {
                DetermineNoOfRowsAndColumns(functionValues, out int noOfRowsFunctionValues, out int noOfColumnsFunctionValues);
                if (xAxisIsHorizontal)
                {
                    noOfRowsXYZ = noOfRowsFunctionValues + 1;
                }
                else
                {
                    noOfColumnsXYZ = noOfColumnsFunctionValues + 1;
                }
            }

            // The table is stored row by row, noOfColumnsXYZ entries per row.
            double[] fValues = new double[noOfRowsXYZ * noOfColumnsXYZ];

            IntPtr functionValuesData = LibmxDllAccess.mxGetPr(functionValues);
            IntPtr xAxisData = LibmxDllAccess.mxGetPr(xAxis);
            IntPtr yAxisData = LibmxDllAccess.mxGetPr(yAxis);

            if (!xAxisIsHorizontal)
            {
                //  Swap the axis-pointers, because row 0 is defined by the yAxis
                IntPtr temp = LibmxDllAccess.mxGetPr(yAxis);
                yAxisData = LibmxDllAccess.mxGetPr(xAxis);
                xAxisData = temp;
            }

            // After the swap, xAxisData always feeds row 0 and yAxisData always feeds column 0, so
            // the loop needs no orientation check.
            for (int y = 0; y < noOfRowsXYZ; y++)
            {
                for (int x = 0; x < noOfColumnsXYZ; x++)
                {
                    int index = y * noOfColumnsXYZ + x;

                    // By default the values are the completely out of range values
                    double vToStore = 1e300;
                    // Cell (0,0) and every cell whose source pointer is zero keep the 1e300
                    // default.
                    if ((y > 0) || (x > 0))
                    {
                        if (y == 0)
                        {
                            // The column header values are in row 0 of the table
                            if (xAxisData != IntPtr.Zero)
                            {
                                // Each native value is 8 bytes, so header entry x-1 sits at byte
                                // offset 8*(x-1); its raw bits are read as a double.
                                vToStore = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(xAxisData + 8 * (x - 1)));
                            }
                        }
                        else if (x == 0)
                        {
                            // The row header values are in column 0 of the table
                            if (yAxisData != IntPtr.Zero)
                            {
                                vToStore = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(yAxisData + 8 * (y - 1)));
                            }
                        }
                        else
                        {
                            // The function values are in the rest of the table
                            if (functionValuesData != IntPtr.Zero)
                            {
                                // The native matrix is column-major with noOfRowsXYZ-1 rows, so
                                // cell (x 2, y 1) in a 3-row table reads element (2-1)*2+(1-1) =
                                // 2.
                                int functionValuesIndex = (x - 1) * (noOfRowsXYZ - 1) + y - 1;
                                vToStore = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(functionValuesData + 8 * functionValuesIndex));
                            }
                        }
                    }

                    fValues[index] = vToStore;
                }
            }

            // The item count is the full table size; the column count is passed first, matching
            // Save, which treats XDimension as the row length.
            valueStore.Configure(FunctionValuesDataType, noOfRowsXYZ * noOfColumnsXYZ, 1);
            valueStore.SetDimensions(noOfColumnsXYZ, noOfRowsXYZ, 0);

            // The values are only filled when the store supports IValueStoreFastRedefinition;
            // otherwise the store is returned configured but without them.
            IValueStoreFastRedefinition valStoreRedef = valueStore as IValueStoreFastRedefinition;
            if (valStoreRedef != null)
            {
                valStoreRedef.Put8ByteArray(noOfRowsXYZ * noOfColumnsXYZ, fValues, FunctionValuesDataType);
            }

            return valueStore;
        }

        /// <summary>
        /// Gets the sub value store.
        /// </summary>
        /// <param name="parentValueStore">The parent value store.</param>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        private static IValueStore GetSubValueStore(IValueStore parentValueStore, string index)
        {
            // Null when the parent has no ValueStores collection. Keys other than "FNC_VALUES" are
            // looked up only when the collection holds more than one entry, so a parent with just
            // "FNC_VALUES" yields null for "AXIS_PTS_X".
            IValueStore subValueStore = null;
            IValueStores subs = parentValueStore.ValueStores as IValueStores;
            if (subs != null)
            {
                if ((index == "FNC_VALUES") || (subs.Count > 1))
                {
                    subValueStore = subs[index] as IValueStore;
                }
            }

            return subValueStore;
        }

        /// <summary>
        /// Check whether the AXIS_PTS_X value store is in the
        /// parent value store and whether it indicates if the x-axis should be plotted horizontally
        /// or vertically.
        /// </summary>
        /// <param name="parentValueStore">The parent value store.</param>
        /// <returns>
        ///   <c>true</c> [x-axis will be plotted horizontal]; <c>false</c> if the header values values
        /// are placed in column 0.
        /// </returns>
        private static bool XAxisCorrespondsToRow0(IValueStore parentValueStore)
        {
            // True when no flag sub-store is found, which matches the default orientation used on
            // load.
            bool xIsRow0 = true;
            IValueStore xPtsValueStore = GetSubValueStore(parentValueStore, "AXIS_PTS_X");
            if (xPtsValueStore != null)
            {
                // Any nonzero flag means XAxis takes row 0; zero means YAxis does.
                xIsRow0 = (int)xPtsValueStore.Value != 0;
            }

            return xIsRow0;
        }

        /// <summary>
        /// Generates a MAT structure for storing the specified matrices according with the Motorsport recommendations.
        /// </summary>
        /// <param name="row0Matrix">The Row 0 or Column 0 struct depending from xAxisIsHorizontal.</param>
        /// <param name="column0Matrix">The Row 0 or Column 0 struct depending from xAxisIsHorizontal.</param>
        /// <param name="funcValuesMatrix">The function values matrix.</param>
        /// <param name="xAxisIsHorizontal">true if xAxis should be horizontal; false if yAxis should be horizontal.</param>
        /// <returns>The generated structure.</returns>
        private static IntPtr GenerateMatStructureForStorage(IntPtr row0Matrix, IntPtr column0Matrix, IntPtr funcValuesMatrix, bool xAxisIsHorizontal)
        {
            // One 1×1 structure with exactly the XAxis, YAxis and FunctionValues fields, in that
            // order.
            int numberOfVarParts = VariablePartNames.Length;
            IntPtr structure = LibmxDllAccess.mxCreateStructMatrix(1, 1, numberOfVarParts, VariablePartNames);

            if (structure != IntPtr.Zero)
            {
                // With the flag set, the first matrix argument becomes XAxis and the second YAxis;
                // otherwise they are exchanged. On load, XAxisIsHorizontal then recovers the
                // orientation from the shapes.
                if (xAxisIsHorizontal)
                {
                    LibmxDllAccess.mxSetField(structure, 0, MatAccess.XAxisName, row0Matrix);
                    LibmxDllAccess.mxSetField(structure, 0, MatAccess.YAxisName, column0Matrix);
                }
                else
                {
                    LibmxDllAccess.mxSetField(structure, 0, MatAccess.XAxisName, column0Matrix);
                    LibmxDllAccess.mxSetField(structure, 0, MatAccess.YAxisName, row0Matrix);
                }

                // FunctionValues is stored the same way in both orientations.
                LibmxDllAccess.mxSetField(structure, 0, MatAccess.FunctionValuesName, funcValuesMatrix);
            }

            // Zero when the structure could not be created; Save then writes nothing and returns
            // false.
            return structure;
        }

        /// <summary>
        /// Loads the libraries.
        /// </summary>
        private void LoadLibraries()
        {
            // The path is requested from the service provider only while the cached value is
            // empty, so a failed lookup is tried again on the next call.
            if (string.IsNullOrEmpty(this.installationSetPath))
            {
                IEnvironmentAccessor envAccessor = torneTec.Visualization.ServiceProvider.Instance.GetService<IEnvironmentAccessor>();
                this.installationSetPath = envAccessor?.InstallationSetPath;
            }

            // Without a path, neither library is loaded by this call.
            if (!string.IsNullOrEmpty(this.installationSetPath))
            {
                // Both libraries are loaded from the installation set path on every Load and Save
                // call.
                LibmatDllAccess.LoadLibrary(this.installationSetPath);
                LibmxDllAccess.LoadLibrary(this.installationSetPath);
            }
        }
        #endregion
    }
}
