/*
 * Turns the configured code file descriptors into extension-less module paths for the symbol table
 * parser. ApplyFilter first validates both directories and that codeFiles is non-empty. It then
 * lazily walks the list, skipping formats other than C, header or assembler, and, when
 * IgnoreFilesWithoutListFiles is set, dropping files without a matching list file in
 * InformationFilesDirectory. Each surviving file yields the path of InformationFilesDirectory
 * relative to WorkingDirectory, joined with the bare file name. Callers fill CodeFiles and set the
 * directories before enumerating the result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Messages;
using torneTec.Veos.Common.Libraries.VeosCore;

namespace torneTec.Veos.Common.Libraries.TargetLinkSymbolTableParser.Implementation
{
    /// <summary>
    /// Filters code files for providing names of relevant C-files to the parser.
    /// </summary>
    /// <remarks>This class may be removed or replaced in a later release.</remarks>
    /// <threadsafety static="true" instance="false"/>
    internal class CodeFileFilter
    {
        /// <summary>
        /// Left empty by the constructor; callers add descriptors through CodeFiles before calling
        /// ApplyFilter.
        /// </summary>
        private readonly IList<ICodeFileDescriptor> codeFiles;
        private readonly ITsmConfiguration targetSimulationModule;

        private string workingDirectory;
        private string informationFilesDirectory;
        private bool ignoreFilesWithoutListFiles;

        public string WorkingDirectory
        {
            get { return workingDirectory; }
            set { workingDirectory = value; }
        }

        public string InformationFilesDirectory
        {
            get { return informationFilesDirectory; }
            set { informationFilesDirectory = value; }
        }

        public bool IgnoreFilesWithoutListFiles
        {
            get { return ignoreFilesWithoutListFiles; }
            set { ignoreFilesWithoutListFiles = value; }
        }

        public ITsmConfiguration TargetSimulationModule
        {
            get { return targetSimulationModule; }
        }

        public IList<ICodeFileDescriptor> CodeFiles
        {
            get { return codeFiles; }
        }

        public CodeFileFilter(ITsmConfiguration tsm)
        {
            if (tsm == null)
            {
                throw new ArgumentNullException("tsm");
            }

            codeFiles = new List<ICodeFileDescriptor>() { };
            // Both directories default to the process current directory as it is at construction.
            WorkingDirectory = Directory.GetCurrentDirectory();
            InformationFilesDirectory = WorkingDirectory;
            IgnoreFilesWithoutListFiles = false;

            targetSimulationModule = tsm;
        }

        public IEnumerable<string> ApplyFilter()
        {
            // ApplyFilter is an iterator, so these checks and their exceptions run on the first
            // MoveNext, not when the method is called.
            CheckObjectState();

            int droppedOutFiles = 0;
            foreach (ICodeFileDescriptor codeFile in codeFiles)
            {
                // Other formats are skipped silently and are not counted as dropped.
                if (codeFile.FileFormat != CodeFileFormat.C && codeFile.FileFormat != CodeFileFormat.Header && codeFile.FileFormat != CodeFileFormat.Assembler)
                {
                    continue;
                }

                // A file without a list file is counted, reported on its own and excluded.
                if (IgnoreFilesWithoutListFiles && !CheckFileForListFile(codeFile))
                {
                    droppedOutFiles++;
                    new CodeFileDroppedForListFileMessage(codeFile.FullPath, informationFilesDirectory).Submit();
                    continue;
                }

                string relativeCodePathWithoutExtension = GetRelativePathWithoutExtension(codeFile);
                // A missing file or an empty file name gives an empty string, and that entry is
                // skipped without any message.
                if (string.IsNullOrWhiteSpace(relativeCodePathWithoutExtension))
                {
                    continue;
                }

                yield return relativeCodePathWithoutExtension;
            }

            // The summary is submitted only once the sequence has been fully enumerated; a caller
            // that stops early never sends it.
            if (0 < droppedOutFiles)
            {
                new DroppedOutFilesMessage(droppedOutFiles).Submit();
            }
        }

        private string GetRelativePathWithoutExtension(ICodeFileDescriptor codeFile)
        {
            if (!codeFile.Exists)
            {
                return String.Empty;
            }

            string fileName = Path.GetFileNameWithoutExtension(codeFile.FullPath);
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return string.Empty;
            }

            // The directory part comes from InformationFilesDirectory, not from the code file's
            // own location. For example, any a.c yields the relative information directory joined
            // with "a".
            string relativeDirectoryName = PathNameConverter.GetRelativePath(WorkingDirectory, InformationFilesDirectory);
            return Path.Combine(relativeDirectoryName, fileName);
        }

        private bool CheckFileForListFile(ICodeFileDescriptor codeFile)
        {
            if (!codeFile.Exists)
            {
                return false;
            }

            string fileName = Path.GetFileNameWithoutExtension(codeFile.FullPath);
            if (string.IsNullOrWhiteSpace(fileName))
            {
                return false;
            }

            // The list file is looked up as InformationFilesDirectory plus the bare name plus the
            // module's list extension. For example, a.c with ".lst" is looked up as a.lst in that
            // directory.
            string listFile = Path.Combine(InformationFilesDirectory, fileName + TargetSimulationModule.LstFileExtension);
            return File.Exists(listFile);
        }

        /// <summary>
        /// Checks run in order: empty working directory, empty information directory, then whether
        /// each exists, then whether any code files are present.
        /// </summary>
        private void CheckObjectState()
        {
            if (string.IsNullOrWhiteSpace(workingDirectory))
            {
                throw new InvalidOperationException("Working directory must not be empty.");
            }

            if (string.IsNullOrWhiteSpace(informationFilesDirectory))
            {
                throw new InvalidOperationException("Build files directory must not be empty");
            }

            if (!Directory.Exists(workingDirectory))
            {
                throw new DirectoryNotFoundException("Working directory not found.");
            }

            if (!Directory.Exists(informationFilesDirectory))
            {
                throw new DirectoryNotFoundException("Build files directory not found.");
            }

            if (codeFiles.Count == 0)
            {
                throw new InvalidOperationException("At least one code file has to be present.");
            }
        }
    }
}
