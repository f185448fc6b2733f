/*
 * Loads a measurement from a MAT file through the native mat/mx library wrappers and builds a
 * MeasurementFile with platforms, master axes, signals and descriptive properties. Load runs a
 * fixed sequence of steps: it finds the first struct variable, reads raster (X) metadata, creates
 * axes and signals from the signal (Y) metadata, copies raw sample bytes into fetch buffers,
 * checks consistency and reads the optional Description struct. All steps share the mainStructure
 * field, which must be set first and is destroyed in Load's finally block. Load reports read
 * failures as messages rather than exceptions and always returns the measurement file, even if it
 * is only partly filled.
 */
using torneTec.Common.DataTypes;
using torneTec.Common.MessageHandler;
using torneTec.Common.VariableFramework.VariableDescriptionModel;
using BaseType = torneTec.Common.VariableFramework.VariableDescriptionModel.BaseType;
using torneTec.ControlDesk.MeasureDataManagement.MatFileType.Messages;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.PropertyClasses;
using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Utils;
using torneTec.SignalStream;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    /// <summary>
    /// Class for loading of MAT-Files (MAT7.3).
    /// </summary>
    internal class MatFileLoader
    {
        #region attributes


        /// <summary>
        /// File path.
        /// </summary>
        private string filePath;

        /// <summary>
        /// Main structure.
        /// </summary>
        private nint mainStructure;

        #endregion attributes

        #region methods

        /// <summary>
        /// Loading of a MAT-File (MAT7.3).
        /// </summary>
        /// <param name="filePath">File path of the file.</param>
        /// <returns>Result of the loading.</returns>
        public FileTypeResult Load(string filePath, string alternativeName)
        {
            // Stored in the field because GetMainStructure opens this path and the error messages
            // in the catch blocks name it.
            this.filePath = filePath;
            // The display name is the bare file name, e.g. "run1.mat" for "C:\data\run1.mat",
            // unless a non-empty alternative name is passed.
            var measurementFile = new MeasurementFile(string.IsNullOrEmpty(alternativeName) ? Path.GetFileName(filePath) : alternativeName)
            {
                FilePath = filePath,
            };

            // Collects error messages; an empty list after loading means every step finished
            // without a caught exception.
            var messages = new List<BaseMessage>();

            // The order matters: each step depends on the state or outputs of the one before it.
            // Signals need the raster names and types, data copying needs the created axes and
            // signals, and consistency checks need the filled buffers.
            try
            {
                GetMainStructure();
                ReadXAxisInfos(out var rasterNames, out var rasterBaseTypes);
                CreateSignals(measurementFile, rasterNames, rasterBaseTypes, out var masterAxes, out var signals);
                ReadMasterAxisData(masterAxes);
                ReadSignalData(signals);
                FinalizeReadingData(masterAxes);
                ReadDescriptions(measurementFile);
            }
            catch (MatException exception)
            {
                // A nonzero Win32 code only comes from a failed file open, so a system message
                // with its text comes before the loader's own message.
                if (exception.Win32ErrorCode != 0)
                {
                    var message = new Win32Exception(exception.Win32ErrorCode).Message;
                    messages.Add(new IDS_SYSTEM(exception.Win32ErrorCode, message));
                }
                // Each failure adds the specific message, then a general load-failure message for
                // the path.
                messages.Add(exception.BaseMessage);
                messages.Add(new IDS_LOAD_FILE(this.filePath));
            }
            catch (ArgumentException exception)
            {
                // Argument errors from the helpers have no Win32 code, so 0 is reported with the
                // exception text.
                messages.Add(new IDS_SYSTEM(0, exception.Message));
                messages.Add(new IDS_LOAD_FILE(this.filePath));
            }
            finally
            {
                // Runs on success and on failure, so the struct array read from the file is
                // released in every case; other exception types still pass through after this.
                LibmxDllAccess.mxDestroyArray(mainStructure);
            }

            // Set timestamps, range for master axis
            VariableFrameworkHelper.SetMasterAxesTimestampsFromData(measurementFile);
            // Timestamps and ranges are derived from whatever data was loaded, so this also runs
            // after a caught failure.
            VariableFrameworkHelper.SetRangeFromMasterAxes(measurementFile);

            measurementFile.Sort();
            measurementFile.FirstLoadingCompleted();

            // The result always carries the measurement file, together with any collected
            // messages.
            return new FileTypeResult(messages, measurementFile);
        }

        /// <summary>
        /// Removes double quotes and turns slashes into underscores, e.g. "a/b\"c" becomes "a_bc",
        /// so the name cannot be split later by the '/' path separator.
        /// </summary>
        private static string CreateVariableName(string initialName)
        {
            return initialName.Replace("\"", string.Empty).Replace("/", "_");
        }

        /// <summary>
        /// Reads the first element of an mxArray that must be of class Int32; a null array or data
        /// pointer raises a missing-field error, and any other class raises a data-type error.
        /// </summary>
        private static int ReadInt32(nint mxArray)
        {
            CheckPointer(mxArray);

            if (LibmxDllAccess.mxGetClassID(mxArray) != MxClassId.Int32)
            {
                throw new MatException(new IDS_UNEXPECTED_DATATYPE());
            }

            var adr = LibmxDllAccess.mxGetPr(mxArray);
            CheckPointer(adr);

            // Only the first element is read, so a scalar field is expected.
            return Marshal.ReadInt32(adr);
        }

        /// <summary>
        /// Same checks as ReadInt32, but the array must be of class Double.
        /// </summary>
        private static double ReadDouble(nint mxArray)
        {
            CheckPointer(mxArray);

            if (LibmxDllAccess.mxGetClassID(mxArray) != MxClassId.Double)
            {
                throw new MatException(new IDS_UNEXPECTED_DATATYPE());
            }

            var adr = LibmxDllAccess.mxGetPr(mxArray);
            CheckPointer(adr);

            // Reads the 8 raw bytes as a 64-bit integer and reinterprets the bits as a double, so
            // no numeric conversion takes place.
            return BitConverter.Int64BitsToDouble(Marshal.ReadInt64(adr));
        }

        /// <summary>
        /// Same checks as ReadInt32, but the array must be of class UInt64; the signed 64-bit read
        /// is cast back without changing the bits.
        /// </summary>
        private static ulong ReadULong(nint mxArray)
        {
            CheckPointer(mxArray);

            if (LibmxDllAccess.mxGetClassID(mxArray) != MxClassId.UInt64)
            {
                throw new MatException(new IDS_UNEXPECTED_DATATYPE());
            }

            var adr = LibmxDllAccess.mxGetPr(mxArray);
            CheckPointer(adr);

            return (ulong)Marshal.ReadInt64(adr);
        }

        /// <summary>
        /// Converts any mxArray to a managed string through a native UTF-8 copy; a null array
        /// raises a missing-field error.
        /// </summary>
        private static string ReadString(nint mxArray)
        {
            CheckPointer(mxArray);

            var cStringPointer = LibmxDllAccess.mxArrayToUTF8String(mxArray);
            var result = MarshalUtf8.PtrToStringUTF8(cStringPointer);
            // The buffer from mxArrayToUTF8String is allocated by the mx library and must be freed
            // with mxFree after it is copied.
            LibmxDllAccess.mxFree(cStringPointer);

            return result;
        }

        /// <summary>
        /// Variant for optional fields: a missing field (null pointer) yields the default instead
        /// of an error.
        /// </summary>
        private static string ReadString(nint mxArray, string defaultValue)
        {
            if (mxArray == IntPtr.Zero)
            {
                return defaultValue;
            }
            else
            {
                return ReadString(mxArray);
            }
        }

        /// <summary>
        /// A null pointer means that a field or data block is absent, and this is reported as a
        /// MatException so that Load turns it into a message.
        /// </summary>
        private static void CheckPointer(nint ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                throw new MatException(new IDS_MISSING_FIELD());
            }
        }

        /// <summary>
        /// Copies the first numberOfValues elements of a numeric mxArray into the fetch buffer. The
        /// byte count is the value count times the element size, e.g. 1000 doubles of 8 bytes each
        /// give 8000 bytes. When numberOfValues is 0, nothing is appended and the array is not
        /// touched.
        /// </summary>
        private static void PutArray(FetchResult fetchResult, ulong numberOfValues, BaseType baseType, nint mxArray)
        {
            if (numberOfValues > 0)
            {
                // An array with fewer elements than requested would make the copy read past its
                // data, so this case is rejected as a data-type error.
                if (LibmxDllAccess.mxGetNumberOfElements(mxArray) < numberOfValues)
                {
                    throw new MatException(new IDS_UNEXPECTED_DATATYPE());
                }

                var adr = LibmxDllAccess.mxGetPr(mxArray);
                CheckPointer(adr);

                // The element size comes from the signal's base type and not from the mxArray's
                // class, so the stored class must match the declared type byte for byte.
                uint typeSize = (uint)TypeInfos.GetNumericTypeInfo(baseType).SizeInBytes;
                int length = (int)(numberOfValues * typeSize);
                byte[] byteArray = new byte[length];
                Marshal.Copy(adr, byteArray, 0, length);

                Span<byte> buffer = byteArray.AsSpan();
                fetchResult.Buffer.Append(buffer);
            }
        }

        /// <summary>
        /// Opens the file read-only, takes the first variable of struct class as the main
        /// structure, and closes the file again.
        /// </summary>
        private void GetMainStructure()
        {
            var file = LibmatDllAccess.matOpen(filePath, "r");

            if (file == IntPtr.Zero)
            {
                // A failed open is reported with the last Win32 error so that Load can add the
                // system error text.
                throw new MatException(Marshal.GetLastWin32Error());
            }

            nint constMainStructure;
            do
            {
                // Variables are returned in file order; their names are not needed here.
                constMainStructure = LibmatDllAccess.matGetNextVariable(file, out var name);
            }
            while (constMainStructure != IntPtr.Zero && !LibmxDllAccess.mxIsClass(constMainStructure, "struct"));

            // The array returned by matGetNextVariable does not depend on the open file, so the
            // file can be closed before it is used.
            LibmatDllAccess.matClose(file);

            // Zero here means the end of the file was reached without finding any struct.
            CheckPointer(constMainStructure);

            this.mainStructure = constMainStructure;
        }

        /// <summary>
        /// Builds two parallel lists from the "X" struct array, one entry per raster: a unique name
        /// and a base type at the same index.
        /// </summary>
        private void ReadXAxisInfos(out List<string> rasterNames, out List<BaseType> rasterBaseTypes)
        {
            // Field "X" of element 0 of the main struct must exist; its element count gives the
            // number of rasters.
            var constXAxisInfos = LibmxDllAccess.mxGetField(mainStructure, 0, "X");
            CheckPointer(constXAxisInfos);

            // Get values need for master axis creation of each raster in the mat-file
            rasterNames = new List<string>();
            rasterBaseTypes = new List<BaseType>();

            ulong numberOfXInfos = LibmxDllAccess.mxGetNumberOfElements(constXAxisInfos);

            for (uint rasterIndex = 0; rasterIndex < numberOfXInfos; rasterIndex++)
            {
                // The 'Data' entry contains unnecessary here.
                // Since it is just checked in the original MAT-file loader, this check is done for consistency.
                CheckPointer(LibmxDllAccess.mxGetField(constXAxisInfos, rasterIndex, "Data"));

                // A missing "Raster" name becomes an empty string before it is made compatible
                // using its index.
                var constRasterName = ReadString(LibmxDllAccess.mxGetField(constXAxisInfos, rasterIndex, "Raster"), string.Empty);
                constRasterName = constRasterName.MakeRasterNameCompatible(rasterIndex);
                // Out parameters cannot be captured by a lambda, so a local copy of the reference
                // is used; it points to the same list.
                var rasterNamesNotAsOutParameterForLambdaFunction = rasterNames;
                // Names already collected count as taken, so a repeated raster name is changed to
                // a unique one.
                constRasterName = constRasterName.ResolveDuplicateName(name => rasterNamesNotAsOutParameterForLambdaFunction.Contains(name));
                rasterNames.Add(constRasterName);

                // Type is stored as an Int32 code and cast directly to BaseType.
                var constRasterType = (BaseType)ReadInt32(LibmxDllAccess.mxGetField(constXAxisInfos, rasterIndex, "Type"));
                rasterBaseTypes.Add(constRasterType);
            }
        }

        /// <summary>
        /// Creates one scalar signal per "Y" element and fills masterAxes, indexed by raster, with
        /// the axes those signals use. A raster that no signal refers to keeps a null entry. The
        /// signals array keeps the Y element order so that ReadSignalData can match each signal to
        /// its data by index.
        /// </summary>
        private void CreateSignals(MeasurementFile measurementFile, List<string> rasterNames, List<BaseType> rasterBaseTypes,
            out MasterAxis[] masterAxes, out Signal[] signals)
        {
            var constYAxisInfos = LibmxDllAccess.mxGetField(mainStructure, 0, "Y");
            CheckPointer(constYAxisInfos);

            // Create master axes in measurement file
            masterAxes = new MasterAxis[rasterNames.Count];

            // Create signal in measurement file
            ulong numberOfYInfos = LibmxDllAccess.mxGetNumberOfElements(constYAxisInfos);

            // One entry per Y element; every entry is assigned in the loop unless an exception
            // stops it.
            signals = new Signal[numberOfYInfos];

            for (uint signalIndex = 0; signalIndex < numberOfYInfos; signalIndex++)
            {
                // XIndex in the file counts from 1, so XIndex 1 refers to raster 0 in rasterNames.
                int rasterIndex = ReadInt32(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "XIndex")) - 1;

                var signalDataType = (BaseType)ReadInt32(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Type"));
                // Unlike raster types, signal types are checked against the defined BaseType
                // values, because the type decides the element size used when data is copied.
                if (!Enum.IsDefined(typeof(BaseType), signalDataType))
                {
                    throw new MatException(new IDS_UNEXPECTED_DATATYPE());
                }

                var adrSignalData = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Data");
                CheckPointer(adrSignalData);

                // The sample count comes from this signal's Data array and is passed on when the
                // master axis is created.
                ulong numberOfValues = LibmxDllAccess.mxGetNumberOfElements(adrSignalData);
                string signalName = CreateVariableName(ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Name")));
                string description = ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Description"), string.Empty);
                string unit = ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Unit"), string.Empty);
                string platformName = ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Device"), string.Empty);
                platformName = Naming.MakePlatformNameCompatible(platformName);
                string displayIdentifier = ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "DisplayIdentifier"), string.Empty);
                // Path is split on '/' and empty parts are dropped, e.g. "/A//B" becomes ["A",
                // "B"].
                string[] variablePath = ReadString(LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Path"), string.Empty)
                    .Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                var adrFlags = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Flags");
                // Flags is optional and defaults to 0.
                int flags = adrFlags != IntPtr.Zero ? ReadInt32(adrFlags) : 0;

                var unconstAdrMinValue = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Min");
                // A missing Min or MinWeak means no lower bound (negative infinity); a missing Max
                // or MaxWeak means no upper bound (positive infinity).
                var minValue = unconstAdrMinValue != IntPtr.Zero ? ReadDouble(unconstAdrMinValue) : double.NegativeInfinity;

                var unconstAdrMaxValue = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "Max");
                var maxValue = unconstAdrMaxValue != IntPtr.Zero ? ReadDouble(unconstAdrMaxValue) : double.PositiveInfinity;

                var adrWeakMinValue = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "MinWeak");
                var weakMinValue = adrWeakMinValue != IntPtr.Zero ? ReadDouble(adrWeakMinValue) : double.NegativeInfinity;

                var adrWeakMaxValue = LibmxDllAccess.mxGetField(constYAxisInfos, signalIndex, "MaxWeak");
                var weakMaxValue = adrWeakMaxValue != IntPtr.Zero ? ReadDouble(adrWeakMaxValue) : double.PositiveInfinity;

                // ERROR CHECKS

                if (rasterIndex >= masterAxes.Length)
                {
                    // The raster index is checked only after all fields are read, so the error
                    // message can name the signal.
                    throw new MatException(new IDS_NO_TIME_AXIS(signalName));
                }

                // CREATE SIGNAL IN MEASUREMENT FILE

                var platform = measurementFile.Platforms.GetPlatform(platformName); // create platform only for the concerning signal

                // Master axes are looked up by raster name and type on the signal's platform, so
                // signals that share a raster share one axis object.
                var masterAxisName = rasterNames[rasterIndex];
                var masterAxisDataType = rasterBaseTypes[rasterIndex];
                bool zeroTimestamp = true;
                var masterAxis = platform.MasterAxes.GetMasterAxis(masterAxisName, masterAxisDataType, null, zeroTimestamp, null, numberOfValues);
                // Only the first signal that sees an axis stores it at its raster index.
                if (!masterAxes.Contains(masterAxis))
                {
                    masterAxes[rasterIndex] = masterAxis;
                }

                // check if the signal variable already exists
                var siblingMasterAxes = masterAxis.Platform.MasterAxes.Where(m => m != masterAxis);
                // Only signals on the other master axes of the same platform are searched, and
                // they are matched by their full variable path including the name.
                var allOtherSignals = siblingMasterAxes.SelectMany(m => m.Signals);
                var fullPath = variablePath.Append(signalName);
                // The cast assumes that every signal found there is a ScalarSignal.
                var signalCandidate = (ScalarSignal)allOtherSignals.FirstOrDefault(s => s.VariablePath.SequenceEqual(fullPath));

