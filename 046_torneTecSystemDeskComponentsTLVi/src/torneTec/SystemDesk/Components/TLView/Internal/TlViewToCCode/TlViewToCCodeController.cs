using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Reflection;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;


namespace torneTec.SystemDesk.Components.TLView.Internal.TlViewToCCode
{
    /// <summary>
    /// Introduced delegate for reporting progress information.
    /// </summary>
    /// <param name="moduleName">Current module name.</param>
    /// <param name="percent">Percent of completion.</param>
    public delegate void OnProgressbarUpdate(string moduleName, int percent);
    /// <summary>
    /// Controller creates TLView and CONFIG.xml from a RTEView for a single component.
    /// Afterwards it transforms it with the XmlTransformer.
    /// </summary>
    public class TlViewToCCodeController
    {
        /// <summary>
        /// Method which uses the XmlTransformer class to transform a XML document
        /// into a C-Code. The transformation is done with the generated TlView and CodeGen with its 
        /// Stylesheets.
        /// </summary>
        /// <param name="tlViewEntry">TlView, which should be transformed.</param>
        /// <param name="options"></param>
        /// <param name="applicationDir"></param>
        /// <param name="outputDir">Directory to write out the C-Code.</param>
        /// <param name="progressbarUpdate">The delegate for progress information</param>
        /// <param name="generatedFileNames">List of generated file names.</param>
        /// <returns>true if success</returns>
        private static bool TlViewToCCode(TLViewEntry tlViewEntry, IDictionary<string, string> options, string applicationDir, string outputDir, OnProgressbarUpdate progressbarUpdate, out System.Collections.Generic.List<string> generatedFileNames)
        {
            bool success = true;

            string CLayoutConfigFile = applicationDir + @"\CodeGen\Config\cconfig.xml";
            string TLSourceCodeTransFormationsFile = applicationDir + @"\CodeGen\Stylesheets\TL_CSourceCodeSS.xsl";

            const string SCHEMA_DIR_PATH = @"\CodeGen\Schemas";

            string schemaDir = string.Empty;
            if (System.IO.Directory.Exists(applicationDir + @"\CodeGen\Schema"))
            {
                schemaDir = applicationDir + @"\CodeGen\Schema";
            }
            else
            {
                schemaDir = applicationDir + SCHEMA_DIR_PATH;
            }
            
            System.Collections.Generic.List<string> numberOfSchemaFilesOtherTargetLink = new System.Collections.Generic.List<string>();
            numberOfSchemaFilesOtherTargetLink.Add(schemaDir + @"\TL_CSourceCode.xsd");
            numberOfSchemaFilesOtherTargetLink.Add(schemaDir + @"\TL_CConfig.xsd");
            XmlTransformer transformer = new XmlTransformer(tlViewEntry, CLayoutConfigFile, TLSourceCodeTransFormationsFile, numberOfSchemaFilesOtherTargetLink);

            // Create out file
            LineLengthPostProcessor postProcessor = new LineLengthPostProcessor();
            // The line limit comes from the RteLineBreakLimit option. Missing values, values that
            // do not parse and values below 80 all fall back to 100.
            string tmp = string.Empty;
            int? pMaxLineLength;
            pMaxLineLength = null;
            int userValue = 0;
            if (options.TryGetValue("RteLineBreakLimit", out tmp))
            {
                userValue = 100;
                if (Int32.TryParse(tmp, out userValue))
                {
                    pMaxLineLength = userValue;
                }
            }
            if ((pMaxLineLength != null) && (pMaxLineLength >= 80))
            {
                postProcessor.SetMaxLineLength((int)pMaxLineLength);
            }
            else
            {
                const int defaultValues = 100;
                postProcessor.SetMaxLineLength(defaultValues);
            }
            generatedFileNames = new System.Collections.Generic.List<string>();
            // Progress is reported per module before that module is processed. With 4 modules, the
            // updates read 0, 25, 50 and 75 percent.
            int NumOfCodeFiles = tlViewEntry.CustomCodefiles.Keys.Count;
            double crntProgress = 0.0;

            foreach (string crntModuleName in tlViewEntry.CustomCodefiles.Keys)
            {
                if (progressbarUpdate != null)
                {
                    progressbarUpdate(crntModuleName, (int)((crntProgress++ * 100) / NumOfCodeFiles));
                }
                Dictionary<string, XmlDocument> customCodeFiles = tlViewEntry.CustomCodefiles[crntModuleName];

                System.Console.WriteLine("Starting generation of C code for the module " + crntModuleName + "...");
                foreach (string crntCCodeFileName in customCodeFiles.Keys)
                {
                    string outFileName = outputDir + "\\" + crntCCodeFileName;
                    // Any existing output file is removed and its folder created before writing,
                    // so file names may contain subfolders.
                    if (System.IO.File.Exists(outFileName))
                    {
                        System.IO.File.Delete(outFileName);
                    }
                    if (!Directory.Exists(Path.GetDirectoryName(outFileName)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(outFileName));
                    }
                    // Entries ending in "xml" are saved as they are. All other entries are
                    // rendered to C and then line-wrapped.
                    if( crntCCodeFileName.EndsWith("xml") )
                    {
                        customCodeFiles[crntCCodeFileName].Save(outFileName);
                    }
                    else
                    {
                        string rSourceCode = transformer.Render(customCodeFiles[crntCCodeFileName]);
                        // The writer uses StreamWriter's default encoding, independent of the
                        // charset named in the stylesheet's output element.
                        StreamWriter pOutputStream = new System.IO.StreamWriter(outputDir + "\\" + crntCCodeFileName);
                        postProcessor.Process(rSourceCode, rSourceCode.Length, pOutputStream);
                        pOutputStream.Close();
                        generatedFileNames.Add(outFileName);
                        string generateXmlFiles = string.Empty;
                        options.TryGetValue("RteGenerateXmlFiles", out generateXmlFiles);
                        // When RteGenerateXmlFiles is "true", the intermediate document is also
                        // saved next to the C file, with ".xml" appended to its name.
                        if (generateXmlFiles == "true")
                        {
                            outFileName = outFileName + ".xml";
                            if (System.IO.File.Exists(outFileName))
                            {
                                System.IO.File.Delete(outFileName);
                            }
                            customCodeFiles[crntCCodeFileName].Save(outFileName);
                        }
                    }
                }
            }
            return success;
        }

        


