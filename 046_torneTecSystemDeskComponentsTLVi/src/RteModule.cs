using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;
using System.Collections.Generic;
using System;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    /// <summary>
    /// Function for creating the RTE source and header file
    /// </summary>
    public abstract class RteModule
    {
        /// <summary>
        /// Constructor, initializes the source and header file
        /// </summary>
        /// <param name="moduleName"></param>
        public RteModule(string moduleName)
        {
            this.moduleName = moduleName;
            // The source and header names are derived from the module name once, here; renaming
            // through ModuleName later does not rename these files, e.g. "Rte" always yields
            // "Rte.c" and "Rte.h".
            sourceFile = new RteSourceFile(moduleName + ".c");
            headerFile = new RteHeaderFile(moduleName + ".h");
        }

        #region public functions

        /// <summary>
        /// Accessor for the RTE source file
        /// </summary>
        public RteSourceFile SourceFile { get { return sourceFile; } }

        /// <summary>
        /// Accessor for the RTE header file
        /// </summary>
        public RteHeaderFile HeaderFile { get { return headerFile; } }

        /// <summary>
        /// Accessor for the TL options for the RTE module code creation
        /// </summary>
        public Dictionary<string, string> TLOptions { get { return tlOptions; } }


        /// <summary>
        /// Accessor for the module name
        /// </summary>
        public string ModuleName { get { return moduleName; } set { moduleName = value; } }

        /// <summary>
        /// Add a function definition
        /// </summary>
        /// <param name="fcnClass">code class</param>
        /// <param name="functionDef">function definition</param>
        public void AddFunctionDefinition(DDFunctionClassID fcnClass, RteILFunctionDef functionDef)
        {
            // Function definitions go to the FInits_End section under their own code class, so
            // definitions of different classes stay grouped apart in the output.
            sourceFile.AddCustomCode(CustomCodeSectionEnum.FInits_End, fcnClass, functionDef);
        }

        /// <summary>
        /// Add a task definition
        /// </summary>
        /// <param name="fcnClass">code class</param>
        /// <param name="taskDef">task definition</param>
        public void AddTaskDefinition(DDFunctionClassID fcnClass, RteILTaskDef taskDef)
        {
            // Task definitions share the FInits_End section with function definitions, so both
            // appear in the order they were added within each code class.
            sourceFile.AddCustomCode(CustomCodeSectionEnum.FInits_End, fcnClass, taskDef);
        }

        /// <summary>
        /// Add a new include directive to the source file
        /// </summary>
        /// <param name="newIncludeDirec">new include directive</param>
        public void AddIncludeSource(RteILIncludeDirec newIncludeDirec)
        {
            bool exists = false;

            // The include is only compared by name, so two directives with the same name but
            // different other settings count as duplicates.
            string newInclude = newIncludeDirec.Name;

            // do not add if file name empty or equal to module file name
            if (string.IsNullOrEmpty(newInclude) || (sourceFile.FileName.Equals(newInclude, StringComparison.InvariantCulture)))
            {
                exists = true;
            }
            // or rte source file already includes new file
            else if (sourceFile.CustomCode.ContainsKey(CustomCodeSectionEnum.Preproc_Includes))
            {
                // Duplicate check covers every code class in the include section, not only the
                // default one.
                exists = checkAlreadyIncluded(sourceFile.CustomCode[CustomCodeSectionEnum.Preproc_Includes], newIncludeDirec);
            }

            // Duplicates are skipped silently rather than reported.
            if (!exists)
            {
                sourceFile.AddCustomCode(CustomCodeSectionEnum.Preproc_Includes, newIncludeDirec);
            }
        }

        /// <summary>
        /// Add a new include directive to the header file
        /// </summary>
        /// <param name="newIncludeDirec"></param>
        public void AddIncludeHeader(RteILIncludeDirec newIncludeDirec)
        {
            bool exists = false;

            string newInclude = newIncludeDirec.Name;

            // do not add if file name empty or equal to module file name
            if (string.IsNullOrEmpty(newInclude) || (headerFile.FileName.Equals(newInclude, StringComparison.InvariantCulture)))
            {
                exists = true;
            }
            // or rte header file already includes new file
            else if (headerFile.CustomCode.ContainsKey(CustomCodeSectionEnum.HFileIncludes))
            {
                exists = checkAlreadyIncluded(headerFile.CustomCode[CustomCodeSectionEnum.HFileIncludes], newIncludeDirec);
            }

            if (!exists)
            {
                headerFile.AddCustomCode(CustomCodeSectionEnum.HFileIncludes, newIncludeDirec);

            }
        }

        /// <summary>
        /// Add a function declaration to the RTE header file
        /// </summary>
        /// <param name="fcnClass">code class</param>
        /// <param name="functionDec">functions declaration</param>
        /// <param name="isRunnable">true if function is a runnable</param>
        public void AddFunctionDeclarationHeader(DDFunctionClassID fcnClass, RteILFunctionDec functionDec, bool isRunnable)
        {
            if (isRunnable)
            {
                //Add the comment for the section if this is the first function definition
                if (!headerFile.ExistSection(CustomCodeSectionEnum.HFile_Runnables))
                {
                    RteILCommentStatement functionSectionStart = new RteILCommentStatement("runnables");
                    headerFile.AddCustomCode(CustomCodeSectionEnum.HFile_Runnables, functionSectionStart);
                }

                headerFile.AddCustomCode(CustomCodeSectionEnum.HFile_Runnables, fcnClass, functionDec);
            }
            else
            {
                // Same first-entry rule for the API functions section; the comment lands under the
                // default code class, not under fcnClass.
                if (!headerFile.ExistSection(CustomCodeSectionEnum.HFile_FunctionDeclarations))
                {
                    RteILCommentStatement functionSectionStart = new RteILCommentStatement("API functions");
                    headerFile.AddCustomCode(CustomCodeSectionEnum.HFile_FunctionDeclarations, functionSectionStart);
                }

                headerFile.AddCustomCode(CustomCodeSectionEnum.HFile_FunctionDeclarations, fcnClass, functionDec);
            }

            
        }

        /// <summary>
        /// Add a comment in the defines section of the header file
        /// </summary>
        /// <param name="comment"></param>
        public void AddDefineHeader(RteILCommentStatement comment)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileMacros, comment);
        }

        /// <summary>
        /// Add a statement in the defines section of the source file
        /// </summary>
        /// <param name="statement"></param>
        public void AddDefine(RteILStatement statement)
        {
            sourceFile.AddCustomCode(CustomCodeSectionEnum.SFileMacros, statement);
        }

        /// <summary>
        /// Add statements in the defines section of the source file
        /// </summary>
        /// <param name="statements"></param>
        public void AddDefine(RteILStatement[] statements)
        {
            sourceFile.AddCustomCode(CustomCodeSectionEnum.SFileMacros, statements);
        }

        /// <summary>
        /// Add a statement in the defines section of the header file
        /// </summary>
        /// <param name="statement"></param>
        public void AddDefineHeader(RteILStatement statement)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileMacros, statement);
        }

        /// <summary>
        /// Add statements in the defines section of the header file
        /// </summary>
        /// <param name="statements"></param>
        public void AddDefineHeader(RteILStatement[] statements)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileMacros, statements);
        }

        /// <summary>
        /// Add a preprocessor in the defines section of the header file
        /// </summary>
        /// <param name="preProc"></param>
        public void AddDefineHeader(RteILPreprocessor preProc)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileMacros, preProc);
        }

        /// <summary>
        /// Add a preprocessors in defines section of the header file
        /// </summary>
        /// <param name="preProcs"></param>
        public void AddDefineHeader(params RteILPreprocessor[] preProcs)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileMacros, preProcs);
        }

        /// <summary>
        /// Add a forward declaration to the header file
        /// </summary>
        /// <param name="swc">name of swc</param>
        /// <param name="fcnDec">function declaration</param>
        public void AddForwardDeclaration(RteSwc swc, RteILFunctionDec fcnDec)
        {
            ForwardDeclaration fwd = new ForwardDeclaration(swc, fcnDec);
            // Forward declarations are stored in the header file although the section is named for
            // the source file; the header's Create writes them to whatever section the key names.
            headerFile.AddCustomCode(CustomCodeSectionEnum.SFileForwardDeclarations, fwd);
        }

        /// <summary>
        /// Add an typedef to the header file
        /// </summary>
        /// <param name="code"></param>
        public void AddTypedefHeader(RteILStatement code)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileTypeDefinitions, code);
        }

        /// <summary>
        /// Add a typedef to the header file if it does not exist
        /// </summary>
        /// <param name="code"></param>
        public void AddTypedefHeaderIfNotExist(RteILStatement code)
        {
            // Typedefs are compared by their generated C text, so two statements that print the
            // same code count as one.
            if (headerFile.CustomCode.ContainsKey(CustomCodeSectionEnum.HFileTypeDefinitions))
            {
                foreach (var sectionC in headerFile.CustomCode[CustomCodeSectionEnum.HFileTypeDefinitions])
                {
                    foreach (var statement in sectionC.Value.Statements)
                    {
                        // Only typedef statements are compared; other statements in the section
                        // never block an addition.
                        RteILTypeDefStatement statementAsType = statement as RteILTypeDefStatement;
                        if(statementAsType != null)
                        {
                            if (statementAsType.ToCode() == code.ToCode())
                            {
                                // if it exits do not add it again
                                return;
                            }


                        }
                        
                    }
                }
            }

            // Add typedef if not exist
            AddTypedefHeader(code);
            
        }

        /// <summary>
        /// Add a parameter macro to the header file
        /// </summary>
        /// <param name="code"></param>
        public void AddParamMacroHeader(RteILStatement code)
        {
            // If not existing insert preprocessor
            if (!headerFile.CustomCode.ContainsKey(CustomCodeSectionEnum.HFileParameterMacros_Backup))
            {
                // The guard pair is created once per header, on the first parameter macro;
                // afterwards the existence of the backup section keeps it from being added again.
                RteILSymbolExpression expSymbol = null;
                RteILPreProcDirective preProcDirective = null;

                /* BACKUP of parameter macros */
                expSymbol = new RteILSymbolExpression("RTE_C");
                preProcDirective = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, expSymbol);
                headerFile.AddCustomCode(CustomCodeSectionEnum.HFileParameterMacros_Backup, preProcDirective);

                // The module guard symbol is the upper-cased module name plus "_C", e.g. "Rte"
                // gives "RTE_C"; the trailing newline is part of the symbol text.
                expSymbol = new RteILSymbolExpression(ModuleName.ToUpper() + "_C" + '\n');
                preProcDirective = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.IFNDEF, expSymbol);
                headerFile.AddCustomCode(CustomCodeSectionEnum.HFileParameterMacros_Backup, preProcDirective);

                /* RESTORE of parameter macros */
                RteILPreProcDirective endifDirecRestore;

                // Two #endif lines close the two #ifndef lines added to the backup section, so
                // both lists must stay the same length.
                endifDirecRestore = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);
                headerFile.AddCustomCode(CustomCodeSectionEnum.HFileParameterMacros_Restore, endifDirecRestore);

                endifDirecRestore = new RteILPreProcDirective(RteILPreProcDirectiveTypeEnum.ENDIF);
                headerFile.AddCustomCode(CustomCodeSectionEnum.HFileParameterMacros_Restore, endifDirecRestore);
            }
            
            // Every macro, including the first, lands in the parameter macros section between the
            // backup and restore sections.
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileParameterMacros, code);
        }

        /// <summary>
        /// Add variable declarations to the RTE header file
        /// </summary>
        public void AddVariableDeclarationHeader(RteILStatement code)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileVariables, code);
        }

        /// <summary>
        /// Add variable declarations to the header file
        /// </summary>
        public void AddVariableDeclarationHeader(RteILStatement[] code)
        {
            headerFile.AddCustomCode(CustomCodeSectionEnum.HFileVariables, code);
        }

        /// <summary>
        /// Add variable definitions to the RTE Source file
        /// </summary>
        public void AddVariableDefinition(RteILStatement code)
        {
            sourceFile.AddCustomCode(CustomCodeSectionEnum.SFileVariables, code);
        }

        /// <summary>
        /// Add variable definitions to the RTE Source file
        /// </summary>
        public void AddVariableDefinition(RteILStatement[] statements)
        {
            sourceFile.AddCustomCode(CustomCodeSectionEnum.SFileVariables, statements);
        }

        #endregion

        #region private functions

        /// <summary>
        /// Helper function to check if a iclude directive is already included
        /// </summary>
        /// <param name="sections"></param>
        /// <param name="newInclude"></param>
        /// <returns></returns>
        private bool checkAlreadyIncluded(Dictionary<IDDDeclarationStatements, RteILCodeSection> sections, RteILIncludeDirec newInclude)
        {
            // All code classes of the section are searched; non-include statements are ignored.
            foreach(var section in sections.Values)
            {
                foreach(var code in section.Statements)
                {
                    RteILIncludeDirec include = code as RteILIncludeDirec;
                    if(include != null)
                    {
                        // Names are compared with ordinal string equality, so differing case
                        // counts as a different include.
                        if(include.Name == newInclude.Name)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #region member variables

        RteSourceFile sourceFile;

        /// <summary>
        /// Refence to the RTE header file
        /// </summary>
        RteHeaderFile headerFile;

        protected string moduleName;

        /// <summary>
        /// Stays null unless a derived class sets it, as the core module does in its constructor.
        /// </summary>
        protected Dictionary<string, string> tlOptions;
        #endregion
    }
}