#pragma warning disable IDE0045 // It would be less readable with ?:-operator.
                ScalarSignal sigNew;
                // Without a match, a new variable is created with unit, description and limits;
                // with a match, the new signal reuses the existing variable.
                if (signalCandidate == null)
                {
                    //create a new variable if signal variable does not exist
                    sigNew = masterAxis.Signals.CreateScalarSignal(signalName, signalName, variablePath, null, signalDataType, displayIdentifier, true);
                    var scalarVariable = (ScalarVariable)sigNew.Variable;
                    scalarVariable.Unit = unit;
                    scalarVariable.Description = description;

                    // A range is set only when both of its fields exist and are not both
                    // unbounded. Min -5 and Max 5 give a closed range [-5, 5]; with only Min
                    // present, the range is null.
                    scalarVariable.Limits = new LimitInfo(ConversionType.Linear,
                        adrWeakMinValue != IntPtr.Zero && adrWeakMaxValue != IntPtr.Zero && !(double.IsNegativeInfinity(weakMinValue) && double.IsPositiveInfinity(weakMaxValue)) ? new Range<NumericVariant>((NumericVariant)weakMinValue, (NumericVariant)weakMaxValue, RangeClassification.ClosedClosed) as Range<NumericVariant>? : null,
                        unconstAdrMinValue != IntPtr.Zero && unconstAdrMaxValue != IntPtr.Zero && !(double.IsNegativeInfinity(minValue) && double.IsPositiveInfinity(maxValue)) ? new Range<NumericVariant>((NumericVariant)minValue, (NumericVariant)maxValue, RangeClassification.ClosedClosed) as Range<NumericVariant>? : null);
                }
                else
                {
                    // This overload is passed false and the existing ScalarVariable, so both
                    // signals refer to one variable.
                    sigNew = masterAxis.Signals.CreateScalarSignal(signalCandidate.ScalarVariable, false);
                }