        /// <summary>
        /// Method which creates a TLView and the CONFIG.xml for RTEView and passes it into XmlTransformer
        /// to create C-Code.
        /// </summary>
        /// <param name="rteView">RTEView which should be transformed to C-Code.</param>
        /// <param name="options">options user input</param>
        /// <param name="outputDir">Directory to write out the C-Code.</param>
        /// <param name="messageSubmit">pointer of message Submit function</param>
        /// <param name="encodeMessageLink">pointer of message for generation of encoded unit and port names</param>
        /// <returns>true, if transformation was successful</returns>
        public static bool RteViewToCCode(RteViewRoot rteView, IDictionary<string, string> options, string outputDir, MessageSubmit messageSubmit, MessageEncodeParameterLinkInfo encodeMessageLink)
        {
            string[] generatedFileNames = null;
            return RteViewToCCode(rteView, options, outputDir, messageSubmit, encodeMessageLink, out generatedFileNames);
        }


        /// <summary>
        /// Method which creates a TLView and the CONFIG.xml for RTEView and passes it into XmlTransformer to create C-Code.
        /// </summary>
        /// <param name="rteView">RTEView which should be transformed to C-Code.</param>
        /// <param name="options">options user input</param>
        /// <param name="outputDir">Directory to write out the C-Code.</param>
        /// <param name="messageSubmit">pointer of message Submit function</param>
        /// <param name="encodeMessageLink">pointer of message for generation of encoded unit and port names</param>
        /// <param name="generatedFileNames">List of generated file names.</param>
        /// <returns>true, if transformation was sucessfuly</returns>
        public static bool RteViewToCCode(RteViewRoot rteView, IDictionary<string, string> options, string outputDir, MessageSubmit messageSubmit, MessageEncodeParameterLinkInfo encodeMessageLink, out string[] generatedFileNames)
        {
            return RteViewToCCode(null, null, rteView, options, outputDir, messageSubmit, encodeMessageLink, null, out generatedFileNames);
        }


