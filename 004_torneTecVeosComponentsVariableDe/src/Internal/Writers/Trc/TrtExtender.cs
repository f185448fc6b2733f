/*
 * Builds an extended trace template file. It writes a header, enum type definitions, array type
 * definitions and the variable tree, then copies every line of the input template after them. The
 * variable description is filtered and renamed first, so the collected type definitions and the
 * written variables both see the same names.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Text;

    using torneTec.Veos.Components.VariableDescriptionHandler.Exceptions;
    using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Files;
    using torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Trc.Templates;
    using torneTec.Veos.Components.VariableDescriptionHandler.Messages;
    using torneTec.Veos.Common.Libraries.BuilderTypes;
    using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
    using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;

    internal sealed class TrtExtender
    {
        private readonly TrtFile trtOutputFile;
        private readonly string fileName;
        private readonly Tracer tracer;

        /// <summary>
        /// Registering the code-pages provider makes Encoding.GetEncoding able to return ANSI code
        /// pages under .NET Core; without it that lookup can fail.
        /// </summary>
        public TrtExtender(string fileName, DirectoryInfo outputDirectory, Tracer tracer)
        {
            this.fileName = fileName;
            trtOutputFile = new TrtFile(fileName, outputDirectory);
            this.tracer = tracer;

            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public TrtFile Write(TrtFile trtInputFile, IEnumerable<ITraceUpdater> updaters, IVariableDescription variableDescription)
        {
            new ExtendingTrtFileMessage().Submit();

            // Overwrites any existing output file and uses the current culture's ANSI code page,
            // the same encoding used to read the input.
            using (TextWriter textWriter = new StreamWriter(
                       trtOutputFile.FullPath,
                       false,
                       Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage)))
            {
                var headerTemplate = new TrcFileHeaderTemplate(fileName, updaters);
                textWriter.Write(headerTemplate.TransformText());

                // HandleTraceRestrictions changes the filtered hierarchy in place, so it must run
                // before the type definitions are collected and before the variables are written.
                var variables = variableDescription.Filter(tracer, VariableTargetFormat.TrcFile);
                variables.HandleTraceRestrictions();

                var dataToGenerate = new DataToGenerate();
                RetrieveDataToGenerate(dataToGenerate, variables);

                WriteEnums(textWriter, dataToGenerate.Enums.Values);
                WriteArrays(textWriter, dataToGenerate.Arrays.Values);

                var variablesWriter = new TrcVariablesWriter(textWriter);
                variablesWriter.Write(variables);

                // Byte-order-mark detection is on, so an input with a BOM is decoded by that mark
                // rather than the ANSI code page. The input is appended line by line after the
                // generated content.
                using (var reader = new StreamReader(trtInputFile.FullPath, Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.ANSICodePage), true))
                {
                    while (!reader.EndOfStream)
                    {
                        textWriter.WriteLine(reader.ReadLine());
                    }

                    textWriter.WriteLine();
                }
            }

            return trtOutputFile;
        }

        /// <summary>
        /// Walks the tree recursively and tolerates null variable or group collections. Enums are
        /// keyed by scaling name, so a later variable with the same scaling replaces the earlier
        /// entry. Arrays and structs are keyed by path.
        /// </summary>
        private static void RetrieveDataToGenerate(DataToGenerate dataToGenerate, IVariableDescriptorHierarchy group)
        {
            if (group.Variables != null)
            {
                foreach (var variable in group.Variables)
                {
                    if (variable.IsEnum())
                    {
                        dataToGenerate.Enums[variable.Scaling.Name] = new EnumToGenerate { Scaling = variable.Scaling, DataType = variable.DataType };
                    }

                    if (variable.IsArray() || variable.IsStruct())
                    {
                        dataToGenerate.Arrays[variable.GetPath()] = variable;
                    }
                }
            }

            if (group.Groups != null)
            {
                foreach (var subGroup in group.Groups)
                {
                    RetrieveDataToGenerate(dataToGenerate, subGroup);
                }
            }
        }

        /// <summary>
        /// When there are no enums, no header or blank line is written.
        /// </summary>
        private static void WriteEnums(TextWriter textWriter, IReadOnlyCollection<EnumToGenerate> enumerations)
        {
            if (enumerations.Count == 0)
            {
                return;
            }

            textWriter.WriteLine("-- Type definitions for enumerations");
            foreach (var enumeration in enumerations)
            {
                textWriter.WriteLine(enumeration.Scaling.ToString(VariableTargetFormat.TrcFile, enumeration.DataType));
            }

            textWriter.WriteLine();
        }

        private static void WriteArrays(TextWriter textWriter, IReadOnlyCollection<IVariableDescriptor> arrays)
        {
            if (arrays.Count == 0)
            {
                return;
            }

            textWriter.WriteLine("-- Type definitions for primitive arrays");
            // Different paths can share one type name, so this set keeps each typedef to a single
            // line. For example, two Double arrays of size 5 produce only "typedef
            // VEOS_ARRAY_Double_COL_5 col flt(64,IEEE)[5]".
            var arraysWritten = new HashSet<string>();
            foreach (var array in arrays)
            {
                var arrayTypeName = array.GetDataTypeName();
                if (!arraysWritten.Contains(arrayTypeName))
                {
                    textWriter.WriteLine(array.Dimensions?.Length == 2
                                             ? $"typedef {arrayTypeName} {array.GetBaseDataTypeName()}[{array.Dimensions[0]}][{array.Dimensions[1]}]"
                                             : $"typedef {arrayTypeName} col {array.GetBaseDataTypeName()}[{array.ArraySize}]");

                    arraysWritten.Add(arrayTypeName);
                }
            }

            textWriter.WriteLine();
        }

        /// <summary>
        /// Collects the type definitions found in one pass over the hierarchy.
        /// </summary>
        private sealed class DataToGenerate
        {
            public Dictionary<string, IVariableDescriptor> Arrays { get; } = new Dictionary<string, IVariableDescriptor>();

            public Dictionary<string, EnumToGenerate> Enums { get; } = new Dictionary<string, EnumToGenerate>();
        }

        /// <summary>
        /// Keeps an enum's scaling together with the data type it is rendered with.
        /// </summary>
        private sealed class EnumToGenerate
        {
            public IScaling Scaling { get; set; }

            public DataType DataType { get; set; }
        }
    }
}