#pragma warning restore IDE0045 // Convert to conditional expression

                // Stored at the Y index so that ReadSignalData reads the Data array of the same
                // element.
                signals[signalIndex] = sigNew;
            }
        }

        /// <summary>
        /// Array 'Data' in_X_Info with time values.
        /// </summary>
        /// <param name="masterAxes">masteraxes to read.</param>
        private void ReadMasterAxisData(MasterAxis[] masterAxes)
        {
            // The index into masterAxes is also the raster index in "X", because CreateSignals
            // stored each axis at its raster index.
            for (long masterAxisIndex = 0; masterAxisIndex < masterAxes.Length; masterAxisIndex++)
            {
                var masterAxis = masterAxes[masterAxisIndex];
                if (masterAxis == null)
                {
                    // Rasters that no signal refers to have no axis and no data is loaded for
                    // them.
                    continue;
                }

                // A missing sample count becomes 0, and PutArray then copies nothing.
                ulong numberOfValues = masterAxis.NumberOfAvailableSamples ?? default;

                // Can be assumed that untyped_X_Infos are available because the same function
                // was called before in loader to get raster names.
                var constXAxisInfos = LibmxDllAccess.mxGetField(mainStructure, 0, "X");
                CheckPointer(constXAxisInfos);

                var adrMasterAxisData = LibmxDllAccess.mxGetField(constXAxisInfos, (ulong)masterAxisIndex, "Data");
                CheckPointer(adrMasterAxisData);

                // Samples are appended to the axis fetch buffer using the axis data type for the
                // element size.
                PutArray(masterAxis.EnsureFetchResult(), numberOfValues, masterAxis.DataType, adrMasterAxisData);
            }
        }

        /// <summary>
        /// Array 'Data' in_Y_Info with signal values.
        /// </summary>
        /// <param name="signals">signals to read.</param>
        private void ReadSignalData(Signal[] signals)
        {
            for (long signalIndex = 0; signalIndex < signals.Length; signalIndex++)
            {
                var signal = signals[signalIndex];

                var constYAxisInfos = LibmxDllAccess.mxGetField(mainStructure, 0, "Y");
                CheckPointer(constYAxisInfos);

                var adrSignalData = LibmxDllAccess.mxGetField(constYAxisInfos, (ulong)signalIndex, "Data");
                CheckPointer(adrSignalData);

                // The value count is the length of the signal's master axis and not the length of
                // its own Data array; PutArray raises an error if the Data array is shorter.
                ulong numberOfValues = signal.MasterAxis.NumberOfAvailableSamples ?? default;

                // signals holds no nulls here, because every Y element produced a signal before
                // this method runs.
                PutArray(signal.EnsureFetchResult(), numberOfValues, signal.DataType, adrSignalData);
            }
        }

        private void FinalizeReadingData(MasterAxis[] masterAxes)
        {
            foreach (var masterAxis in masterAxes)
            {
                // Null entries for unused rasters are skipped by the null-conditional call.
                masterAxis?.CheckDataConsistency();
            }
        }

        /// <summary>
        /// Fills the measurement properties from the optional "Description" struct; each known
        /// sub-struct sets its availability flag and then copies the fields it has.
        /// </summary>
        private void ReadDescriptions(MeasurementFile measurementFile)
        {
            MeasurementProperties measurementProperties = measurementFile.MeasurementProperties;
            // The name is set even when there is no Description struct.
            measurementProperties.Name = measurementFile.Name;

            var constAdrDescription = LibmxDllAccess.mxGetField(mainStructure, 0, "Description");

            if (constAdrDescription != IntPtr.Zero)
            {
                // Categories are visited by field number, and unknown category names are ignored.
                int descriptionCategoryCount = LibmxDllAccess.mxGetNumberOfFields(constAdrDescription);

                for (int i = 0; i < descriptionCategoryCount; i++)
                {
                    var fieldName = MarshalUtf8.PtrToStringUTF8(LibmxDllAccess.mxGetFieldNameByNumber(constAdrDescription, i));

                    // The category is read from element 0 of the Description struct.
                    IntPtr mxArrayCategory = LibmxDllAccess.mxGetField(constAdrDescription, 0, fieldName);

                    if (mxArrayCategory != IntPtr.Zero)
                    {
                        // ******
                        // "General" category
                        // ******
                        if (fieldName == "General")
                        {
                            measurementProperties.GeneralPropertiesAvailable = true;

                            SetPropertyIfExists("User", s => measurementProperties.User = s);

                            // DateTime is stored as text and parsed through Localization; a parse
                            // failure is not caught here.
                            SetPropertyIfExists("DateTime", s => measurementProperties.DateTime = Localization.ParseDateTime(s));

                            SetPropertyIfExists("Origin", s => measurementProperties.Origin = s);

                            SetPropertyIfExists("Description", s => measurementProperties.Description = s);
                        }

                        // ******
                        // "Recording" category
                        // ******
                        if (fieldName == "Recording")
                        {
                            measurementProperties.RecordingPropertiesAvailable = true;

                            SetPropertyIfExists("StartCondition", s => measurementProperties.StartCondition = s);

                            SetPropertyIfExists("StopCondition", s => measurementProperties.StopCondition = s);
                        }

                        // ******
                        // "Measurement" category
                        // ******
                        if (fieldName == "Measurement")
                        {
                            measurementProperties.MeasurementPropertiesAvailable = true;

                            // The numeric fields must be Double scalars, otherwise ReadDouble
                            // raises a data-type error.
                            SetDoublePropertyIfExists("XAxisOffset", d => measurementProperties.XAxisOffset = d);

                            SetDoublePropertyIfExists("Length", d => measurementProperties.Length = d);

                            SetDoublePropertyIfExists("StartTimestamp", d => measurementProperties.StartTimestamp = d);

                            SetDoublePropertyIfExists("StopTimestamp", d => measurementProperties.StopTimestamp = d);

                            // ReferenceTime must be a UInt64 scalar and is stored as TimeNs.
                            SetULongPropertyIfExists("ReferenceTime", ul => measurementProperties.TimeNs = ul);
                            // A missing ReferenceTime and a value of 0 both count as unavailable,
                            // because both leave TimeNs at its default.
                            measurementProperties.ReferenceTimeAvailable = measurementProperties.TimeNs != default;
                            if (measurementProperties.ReferenceTimeAvailable)
                            {
                                // The time zone is set to UTC only when a reference time exists;
                                // otherwise it keeps its previous value.
                                measurementProperties.TimeZoneOption = TimeZoneOptions.UTC;
                            }
                        }

                        // ******
                        // "MDF" category
                        // ******
                        if (fieldName == "MDF")
                        {
                            measurementProperties.MDFPropertiesAvailable = true;

                            SetPropertyIfExists("Department", s => measurementProperties.Department = s);

                            SetPropertyIfExists("Project", s => measurementProperties.Project = s);

                            SetPropertyIfExists("MeasurementObject", s => measurementProperties.MeasurementObject = s);
                        }
                    }

                    // Make sure the local functions are declared in the loop to avoid storing state in the compiler constructed class.
                    void SetPropertyIfExists(string propertyName, Action<string> setProperty)
                    {
                        // Each helper reads from the current category's mxArrayCategory, so it
                        // applies only to the field being processed in this loop iteration; absent
                        // properties leave the target value unchanged.
                        var mxArrayProperty = LibmxDllAccess.mxGetField(mxArrayCategory, 0, propertyName);
                        if (mxArrayProperty != IntPtr.Zero)
                        {
                            // The field is known to exist here, so the empty-string default is not
                            // used.
                            setProperty(ReadString(mxArrayProperty, string.Empty));
                        }
                    }

                    void SetDoublePropertyIfExists(string propertyName, Action<double> setProperty)
                    {
                        var mxArrayProperty = LibmxDllAccess.mxGetField(mxArrayCategory, 0, propertyName);
                        if (mxArrayProperty != IntPtr.Zero)
                        {
                            // An existing field of the wrong class raises a MatException, which
                            // Load reports as a message.
                            setProperty(ReadDouble(mxArrayProperty));
                        }
                    }

                    void SetULongPropertyIfExists(string propertyName, Action<ulong> setProperty)
                    {
                        var mxArrayProperty = LibmxDllAccess.mxGetField(mxArrayCategory, 0, propertyName);
                        if (mxArrayProperty != IntPtr.Zero)
                        {
                            // The value is passed to the setter unchanged, including 0.
                            setProperty(ReadULong(mxArrayProperty));
                        }
                    }
                }
            }
        }
        #endregion methods
    }
}