        /// <summary>
        /// This method triggers the RtView to TlView transformation and then the TlView to C-Code generation
        /// </summary>
        /// <param name="rteConfiguration">configuration of RTEView</param>
        /// <param name="ddExtractor">The DD extractor used to start the DSDDAPI transations.</param>
        /// <param name="rteView">RTEView</param>
        /// <param name="options">user options</param>
        /// <param name="outputDir">path for output directory</param>
        /// <param name="messageSubmit">pointer of message Submit function</param>
        /// <param name="encodeMessageLink">pointer of message for generation of encoded unit and port names</param>
        /// <param name="progressbarUpdate">The delegate for progress information</param>
        /// <param name="generatedFileNames">List of generated file names.</param>
        /// <returns></returns>
        public static bool RteViewToCCode(IRteTlViewConfig rteConfiguration, IDDExtractor ddExtractor, RteViewRoot rteView, IDictionary<string, string> options, string outputDir, MessageSubmit messageSubmit, MessageEncodeParameterLinkInfo encodeMessageLink, OnProgressbarUpdate progressbarUpdate, out string[] generatedFileNames)
        {
            bool success = true;
            string oldPath = string.Empty;
            // The path variable is extended for the duration of this call and restored at the end.
            // It stays changed if Translate throws, because Translate runs before the try block.
            string env = CreateEnvironmentVariables(out oldPath);
            TLViewEntry tlViewEntry = null;
            generatedFileNames = new string[] { };

            RteViewToTlViewController crtl = new RteViewToTlViewController();

            if (string.IsNullOrEmpty(rteView.TargetConfigurationFile))
            {
                // Without a target configuration file, a default path relative to the current
                // working directory is used.
                rteView.TargetConfigurationFile = System.Environment.CurrentDirectory + @"\..\TargetModules\SrcFiles\i86\MSVC\TargetConfig.xml";
            }

            // Get the version number of our product
            Assembly javaEditorAssembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(javaEditorAssembly.Location);
            string version = fileVersionInfo.ProductVersion;

            crtl.ApplicationBuildVersion = version;
            crtl.CodeGeneratorRoot = env + @"\CodeGen";
            crtl.DelegateMessageSubmit = messageSubmit;
            crtl.DelegateEncodeParameterLinkInfo = encodeMessageLink;
            crtl.RpDDExtractor = ddExtractor;
            tlViewEntry = crtl.Translate(rteConfiguration, rteView, options);

            try
            {
                // A null result from Translate gives no files and keeps success true.
                if (null != tlViewEntry)
                {
                    System.Collections.Generic.List<string> fileNames = null;
                    success &= TLView.Internal.TlViewToCCode.TlViewToCCodeController.TlViewToCCode(tlViewEntry, options, env, outputDir, progressbarUpdate, out fileNames);
                    generatedFileNames = fileNames.ToArray();
                }
            }
            catch (Exception exc)
            {
                MessageService.Submit(new InternalExceptionErrMessage(exc.Message));
                // Exceptions during code generation are reported as messages rather than thrown,
                // and the returned result becomes the failure value.
                success = MessageService.SuccessFalse;
            }

            if (!string.IsNullOrEmpty(oldPath))
            {
                System.Environment.SetEnvironmentVariable("path", oldPath);
            }

            return success;
        }

        

        /// <summary>
        /// Extends the path environment variable and returns the application directory
        /// </summary>
        private static string CreateEnvironmentVariables(out string oldPath)
        {
            // retrieve the directory of the plugin
            Assembly assembly = Assembly.GetAssembly(typeof(TlViewToCCodeController));
            string WorkingDir = System.IO.Path.GetDirectoryName(assembly.Location);

            // save current path and set a new path containing the DS-DD-API path
            oldPath = System.Environment.GetEnvironmentVariable("path");
            // The dsdd\bin folder next to this assembly is put first on the path so its native
            // libraries are found.
            System.Environment.SetEnvironmentVariable("path", WorkingDir + @"\dsdd\bin;" + oldPath);

            // Remove "\Bin" suffix (length=4) directory of the plugin
            return WorkingDir.Substring(0, WorkingDir.Length - 4);
        }
    }
}
