using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.Common.AddressOffsetCalculator;
using torneTec.Common.TrcAddressUpdater.Properties;
using torneTec.Common.VariableFramework.TrcParser;
using torneTec.Common.VariableFramework.TrcParser.Document;
using torneTec.Common.VariableFramework.TrcParser.Messages;

namespace torneTec.Common.TrcAddressUpdater
{
    /// <summary>
    /// This class contains functionality for updating the addresses inside an trace template file (*.trc)
    /// based on the corresponding map file (*.mapx) and the configuration of a hardware module (*.xml).
    /// </summary>
    public class TrcAddressUpdater
    {
        /// <summary>
        /// Optional settings for a <see cref="TrcAddressUpdater"/>.
        /// </summary>
        public TrcAddressUpdaterParameters Parameters { get; } = new();

        /// <summary>
        /// Creates a new instance of the <see cref="TrcAddressUpdater"/> class.
        /// </summary>
        /// <param name="inputFile">Path to the input file. Must not be null, empty or only whitespace.</param>
        /// <param name="outputFile">Path to the output file. Must not be null, empty or only whitespace.</param>
        /// <param name="mapxFile">Path to the map file. Must not be null, empty or only whitespace.</param>
        /// <param name="configFile">Path to the configuration file. Must not be null, empty or only whitespace.</param>
        /// <exception cref="ArgumentNullException">Parameter <paramref name="inputFile"/>, <paramref name="outputFile"/>, <paramref name="mapxFile"/>, or <paramref name="configFile"/> is <c>null</c>, empty or only whitespace.</exception>
        /// <exception cref="ArgumentException">Parameters <paramref name="inputFile"/> and <paramref name="outputFile"/> point to the same file.</exception>
        /// <exception cref="FileNotFoundException">The input, map or configuration file does not exist.</exception>
        public TrcAddressUpdater(string inputFile, string outputFile, string mapxFile, string configFile)
        {
            // The error flag is instance state and is never reset by UpdateAddresses, so a second
            // call on the same instance still reports an earlier failure.
            this.errorOccurred = false;

            CheckFileIsNullOrEmpty(inputFile);
            CheckFileIsNullOrEmpty(outputFile);
            CheckFileIsNullOrEmpty(mapxFile);
            CheckFileIsNullOrEmpty(configFile);

            // get the absolute filepaths
            this.inputFilePath = Path.GetFullPath(inputFile);
            this.outputFilePath = Path.GetFullPath(outputFile);
            this.mapxFilePath = Path.GetFullPath(mapxFile);
            this.configFilePath = Path.GetFullPath(configFile);

            // ensure input and output does not point to the same file
            // precondition for TrcParser
            CompareFiles(this.inputFilePath, this.outputFilePath);

            // ensure input, mapx and config exist
            CheckFileExists(this.inputFilePath);
            CheckFileExists(this.mapxFilePath);
            CheckFileExists(this.configFilePath);
        }

