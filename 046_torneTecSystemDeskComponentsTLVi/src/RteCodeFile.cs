using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView
{

    /// <summary>
    /// Class containing default code class to fill code structure with
    /// </summary>
    public class RteDefaultCodeClass : IDDDeclarationStatements
    {
        #region public functions

        /// <summary>
        /// Returns null, so callers must handle a default class without declaration statements.
        /// </summary>
        public List<string> GetDeclarationStatements()
        {
            return null;
        }

        public string GetCompilerAbsMemClassName()
        {
            // An empty memory class name marks code that has no compiler abstraction class.
            return string.Empty;
        }

        #endregion
    }


    /// <summary>
    /// Generic class for code files containing ANSI-C code
    /// </summary>
    public class RteCodeFile
    {
        #region properties
        /// <summary>
        /// Accessor for the code file subdirectory
        /// </summary>
        public string SubDirectory { get { return subDirectory; } set { subDirectory = value; } }

        /// <summary>
        /// Accessor for the code file filename
        /// </summary>
        public string FileName { get { return fileName; } }

        /// <summary>
        /// Accessor for the custom code in the file
        /// </summary>
        public Dictionary<CustomCodeSectionEnum, Dictionary<IDDDeclarationStatements, RteILCodeSection>> CustomCode { get { return customCode; } } 
        #endregion

        #region public functions

        /// <summary>
        /// Constructor, initializes the file
        /// </summary>
        /// <param name="fileName"></param>
        public RteCodeFile(string fileName)
        {
            this.fileName = fileName;
            customCode = new Dictionary<CustomCodeSectionEnum, Dictionary<IDDDeclarationStatements, RteILCodeSection>>();
        }

        /// <summary>
        /// Append code to custom code section with default class
        /// </summary>
        /// <param name="section"></param>
        /// <param name="code"></param>
        public void AddCustomCode(CustomCodeSectionEnum section, RteILStatement code)
        {
            // Each section and code class entry is created lazily on first use, so an unused
            // section never appears in CustomCode.
            if (!customCode.ContainsKey(section))
            {
                customCode.Add(section, new Dictionary<IDDDeclarationStatements, RteILCodeSection>());
            }
            // Code added without a class is collected under this file's single default class
            // instance; each file has its own instance, so keys never match across files.
            if (!customCode[section].ContainsKey(defaultCodeClass))
            {
                customCode[section].Add(defaultCodeClass, new RteILCodeSection());
            }
            customCode[section][defaultCodeClass].Statements.Add(code);
        }

        /// <summary>
        /// Function to check if the custom code section exist in the file
        /// </summary>
        /// <param name="section">custom code section</param>
        /// <returns>true if section exists</returns>
        public bool ExistSection(CustomCodeSectionEnum section)
        {
            // True as soon as the section has any entry, regardless of code class or content.
            if (customCode.ContainsKey(section))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Append statements to custom code section with default class
        /// </summary>
        /// <param name="section"></param>
        /// <param name="code"></param>
        public void AddCustomCode(CustomCodeSectionEnum section, RteILStatement[] code)
        {
            if (!customCode.ContainsKey(section))
            {
                customCode.Add(section, new Dictionary<IDDDeclarationStatements, RteILCodeSection>());
            }

            if (!customCode[section].ContainsKey(defaultCodeClass))
            {
                customCode[section].Add(defaultCodeClass, new RteILCodeSection());
            }
            // The array is appended in order; a null array throws from AddRange.
            customCode[section][defaultCodeClass].Statements.AddRange(code);
        }


        /// <summary>
        /// Append code to custom code section with default class
        /// </summary>
        /// <param name="section"></param>
        /// <param name="code"></param>
        public void AddCustomCode(CustomCodeSectionEnum section, IRteIL code)
        {
            if (!customCode.ContainsKey(section))
            {
                customCode.Add(section, new Dictionary<IDDDeclarationStatements, RteILCodeSection>());
            }
            if (!customCode[section].ContainsKey(defaultCodeClass))
            {
                customCode[section].Add(defaultCodeClass, new RteILCodeSection());
            }
            customCode[section][defaultCodeClass].Statements.Add(code);
        }

        /// <summary>
        /// Append code to custom code section
        /// </summary>
        /// <param name="section"></param>
        /// <param name="codeClass"></param>
        /// <param name="code"></param>
        public void AddCustomCode(CustomCodeSectionEnum section, IDDDeclarationStatements codeClass, IRteIL code)
        {
            if (!customCode.ContainsKey(section))
            {
                customCode.Add(section, new Dictionary<IDDDeclarationStatements, RteILCodeSection>());
            }
            // Code classes are dictionary keys, so equality of the class objects decides which
            // statements are grouped together.
            if (!customCode[section].ContainsKey(codeClass))
            {
                customCode[section].Add(codeClass, new RteILCodeSection());
            }

            customCode[section][codeClass].Statements.Add(code);
        }

        /// <summary>
        /// Create code file object
        /// </summary>
        /// <param name="customCodeBlock"></param>
        public virtual void Create(TLCustomCode customCodeBlock)
        {
            foreach (KeyValuePair<CustomCodeSectionEnum, Dictionary<IDDDeclarationStatements, RteILCodeSection>> sectionKvp in customCode)
            {
               // The keys are copied into an array first so the loop does not enumerate the key
               // collection directly.
               IDDDeclarationStatements[] codeClasses = new IDDDeclarationStatements[sectionKvp.Value.Keys.Count];
                sectionKvp.Value.Keys.CopyTo(codeClasses, 0);
                foreach (IDDDeclarationStatements codeClass in codeClasses)
                {
                    foreach (IRteIL code in sectionKvp.Value[codeClass].Statements)
                    {
                        // Each statement is turned into its C text here; the order follows
                        // dictionary enumeration of sections and classes, then insertion order
                        // within a class.
                        customCodeBlock.AddCode(sectionKvp.Key, code.ToCode());
                    }
                }
            }
        }

        #endregion

        #region Private/protected member variables
        private string fileName;

        public RteDefaultCodeClass defaultCodeClass = new RteDefaultCodeClass();

        /// <summary>
        /// Dictionary with content of the custom code
        /// </summary>
        private Dictionary<CustomCodeSectionEnum, Dictionary<IDDDeclarationStatements, RteILCodeSection>> customCode;

        string subDirectory = ""; 
        #endregion

    }

}
