using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Components.ModuleConverter;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Special;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.Libraries.EcuConfigurationServices.Util;

using System;
using System.IO;
using System.Linq;
using System.Text;

using Antlr4.StringTemplate;
using Antlr4.StringTemplate.Misc;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
    /// <summary>
    /// This class provides features to generate and save script files for module conversion.
    /// </summary>
    /// <example>
    /// <code>
    /// IEcucModuleDef moduleDefSource;
    /// //... get module definitions ...
    ///
    /// IEcucModuleDef moduleDefTarget;
    /// //... get another module definition ...
    ///
    /// //generate script
    /// var scriptfileName = new ScriptCreator(moduleDefSource, moduleDefTarget, targetDefFile, null, false).CreateConversionScript();
    /// </code>
    /// </example>
    internal class ScriptCreator
    {
        public IEcucModuleDef SourceDef { get; }
        public IEcucModuleDef TargetDef { get; }
        public string TargetDefFile { get; }
        public string Path { get; private set; }
        public bool Temporary { get; }

        /// <summary>
        /// Create a new script creator instance.
        /// </summary>
        /// <param name="sourceDef">The source module definition</param>
        /// <param name="targetDef">The target module definition</param>
        /// <param name="targetDefFile">The file holding the target module definition</param>
        /// <param name="path">The script file path; a new one is created if empty</param>
        /// <param name="temporary">Whether the script is saved to the temporary folder</param>
        public ScriptCreator(IEcucModuleDef sourceDef, IEcucModuleDef targetDef, string targetDefFile, string path, bool temporary)
        {
            SourceDef = sourceDef;
            TargetDef = targetDef;
            TargetDefFile = targetDefFile;
            Path = path;
            Temporary = temporary;
        }

        /// <summary>
        /// Generates script and saves it.
        /// </summary>
        /// <returns>script file path</returns>
        public string CreateConversionScript()
        {
            // get safety saving target path
            if (string.IsNullOrWhiteSpace(Path))
            {
                // An explicit path is used as given and may overwrite an existing file; only a
                // generated name avoids collisions.
                CreateFileName();
            }

            // save the output to file
            var generatedPythonScript = PrepareTemplate(out _);
            File.WriteAllText(Path, generatedPythonScript.Render());

            return Path;
        }

        /// <summary>
        /// Creates a template, fills in the places and returns it.
        /// </summary>
        /// <param name="errorBuffer">Is filled with errors that occured during template generation</param>
        /// <exception cref="Exception">
        /// Throws an exception, if an invalid property is found.
        /// This may happen, as the template source file has placeholders, all variables must be given by the user/consumer.
        /// </exception>
        private Template PrepareTemplate(out ErrorBuffer errorBuffer)
        {   // prepare macro
            const string template = "torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration.Template.py";

            // build template from string and filling in the places
            string pythonScriptTemplate;
            // The resource name must match the embedded Template.py exactly, or the stream is null
            // and the reader throws.
            using (var sr = new StreamReader(typeof(ScriptCreator).Assembly.GetManifestResourceStream(template)))
            {
                pythonScriptTemplate = sr.ReadToEnd();
            }
            // Placeholders in the template are written as $name$.
            var templateGroup = new TemplateGroup('$', '$');
            errorBuffer = new ErrorBuffer();
            templateGroup.Listener = errorBuffer;

            // Either revision may be null; PyEscape then passes null through.
            var sourceGeneralOtherInfo = DocRevisions.GetLatestDocRevision(SourceDef);
            var targetGeneralOtherInfo = DocRevisions.GetLatestDocRevision(TargetDef);

            var codeGenerator = new CodeGenerator(SourceDef, TargetDef);
            // Code must be generated before ConvertBody and Methods are read below.
            codeGenerator.GenerateCode();

            var generatedPythonScript = new Template(templateGroup, pythonScriptTemplate);
            // Definition paths are inserted unescaped, unlike the other values.
            generatedPythonScript.Add("sourceDefinitionRef", SourceDef.AUTOSARPathName);
            generatedPythonScript.Add("sourceIssuedBy", PyEscape(sourceGeneralOtherInfo?.IssuedBy));
            generatedPythonScript.Add("sourceRevision", PyEscape(sourceGeneralOtherInfo?.RevisionLabel));

            generatedPythonScript.Add("targetDefinitionRef", TargetDef.AUTOSARPathName);
            generatedPythonScript.Add("targetIssuedBy", PyEscape(targetGeneralOtherInfo?.IssuedBy));
            generatedPythonScript.Add("targetRevision", PyEscape(targetGeneralOtherInfo?.RevisionLabel));

            generatedPythonScript.Add("targetDefinitionFile", PyEscape(TargetDefFile));

            generatedPythonScript.Add("convertBody", codeGenerator.ConvertBody);
            generatedPythonScript.Add("methods", codeGenerator.Methods);
            return generatedPythonScript;
        }

        /// <summary>
        /// Escapes non-ascii chars and backslashes using \u(4bytes) and \\
        /// </summary>
        static string PyEscape(string str)
        {
            if (str == null) return null;
            str = str.Replace(@"\", @"\\");
            var result = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c < 128)
                {
                    result.Append(c);
                }
                else
                {
                    result.Append($"\\u{((int)c):x4}");
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Create new temporary file name
        /// </summary>
        private void CreateFileName()
        {
            Path = CreateFileName(
                 DocRevisions.GetLatestDocRevision(SourceDef),
                 DocRevisions.GetLatestDocRevision(TargetDef),
                 SourceDef.AUTOSARPathName,
                 TargetDef.AUTOSARPathName,
                 Temporary);
        }

        // can be called without defs, for the "Converter Assistant" dialog.
        internal static string CreateFileName(
            ModuleConfigHelper.DocRevision sourceDocRev,
            ModuleConfigHelper.DocRevision targetDocRev,
            string sourceDefinitionRef,
            string targetDefinitionRef,
            bool temporary)
        {
            // Path to output dir
            var path = System.IO.Path.Combine(temporary ?
                ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationLocalTempPath :
                ServiceProvider.TryGetService<IEnvironmentManager>().ApplicationProgramData,
                "ModuleConversions");
            // Creates the output folder if it is missing; an existing folder is left as it is.
            Directory.CreateDirectory(path);

            if (temporary)
                return System.IO.Path.Combine(path, "Name matching conversion.py");

            // Drops the leading slash and turns the remaining slashes into dashes, for example
            // "/A/B" becomes "A-B".
            var sourceDefinition = sourceDefinitionRef.Substring(1).Replace(@"/", @"-");
            string fileName = sourceDefinition;
            var targetDefinition = targetDefinitionRef.Substring(1).Replace(@"/", @"-");
            // Repeats the target path only when it differs from the source.
            var toString = sourceDefinition == targetDefinition ? string.Empty : targetDefinition + " ";

            if (sourceDocRev != null)
            {
                if (!string.IsNullOrEmpty(sourceDocRev.IssuedBy) || !string.IsNullOrEmpty(sourceDocRev.RevisionLabel))
                {
                    if (string.IsNullOrEmpty(sourceDocRev.IssuedBy))
                    {
                        fileName += " (" + sourceDocRev.RevisionLabel + ")";
                    }
                    else if (string.IsNullOrEmpty(sourceDocRev.RevisionLabel))
                    {
                        fileName += " (" + sourceDocRev.IssuedBy + ")";
                    }
                    else
                    {
                        fileName += $" ({sourceDocRev.IssuedBy}, {sourceDocRev.RevisionLabel})";
                    }
                }
            }

            if (targetDocRev != null)
            {
                if (!string.IsNullOrEmpty(targetDocRev.IssuedBy) || !string.IsNullOrEmpty(targetDocRev.RevisionLabel))
                {
                    // When the issuer matches the source, only the revision is shown; if IssuedBy
                    // is empty here the result can be "(, label)".
                    if (targetDocRev.IssuedBy != sourceDocRev?.IssuedBy)
                    {
                        toString += $"({targetDocRev.IssuedBy}, {targetDocRev.RevisionLabel})";
                    }
                    else
                    {
                        toString += "(" + targetDocRev.RevisionLabel + ")";
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(toString))
                toString = "same";

            fileName += " to " + toString;

            // Revision labels and issuers can contain characters that are not allowed in file
            // names.
            foreach (var c in System.IO.Path.GetInvalidFileNameChars())
            {
                fileName = fileName.Replace(c, '_');
            }

            if (!File.Exists(System.IO.Path.Combine(path, fileName + ".py")))
            {
                return System.IO.Path.Combine(path, fileName + ".py");
            }

            fileName += "_";

            // Collisions give "name_2.py", "name_3.py" and so on.
            var i = 2;
            while (File.Exists(System.IO.Path.Combine(path, fileName + i + ".py")))
            {
                i++;
            }
            return System.IO.Path.Combine(path, fileName + i + ".py");
        }

        public static string GetProposedFileName(IModuleConversion moduleConversion)
        {
            var sourceFqmd = moduleConversion.SourceFqmd;
            var targetFqmd = moduleConversion.TargetFqmd;

            return CreateFileName(
                new ModuleConfigHelper.DocRevision(sourceFqmd.Revision, sourceFqmd.IssuedBy, ""),
                new ModuleConfigHelper.DocRevision(targetFqmd.Revision, targetFqmd.IssuedBy, ""),
                sourceFqmd.DefinitionRef,
                targetFqmd.DefinitionRef,
                false);
        }
    }
}