        /// <summary>
        /// Updates the addresses in the trace template file.
        /// </summary>
        /// <returns><c>true</c> if the addresses were updated successfully; otherwise, <c>false</c>.</returns>
        public bool UpdateAddresses()
        {
            try
            {
                Parameters.ApplyParameters();

                this.trcParser = Parameters.TrcParserFactory();

                LoadSymbolTable();

                // The offset calculator reads the hardware configuration file and supplies the
                // alignment rules used for struct layouts.
                this.offsetCalculator = new(this.configFilePath);

                TrcDocumentLoadResult loadResult = ParseTraceTemplateFile();
                LogAllParserMessages(loadResult.Messages);

                // check if document has successfully been loaded
                if (loadResult.Document is null || loadResult.ParseSucceeded is false)
                {
                    Console.WriteLine(Resources.TrcParserError);
                    return false;
                }

                // typedefs, e.g. user-defined types coming from .h files and string types
                foreach (TrcStructTypedef structTypedef in loadResult.Document.Typedefs.Values.OfType<TrcStructTypedef>())
                {
                    CalculateStructElementsSize(structTypedef);
                }

                IEnumerable<TrcVariable> variables = loadResult.Document.GetAllVariables();

                // Unresolved or ambiguous symbols only log and set the error flag, so the output
                // is still written and the method returns false.
                UpdateVariableAddresses(variables);

                using (FileStream stream = File.Create(this.outputFilePath))
                {
                    loadResult.Document.Save(stream);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                this.errorOccurred = true;
            }

            return !this.errorOccurred;
        }

        /// <summary>
        /// Creates a new trace template parser handle.
        /// </summary>
        /// <returns>Trace template parser handle.</returns>
        internal static ITrcSerializer CreateNewTrcParserHandle()
        {
            return new TrcSerializer();
        }

        private TrcDocumentLoadResult ParseTraceTemplateFile()
        {
            TrcDocumentLoadOptions options = new();
            return this.trcParser.Load(this.inputFilePath, options);
        }

        private void LoadSymbolTable()
        {
            this.symbolTable = new();
            this.symbolTable.Import(this.mapxFilePath);
        }

        private void UpdateVariableAddresses(IEnumerable<TrcVariable> variables)
        {
            foreach (TrcVariable variable in variables)
            {
                string symbolName = variable.InternalName;

                if (this.symbolTable.Symbols.TryGetValue(symbolName, out uint address))
                {
                    variable.Address = address;
                }
                else if (symbolTable.MultipleDefinedSymbols.Contains(symbolName))
                {
                    Console.WriteLine(String.Format(CultureInfo.InvariantCulture, Resources.SymbolNotUniqueError, symbolName));
                    this.errorOccurred = true;
                }
                else
                {
                    Console.WriteLine(String.Format(CultureInfo.InvariantCulture, Resources.SymbolNotFoundError, symbolName));
                    this.errorOccurred = true;
                }
            }
        }

        private Element CalculateStructElementsSize(TrcStructTypedef structObj)
        {
            var mainElement = new Element(DataType.Structure);
            var elementFieldPairs = new List<Tuple<TrcStructField, Element>>();

            foreach ((string _, TrcStructField field) in structObj.Fields.Select(kvp => (kvp.Key, kvp.Value)))
            {
                Element element;

                // check if struct includes another struct
                if (!field.IsPointer && field.Type is TrcStructTypedef childStruct)
                {
                    // Nested structs are sized recursively first, and their own field offsets are
                    // written into the template as a side effect.
                    element = CalculateStructElementsSize(childStruct);
                }
                else if (!field.IsPointer && field.Type is TrcArrayTypedef array)
                {
                    if (array.ElementType is TrcStructTypedef arrayType)
                    {
                        element = CalculateStructElementsSize(arrayType);
                        // A struct array's element count is the product of all dimensions, e.g.
                        // dimensions [3, 4] give 12 elements.
                        element.ArraySize = (uint)CalculateTotalArraySize(array.Dimensions);
                    }
                    else
                    {
                        // Arrays of non-struct types go through ConvertTrcFieldType, which derives
                        // the element count from the byte sizes instead of the dimensions.
                        element = ConvertTrcFieldType(field);
                    }
                }
                else
                {
                    element = ConvertTrcFieldType(field);
                }

                mainElement.AddChild(element);
                elementFieldPairs.Add(new(field, element));
            }

            // calculate offsets
            this.offsetCalculator.CalculateOffsets(mainElement);

            // save offsets and size
            foreach (Tuple<TrcStructField, Element> pair in elementFieldPairs)
            {
                pair.Item1.Offset = (ulong)pair.Item2.Offset;
            }

            structObj.SizeInBytes = (ulong)mainElement.Size;

            return mainElement;
        }

        private static int CalculateTotalArraySize(IEnumerable<int> dimensions)
        {
            // An empty dimension list yields 1. Overflow wraps silently because the multiplication
            // is unchecked by default.
            return dimensions.Aggregate(1, (current, dimension) => current * dimension);
        }

        private Element ConvertTrcFieldType(TrcStructField field)
        {
            if (field.IsPointer)
            {
                // Pointers are laid out as 32-bit values regardless of the pointed-to type.
                return new Element(DataType.Void32);
            }

            if (field.Type is TrcArrayTypedef array)
            {
                // Element count from total and element byte size, e.g. 24 bytes of 4-byte values
                // gives 6. An element size of zero would throw DivideByZeroException.
                ulong size = array.SizeInBytes / array.ElementType.SizeInBytes;

                return (array.ElementType is TrcEnumTypedef enumType) ?
                    new Element(this.ConvertDataType(enumType.BaseType), (uint)size, occurrence: -1) :
                    new Element(this.ConvertDataType((TrcBuiltInType)array.ElementType), (uint)size, occurrence: -1);
            }
            else if (field.Type is TrcEnumTypedef enumTypedef)
            {
                return new Element(this.ConvertDataType(enumTypedef.BaseType));
            }
            else if (field.Type is TrcBuiltInType builtInType)
            {
                return new Element(this.ConvertDataType(builtInType));
            }
            else if (field.Type is TrcStringTypedef stringType)
            {
                return new StringElement((uint)stringType.SizeInBytes);
            }
            else
            {
                throw new Exception(String.Format(CultureInfo.InvariantCulture, Resources.UnknownTrcFieldType, field.Type));
            }
        }

        private DataType ConvertDataType(TrcBuiltInType trcType)
        {
            return trcType.NumberFormat switch
            {
                TrcNumberFormat.UnsignedIntegerDecimal => trcType.SizeInBytes switch
                {
                    1 => DataType.UInt8,
                    2 => DataType.UInt16,
                    4 => DataType.UInt32,
                    8 => DataType.UInt64,
                    _ => DataType.Structure
                },
                TrcNumberFormat.SignedIntegerDecimal => trcType.SizeInBytes switch
                {
                    1 => DataType.Int8,
                    2 => DataType.Int16,
                    4 => DataType.Int32,
                    8 => DataType.Int64,
                    _ => DataType.Structure
                },
                TrcNumberFormat.FloatingPoint => trcType.SizeInBytes switch
                {
                    4 => DataType.Float32,
                    8 => DataType.Float64,
                    _ => DataType.Structure
                },
                _ => DataType.Structure
            };
        }

        private void LogAllParserMessages(IReadOnlyList<TrcMessage> trcParserMessages)
        {
            foreach (TrcMessage message in trcParserMessages)
            {
                Console.WriteLine(message.Text);
            }
        }

        private void CompareFiles(string firstFile, string secondFile)
        {
            if (String.Equals(firstFile, secondFile, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException(String.Format(CultureInfo.InvariantCulture, Resources.FilesMustNotBeIdentical));
            }
        }

        private void CheckFileExists(string filePath)
        {
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(String.Format(CultureInfo.InvariantCulture, Resources.CouldNotFindFile, filePath));
            }
        }

        private void CheckFileIsNullOrEmpty(string filePath)
        {
            if (String.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentNullException(nameof(filePath));
            }
        }

        /// <summary>
        /// Indicates if there has been an error while processing
        /// </summary>
        private bool errorOccurred;

        /// <summary>
        /// Verified absolute path to the trace template file to parse
        /// </summary>
        private readonly string inputFilePath;

        /// <summary>
        /// Verified absolute path to the file that the output trace template file will be created at
        /// </summary>
        private readonly string outputFilePath;

        /// <summary>
        /// Verified absolute path to the mapx file which contains mapping from variable name to address
        /// </summary>
        private readonly string mapxFilePath;

        /// <summary>
        /// Verified absolute path to the *.xml file that contains specific platform information e.g. memory layout
        /// </summary>
        private readonly string configFilePath;

        /// <summary>
        /// Handle to the symbol table i.e. mapping from variable name to address
        /// </summary>
        private SymbolTable? symbolTable;

        /// <summary>
        /// Handle to the trace template parser
        /// </summary>
        private ITrcSerializer? trcParser;

        /// <summary>
        /// Handle to the address offset calculator
        /// </summary>
        private AddressOffsetCalculator.AddressOffsetCalculator? offsetCalculator;
    }
}
