/*
 * Converts ModelDesk test files from schema version 5.4 to 5.5 as a file-conversion plugin.
 * CanHandleFile accepts an existing file with a .TST extension that deserializes as a v54 test
 * carrying Version "3". ConvertFile then reads the same file again into the v55 types. It walks
 * the logical test cases, their concrete test cases and their concrete functions, and for
 * Activation functions with image-text results fills in empty text and image parts. Finally it
 * stamps Version "4" and serializes the result. Initialize stores the host reference and Dispose
 * clears it.
 */
using torneTec.ModelDesk.PluginInterfaces;
using torneTec.ModelDesk.PluginInterfaces.Interfaces;
using torneTec.ModelDesk.TestingMD.Plugins.Helpers;
using System;
using System.Collections.Generic;
using System.IO;

using Source = www.tornetec.com.XMLSchema.ModelDesk.Testing.v54;
using Target = www.tornetec.com.XMLSchema.ModelDesk.Testing.v55;

namespace torneTec.ModelDesk.Testing.Plugins.TST54TO55
{
    [Plugin(Author = "torneTec GmbH", Description = "Plug-in that converts test files from version 5.4 to 5.5", Name = "TST54TO55", Version = 1.0)]
    public class TST54TO55 : IPluginConvertFile
    {
        private IHost host;

        public TST54TO55()
        {
            host = null;

            Data = new PluginInformation()
            {
                Author = "torneTec GmbH",
                Description = "Plug-in that converts test files from version 5.4 to 5.5",
                Name = "TST54TO55",
                Version = "1.0.0"
            };

            // Each pair maps the quoted unversioned testing namespace onto the .v54 namespace. The
            // dictionary is passed to the deserializer with the file path when reading into the
            // Source types.
            ReplacingTextSource = new Dictionary<string, string>()
            {
                { "\"http://www.tornetec.com/XMLSchema/ModelDesk/Testing\"", "\"http://www.tornetec.com/XMLSchema/ModelDesk/Testing.v54\"" }
            };
            // The target mapping has a second pair because the v55 types also use a versioned
            // scenario common namespace. Text read into Target types needs both namespaces mapped.
            ReplacingTextTarget = new Dictionary<string, string>()
            {
                { "\"http://www.tornetec.com/XMLSchema/ModelDesk/Testing\"", "\"http://www.tornetec.com/XMLSchema/ModelDesk/Testing.v55\"" },
                { "\"http://www.tornetec.com/XMLSchema/ScenarioAccess/Scenario/Common\"", "\"http://www.tornetec.com/XMLSchema/ScenarioAccess/Scenario/Common.v55\""}
            };
        }

        // **** Plugin Information ****
        public PluginInformation Data { get; }

        protected Dictionary<string, string> ReplacingTextSource { get; }

        protected Dictionary<string, string> ReplacingTextTarget { get; }

        // **** Plugin methods ****
        public bool Initialize(IHost host)
        {
            this.host = host;

            return true;
        }

        public void Dispose()
        {
            host = null;
        }

        public bool FeatureSupported()
        {
            return true;
        }

        public bool CanHandleFile(string filePath)
        {
            // File.Exists is evaluated first, so IsValidSourceFile never tries to read a path that
            // is not there.
            return File.Exists(filePath) && IsValidSourceFile(filePath);
        }

        public bool ConvertFile(string sourceFilePath, string targetFilePath, string sourceVersion, string targetVersion)
        {
            // The version arguments are ignored, so this overload always converts 5.4 to 5.5.
            return ConvertFile(sourceFilePath, targetFilePath);
        }

        public bool ConvertFile(string sourceFilePath, string targetFilePath)
        {
            // Files that fail the check produce no output and the method returns false.
            if (!CanHandleFile(sourceFilePath))
            {
                return false;
            }

            ISerialization serializeHelper = new SerializeHelper();
            Source.Test testSource = serializeHelper.Deserialize<Source.Test>(sourceFilePath, ReplacingTextSource);
            // The v55 model is read from the v54 source path, using the target namespace pairs so
            // the old content loads into the new types.
            Target.Test testTarget = serializeHelper.Deserialize<Target.Test>(sourceFilePath, ReplacingTextTarget);

            if (testTarget?.LogicalTestCases != null)
            {
                foreach (Target.LogicalTestCase ltcTarget in testTarget?.LogicalTestCases)
                {
                    if (ltcTarget?.ConcreteTestCases != null)
                    {
                        foreach (Target.ConcreteTestCase ctcTarget in ltcTarget.ConcreteTestCases)
                        {
                            if (ctcTarget?.ConcreteFunctions != null)
                            {
                                foreach (Target.ValidationFunctionConcrete functionTarget in ctcTarget.ConcreteFunctions)
                                {
                                    // Only results whose content is flagged as ImageText are
                                    // considered. Every null step in the chain short-circuits, so
                                    // incomplete entries are skipped silently.
                                    if (functionTarget?.Result is Target.ValidationFunctionResult result && result?.ResultContent is Target.ResultContent resultTarget && resultTarget?.ResultContentType == Target.ResultContentType.ImageText)
                                    {
                                        if (functionTarget.ValidationFunction is Target.EvaluationFunction function && function?.Function is Target.EvaluationFunctions activation)
                                        {
                                            // Evaluation functions other than Activation keep
                                            // their result content unchanged.
                                            if (function.Function == Target.EvaluationFunctions.Activation)
                                            {
                                                // Both parts are created fresh with empty values and
                                                // their own content types, Image and Text. After
                                                // conversion every matching image-text result
                                                // therefore carries both parts.
                                                if (result.ResultContent is Target.ResultImageTextContent content)
                                                {
                                                    Target.ResultImageContent img = new Target.ResultImageContent()
                                                    {
                                                        ImagePath = string.Empty,
                                                        ResultContentType = Target.ResultContentType.Image
                                                    };

                                                    Target.ResultTextContent txt = new Target.ResultTextContent()
                                                    {
                                                        Text = string.Empty,
                                                        ResultContentType = Target.ResultContentType.Text
                                                    };

                                                    content.Text = txt;
                                                    content.Image = img;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Valid source files carry Version "3", and the converted file is stamped "4".
            testTarget.Version = "4";
            serializeHelper.Serialize(targetFilePath, testTarget, ".v55", string.Empty);

            return true;
        }

        /// <summary>
        /// Returns the first v55 logical test case whose Name equals the v54 case's Name. It
        /// returns null when the list is null or no name matches.
        /// </summary>
        private Target.LogicalTestCase GetLogicalTestCase(Target.Test testTarget, Source.LogicalTestCase ltcSource)
        {
            if (testTarget?.LogicalTestCases != null)
            {
                foreach (Target.LogicalTestCase ltc55 in testTarget?.LogicalTestCases)
                {
                    if (ltc55 != null && ltc55.Name.Equals(ltcSource.Name))
                    {
                        return ltc55;
                    }
                }
            }
            return null;
        }

        private bool IsValidSourceFile(string filePath)
        {
            // The extension is compared after ToUpperInvariant, so "run.tst" passes and "run.xml"
            // is rejected without reading the file.
            if (Path.GetExtension(filePath).ToUpperInvariant() != ".TST")
            {
                return false;
            }

            ISerialization serializeHelper = new SerializeHelper();
            Source.Test test = serializeHelper.Deserialize<Source.Test>(filePath, ReplacingTextSource);
            // If deserialization yields null, the null-conditional comparison is false and the
            // file is refused.
            return test?.Version == "3";
        }
    }
}
