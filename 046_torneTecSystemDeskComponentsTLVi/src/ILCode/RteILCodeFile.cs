/*
 * Holds the custom code of one generated C file, grouped first by file section and then by
 * declaration-statement key. It turns that code into an XML tree, which is either rendered to C
 * text by RteILFactory.Render or copied into the DD model object by object. The RteCodeFile
 * constructor folds the section types of its source into file sections through
 * RteILCodeFileSections.FileSection, while the environment constructor starts empty. ToXml builds
 * a root file element with formatting attributes and an info header controlled by type-level
 * RteILFileInfo switches, then writes a fixed sequence of banners and sections, with toXml
 * wrapping each key's code sections in optional pre and post blocks. ToCode, ToXml() and ToDD each
 * create a fresh XmlDocument and call ToXml once, and ToDD then copies the tree into the DD
 * through the recursive writeNodeToDD.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView;
using TL = torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;



namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
  /// <summary>
  /// File containing C code. 
  /// </summary>
  /// <remarks>
  /// It contains functionality in the context of generating C code from SystemDesk RTE ILCode.
  /// </remarks>
  public class RteILCodeFile : CustomCodeBase, IRteIL
  {
    /// <summary>
    /// Returns whether the current file is a Header(*.h) file or not.
    /// </summary>
    public Boolean IsHeaderFile
    {
      get
      {
        // Compares everything after the first dot with "h": "Rte_Main.h" gives true, "Rte_Main.c"
        // gives false, and "a.b.h" gives false because the tail is "b.h". If there is no dot,
        // IndexOf returns -1, so the whole name is compared. ToXml uses this test to choose
        // between the local function sections and the global prototype section.
        if (fileName.Substring(fileName.IndexOf('.') + 1) == "h")
          return true;
        else
          return false;
      }
    }

    /// <summary>
    /// Max number of characters in line of generated code
    /// </summary>
    public int LineLengthLimit
    {
      // ToXml writes this value unchanged into the line-length-limit attribute. No range is
      // checked here, and the default is 100.
      get { return lineLengthLimit; }
      set { lineLengthLimit = value; }
    }

    /// <summary>
    /// ToDD writes this into the DD as SubDirectory, and ToXml does not use it. Only the
    /// RteCodeFile constructor sets it; otherwise it keeps the default ".".
    /// </summary>
    public string Subdirectory
    {
      get { return subdirectory; }
      set { subdirectory = value; }
    }

    /// <summary>
    /// Defaults to false, and neither constructor sets it. ToXml turns it into the code-coverage
    /// attribute as "yes" or "no".
    /// </summary>
    public Boolean CodeCoverage
    {
      get { return codeCoverage; }
      set { codeCoverage = value; }
    }

    /// <summary>
    /// Number of spaces inserted in generated code when indentation is reached
    /// </summary>
    public int NumberOfIndentSpaces
    {
      // ToXml writes this into the numberOfIndentSpaces attribute as a decimal string. The default
      // is 4, and no range is checked.
      get { return numberOfIndentSpaces; }
      set { numberOfIndentSpaces = value; }
    }

    /// <summary>
    /// Name of the ILFile to be generated.
    /// </summary>
    public string FileName
    {
      // Read-only after construction. The header test, the module definition name, the DD entry
      // FileName and the optional ".xml" dump path are all derived from it.
      get { return fileName; }
    }

    /// <summary>
    /// Relative directory name. It keeps "." for files built through the environment constructor.
    /// </summary>
    string subdirectory = ".";
    /// <summary>
    /// Number of spaces inserted in generated code when indentation is reached
    /// </summary>
    int numberOfIndentSpaces = 4;

    /// <summary>
    /// Max number of characters in line of generated code
    /// </summary>
    int lineLengthLimit = 100;

    /// <summary>
    /// Meta-information about this file. Corresponds to file part in RTE Source Code section in DD
    /// </summary>
    private RteILFileInfo fileInfo;

    /// <summary>
    /// Set once by a constructor. Both IsHeaderFile and the module-definition-name attribute split
    /// this name at its first dot.
    /// </summary>
    private String fileName;

    private Boolean codeCoverage;

    /// <summary>
    /// Maps a file section to declaration-statement keys, and each key to the code sections that
    /// share that key's wrapper statements. ToXml renders only the file sections it explicitly
    /// checks for, so entries under any other section, such as the inline-function ones, produce no
    /// output.
    /// </summary>
    private Dictionary<CustomCodeSectionEnum, Dictionary<TL.IDDDeclarationStatements, List<RteILCodeSection>>> codeSections;

    /// <summary>
    /// Starts with no code sections, so ToXml emits only the root element, the info header and the
    /// section banners. The file info is built from the environment.
    /// </summary>
    internal RteILCodeFile(RteViewToTlViewEnvironment env, String fileName)
    {
      this.fileInfo = new RteILFileInfo(env);
      this.fileName = fileName;
      this.codeSections = new Dictionary<CustomCodeSectionEnum, Dictionary<TL.IDDDeclarationStatements, List<RteILCodeSection>>>();
    }

    /// <summary>
    /// Copies the name and subdirectory from the RteCodeFile. Its CustomCode, whose inner values
    /// are single code sections, is regrouped into lists keyed first by file section and then by
    /// the declaration-statement object.
    /// </summary>
    public RteILCodeFile(RteILFileInfo fileInfo, RteCodeFile codeFile)
    {
      this.fileInfo = fileInfo;
      this.fileName = codeFile.FileName;
      this.Subdirectory = codeFile.SubDirectory;

      this.codeSections = new Dictionary<CustomCodeSectionEnum, Dictionary<TL.IDDDeclarationStatements, List<RteILCodeSection>>>();
      foreach (CustomCodeSectionEnum sectionType in codeFile.CustomCode.Keys)
      {
        // This guard covers a key that is already present.
        // Several custom code sections share one file section (RteILCodeFileSections).
        CustomCodeSectionEnum fileSection = RteILCodeFileSections.FileSection(sectionType);
        if (!this.codeSections.ContainsKey(fileSection)) { this.codeSections.Add(fileSection, new Dictionary<TL.IDDDeclarationStatements, List<RteILCodeSection>>()); }
        foreach (TL.IDDDeclarationStatements declarationStatement in codeFile.CustomCode[sectionType].Keys)
        {
          // When two section types map to the same file section and share a declaration-statement
          // key, their code sections end up in one list, in the order CustomCode enumerates them.
          // toXml later wraps that whole list with a single set of pre and post blocks.
          if (!this.codeSections[fileSection].ContainsKey(declarationStatement))
          {
            this.codeSections[fileSection].Add(declarationStatement, new List<RteILCodeSection>());
          }
          this.codeSections[fileSection][declarationStatement].Add(codeFile.CustomCode[sectionType][declarationStatement]);
        }
      }
    }

    /// <summary>
    /// Generate C code from this object.
    /// </summary>
    public string ToCode()
    {
      // Each call needs a new document, because ToXml appends its element directly to the document
      // and an XmlDocument accepts only one root element.
      XmlDocument xmlDoc = new XmlDocument();
      this.ToXml(xmlDoc, xmlDoc);
      // Rendering is delegated. When CgOptions.RteGenerateXmlFiles is set, the ToXml call above
      // has already saved the tree to the file name with ".xml" appended.
      return RteILFactory.Render(xmlDoc);
    }

    /// <summary>
    /// Write this object to XML representation
    /// </summary>
    public XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
    {
      // Every setting of this object reaches the output as an attribute on this one element. ToDD
      // later copies those attributes into the DD like any others.
      XmlElement xmlImpl = xmlDoc.CreateElement("TL:c-source-file", ns);
      parent.AppendChild(xmlImpl);
      xmlImpl.SetAttribute("xmlns", "http://www.tornetec.de/TargetLink");
      xmlImpl.SetAttribute("xmlns:TL", "http://www.tornetec.de/TargetLink");
      xmlImpl.SetAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
      // With a null or empty file name, the file-name and module-definition-name attributes are
      // left out.
      if (!String.IsNullOrEmpty(fileName))
      {
        xmlImpl.SetAttribute("file-name", fileName);
        // Upper-cases the parts before and after the first dot and joins them with an underscore:
        // "rte_main.c" becomes "RTE_MAIN_C" and "a.b.h" becomes "A_B.H". A non-empty name must
        // contain a dot here, because Substring(0, -1) throws.
        xmlImpl.SetAttribute("module-definition-name", fileName.Substring(0, fileName.IndexOf('.')).ToUpper() + "_" + fileName.Substring(fileName.IndexOf('.') + 1).ToUpper());
      }
      xmlImpl.SetAttribute("numberOfIndentSpaces", this.numberOfIndentSpaces.ToString());
      xmlImpl.SetAttribute("code-coverage", (this.codeCoverage ? "yes" : "no"));
      xmlImpl.SetAttribute("line-length-limit", this.LineLengthLimit.ToString());
      // Computed from the name at call time, so this attribute always agrees with the header test
      // that selects the function sections further down.
      xmlImpl.SetAttribute("HeaderFile", (this.IsHeaderFile ? "yes" : "no"));
      xmlImpl.SetAttribute("fill-comment-line", "************************************************************************************************");
      // Each doubled backslash in the literal becomes a single one. The result is a C block
      // comment whose first line ends in "*\" and whose last line starts with "\*", framing the
      // end-of-file text.
      xmlImpl.SetAttribute("cooked-comment", "/*----------------------------------------------------------------------------*\\\n"
                                           + " END OF FILE\n"
                                           + "\\*----------------------------------------------------------------------------*/\n");
      // The info header element is always present. Each of its children depends on a type-level
      // switch in RteILFileInfo that is read on every call, so changing a switch between calls
      // changes the next header.
      XmlElement xmlHeader = xmlDoc.CreateElement("TL:tl-info-header", ns);
      xmlImpl.AppendChild(xmlHeader);
      if (RteILFileInfo.ShowModelFileComment)
      {
        XmlElement xmlModelInfo = xmlDoc.CreateElement("TL:model-info", ns);
        xmlHeader.AppendChild(xmlModelInfo);
        string text = "";
        // Builds four lines. Every line after the first starts with a space and
        // RteILFileInfo.Delimiter, and the text ends with that same prefix and no trailing
        // newline.
        text += "System              : " + fileInfo.NameOfTheSystem + "\n";
        text += " " + RteILFileInfo.Delimiter + " ECU                 : " + fileInfo.EcuName + "\n";
        text += " " + RteILFileInfo.Delimiter + " Configuration       : " + fileInfo.NameOfTheEcuConfiguration + "\n";
        text += " " + RteILFileInfo.Delimiter + " Codefile            : " + this.fileName + "\n";
        text += " " + RteILFileInfo.Delimiter;
        xmlModelInfo.SetAttribute("info", text);
      }
      if (RteILFileInfo.ShowTlGreetComment)
      {
        XmlElement xmlGreet = xmlDoc.CreateElement("TL:cg-greet", ns);
        xmlHeader.AppendChild(xmlGreet);
        xmlGreet.SetAttribute("text", "\n " + RteILFileInfo.Delimiter + " Generated by the SystemDesk RTE code generator\n " + RteILFileInfo.Delimiter);
      }
      if (RteILFileInfo.ShowGenerationDate)
      {
        XmlElement xmlGD = xmlDoc.CreateElement("TL:generation-date", ns);
        xmlHeader.AppendChild(xmlGD);
        // The "s" format gives the sortable local time with a T between date and time. Replacing
        // the T leaves a space there. With this switch on, the output differs from one run to the
        // next.
        string timeStp = string.Format("{0:s}", DateTime.Now);
        timeStp = timeStp.Replace('T', ' ');
        xmlGD.SetAttribute("text", " Generation date: " + timeStp + "\n " + RteILFileInfo.Delimiter + "\n");
      }

      if (RteILFileInfo.ShowVersionComment)
      {
        XmlElement xmlVersionInfo = xmlDoc.CreateElement("TL:version-info", ns);
        xmlHeader.AppendChild(xmlVersionInfo);
        String auxTextVersionInfo = "";
        // The text is assigned rather than appended, so the version entry is a single line with
        // the delimiter prefix.
        auxTextVersionInfo = " " + RteILFileInfo.Delimiter + " SystemDesk version      : " + fileInfo.SystemDeskVersion + "\n";
        xmlVersionInfo.SetAttribute("text", auxTextVersionInfo);
      }

      if (RteILFileInfo.ShowCopyrightComment)
      {
        XmlElement xmlCopyrightInfo = xmlDoc.CreateElement("TL:copyright-info", ns);
        xmlHeader.AppendChild(xmlCopyrightInfo);
        xmlCopyrightInfo.SetAttribute("text", RteILFileInfo.CopyrightText);
      }


      // From here the body follows a fixed order: optional defines, includes, defines, typedefs,
      // enums, variables, parameterized macros, then the function sections. Each group's banner is
      // emitted even when the group holds no code. Its InFile, Begin and End sections follow,
      // local ones first and then the Global ones.
      this.addSectionHeader(CustomCodeSectionEnum.OptionalDefinesBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.OptionalDefinesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.OptionalDefinesInFileSection, this.codeSections[CustomCodeSectionEnum.OptionalDefinesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.OptionalDefinesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.OptionalDefinesBeginSection, this.codeSections[CustomCodeSectionEnum.OptionalDefinesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.OptionalDefinesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.OptionalDefinesEndSection, this.codeSections[CustomCodeSectionEnum.OptionalDefinesEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalOptionalDefinesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalOptionalDefinesInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalOptionalDefinesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalOptionalDefinesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalOptionalDefinesBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalOptionalDefinesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalOptionalDefinesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalOptionalDefinesEndSection, this.codeSections[CustomCodeSectionEnum.GlobalOptionalDefinesEndSection], xmlDoc, xmlImpl);
      }

      this.addSectionHeader(CustomCodeSectionEnum.IncludesBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.IncludesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.IncludesInFileSection, this.codeSections[CustomCodeSectionEnum.IncludesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.IncludesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.IncludesBeginSection, this.codeSections[CustomCodeSectionEnum.IncludesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.IncludesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.IncludesEndSection, this.codeSections[CustomCodeSectionEnum.IncludesEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalIncludesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalIncludesInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalIncludesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalIncludesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalIncludesBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalIncludesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalIncludesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalIncludesEndSection, this.codeSections[CustomCodeSectionEnum.GlobalIncludesEndSection], xmlDoc, xmlImpl);
      }

      this.addSectionHeader(CustomCodeSectionEnum.DefinesBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.DefinesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.DefinesInFileSection, this.codeSections[CustomCodeSectionEnum.DefinesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.DefinesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.DefinesBeginSection, this.codeSections[CustomCodeSectionEnum.DefinesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.DefinesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.DefinesEndSection, this.codeSections[CustomCodeSectionEnum.DefinesEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalDefinesInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalDefinesInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalDefinesInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalDefinesBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalDefinesBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalDefinesBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalDefinesEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalDefinesEndSection, this.codeSections[CustomCodeSectionEnum.GlobalDefinesEndSection], xmlDoc, xmlImpl);
      }

      this.addSectionHeader(CustomCodeSectionEnum.TypedefsBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.TypedefsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.TypedefsInFileSection, this.codeSections[CustomCodeSectionEnum.TypedefsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.TypedefsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.TypedefsBeginSection, this.codeSections[CustomCodeSectionEnum.TypedefsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.TypedefsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.TypedefsEndSection, this.codeSections[CustomCodeSectionEnum.TypedefsEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalTypedefsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalTypedefsInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalTypedefsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalTypedefsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalTypedefsBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalTypedefsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalTypedefsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalTypedefsEndSection, this.codeSections[CustomCodeSectionEnum.GlobalTypedefsEndSection], xmlDoc, xmlImpl);
      }

      this.addSectionHeader(CustomCodeSectionEnum.EnumsBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.EnumsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.EnumsInFileSection, this.codeSections[CustomCodeSectionEnum.EnumsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.EnumsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.EnumsBeginSection, this.codeSections[CustomCodeSectionEnum.EnumsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.EnumsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.EnumsEndSection, this.codeSections[CustomCodeSectionEnum.EnumsEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalEnumsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalEnumsInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalEnumsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalEnumsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalEnumsBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalEnumsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalEnumsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalEnumsEndSection, this.codeSections[CustomCodeSectionEnum.GlobalEnumsEndSection], xmlDoc, xmlImpl);
      }

      // The variables group writes definitions before declarations, each in InFile, Begin, End
      // order. In toXml, only the definition sections get the pre and post definition blocks.
      this.addSectionHeader(CustomCodeSectionEnum.VariableDefinitionsBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDefinitionsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDefinitionsInFileSection, this.codeSections[CustomCodeSectionEnum.VariableDefinitionsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDefinitionsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDefinitionsBeginSection, this.codeSections[CustomCodeSectionEnum.VariableDefinitionsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDefinitionsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDefinitionsEndSection, this.codeSections[CustomCodeSectionEnum.VariableDefinitionsEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDeclarationsInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDeclarationsInFileSection, this.codeSections[CustomCodeSectionEnum.VariableDeclarationsInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDeclarationsBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDeclarationsBeginSection, this.codeSections[CustomCodeSectionEnum.VariableDeclarationsBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.VariableDeclarationsEndSection))
      {
        this.toXml(CustomCodeSectionEnum.VariableDeclarationsEndSection, this.codeSections[CustomCodeSectionEnum.VariableDeclarationsEndSection], xmlDoc, xmlImpl);
      }

      this.addSectionHeader(CustomCodeSectionEnum.ParameterizedMacrosBeginSection, xmlDoc, xmlImpl);
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.ParameterizedMacrosInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.ParameterizedMacrosInFileSection, this.codeSections[CustomCodeSectionEnum.ParameterizedMacrosInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.ParameterizedMacrosBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.ParameterizedMacrosBeginSection, this.codeSections[CustomCodeSectionEnum.ParameterizedMacrosBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.ParameterizedMacrosEndSection))
      {
        this.toXml(CustomCodeSectionEnum.ParameterizedMacrosEndSection, this.codeSections[CustomCodeSectionEnum.ParameterizedMacrosEndSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalParameterizedMacrosInFileSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalParameterizedMacrosInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalParameterizedMacrosInFileSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalParameterizedMacrosBeginSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalParameterizedMacrosBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalParameterizedMacrosBeginSection], xmlDoc, xmlImpl);
      }
      if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalParameterizedMacrosEndSection))
      {
        this.toXml(CustomCodeSectionEnum.GlobalParameterizedMacrosEndSection, this.codeSections[CustomCodeSectionEnum.GlobalParameterizedMacrosEndSection], xmlDoc, xmlImpl);
      }

      // A file that fails the header test gets the local prototypes and the definitions. A header
      // gets only the global prototypes, so FunctionDefinitions entries stored for a header
      // produce no output.
      if (!IsHeaderFile)
      {
        this.addSectionHeader(CustomCodeSectionEnum.FunctionPrototypesBeginSection, xmlDoc, xmlImpl);
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionPrototypesInFileSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionPrototypesInFileSection, this.codeSections[CustomCodeSectionEnum.FunctionPrototypesInFileSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionPrototypesBeginSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionPrototypesBeginSection, this.codeSections[CustomCodeSectionEnum.FunctionPrototypesBeginSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionPrototypesEndSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionPrototypesEndSection, this.codeSections[CustomCodeSectionEnum.FunctionPrototypesEndSection], xmlDoc, xmlImpl);
        }
      }

      // In source files the definitions section comes after the prototypes section.
      if (!IsHeaderFile)
      {
        this.addSectionHeader(CustomCodeSectionEnum.FunctionDefinitionsBeginSection, xmlDoc, xmlImpl);
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionDefinitionsInFileSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionDefinitionsInFileSection, this.codeSections[CustomCodeSectionEnum.FunctionDefinitionsInFileSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionDefinitionsBeginSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionDefinitionsBeginSection, this.codeSections[CustomCodeSectionEnum.FunctionDefinitionsBeginSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.FunctionDefinitionsEndSection))
        {
          this.toXml(CustomCodeSectionEnum.FunctionDefinitionsEndSection, this.codeSections[CustomCodeSectionEnum.FunctionDefinitionsEndSection], xmlDoc, xmlImpl);
        }
      }

      // For a header, the global prototype group is the last section. For a source file, this
      // banner and its sections are skipped.
      if (IsHeaderFile)
      {
        this.addSectionHeader(CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection, xmlDoc, xmlImpl);
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection))
        {
          this.toXml(CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection, this.codeSections[CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection))
        {
          this.toXml(CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection, this.codeSections[CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection], xmlDoc, xmlImpl);
        }
        if (this.codeSections.ContainsKey(CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection))
        {
          this.toXml(CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection, this.codeSections[CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection], xmlDoc, xmlImpl);
        }
      }


      // Saves the whole document that contains this element, not just the element, to the file
      // name with ".xml" appended, resolved against the current directory.
      if (CgOptions.RteGenerateXmlFiles)
      {
        String xmlFileName = fileName + ".xml";

        xmlDoc.Save(xmlFileName);
      }
      // Returns the filled root element, so a caller that passed its own parent can keep working
      // with it.
      return xmlImpl;
    }

    /// <summary>
    /// For each declaration-statement key, reads its statement list as tag/text pairs and turns
    /// recognised pairs into wrapper statements. It then writes the pre block that fits the section
    /// type, every code section under the key in list order, and the matching post block. Example:
    /// ["PreDefinitionBlockStatement", "A", "PostDefinitionBlockStatement", "B"] in
    /// VariableDefinitionsInFileSection yields a statement with "\nA\n", then the code sections,
    /// then one with "\nB\n".
    /// </summary>
    private void toXml(CustomCodeSectionEnum sectionType, Dictionary<TL.IDDDeclarationStatements, List<RteILCodeSection>> sections, XmlDocument xmlDoc, XmlNode parent)
    {
      foreach (TL.IDDDeclarationStatements declarationStatement in sections.Keys)
      {
        List<String> declarationStatements = declarationStatement.GetDeclarationStatements();
        List<RteILStatement> preDefinitionBlock = null;
        List<RteILStatement> preDeclarationBlock = null;
        List<RteILStatement> postDefinitionBlock = null;
        List<RteILStatement> postDeclarationBlock = null;

        // A null or empty list means no wrappers, but the code sections under the key are still
        // written.
        if ((declarationStatements != null) && (declarationStatements.Count > 0))
        {
          // Steps by two because each even index holds a tag and the next odd index holds its
          // text. A tag that matches none of the four cases is skipped together with its text.
          for (int i = 0; i < declarationStatements.Count; i = i + 2)
          {
            switch (declarationStatements[i])
            {
              case ("PreDefinitionBlockStatement"):
                {
                  // Each list is created on first use, so a null list later means its tag never
                  // appeared. Several pairs with the same tag accumulate in list order.
                  if (preDefinitionBlock == null)
                  {
                    preDefinitionBlock = new List<RteILStatement>();
                  }
                  RteILStatement preDefBlockS = new RteILStatement();
                  preDefBlockS.PreStatement = "\n" + declarationStatements[i + 1] + "\n";

                  preDefinitionBlock.Add(preDefBlockS);
                  break;
                }
              case ("PreDeclarationBlockStatement"):
                {
                  if (preDeclarationBlock == null)
                  {
                    preDeclarationBlock = new List<RteILStatement>();
                  }
                  RteILStatement preDeclBlockS = new RteILStatement();
                  preDeclBlockS.PreStatement = "\n" + declarationStatements[i + 1] + "\n";
                  preDeclarationBlock.Add(preDeclBlockS);
                  break;
                }
              case ("PostDefinitionBlockStatement"):
                {
                  if (postDefinitionBlock == null)
                  {
                    postDefinitionBlock = new List<RteILStatement>();
                  }
                  RteILStatement postDefBlockS = new RteILStatement();
                  postDefBlockS.PreStatement = "\n" + declarationStatements[i + 1] + "\n";
                  postDefinitionBlock.Add(postDefBlockS);
                  break;
                }
              case ("PostDeclarationBlockStatement"):
                {
                  if (postDeclarationBlock == null)
                  {
                    postDeclarationBlock = new List<RteILStatement>();
                  }
                  RteILStatement postDeclBlockS = new RteILStatement();
                  postDeclBlockS.PreStatement = "\n" + declarationStatements[i + 1] + "\n";
                  postDeclarationBlock.Add(postDeclBlockS);
                  break;
                }
              default:
                {
                  /* do nothing */
                  break;
                }
            }
          }
        }

        // Function and variable definition sections use the pre-definition block, and local and
        // global prototype sections use the pre-declaration block. Every other section type, such
        // as includes or variable declarations, writes nothing from the four blocks built above.
        switch (sectionType)
        {
          case (CustomCodeSectionEnum.FunctionDefinitionsBeginSection):
          case (CustomCodeSectionEnum.FunctionDefinitionsInFileSection):
          case (CustomCodeSectionEnum.FunctionDefinitionsEndSection):
          case (CustomCodeSectionEnum.VariableDefinitionsBeginSection):
          case (CustomCodeSectionEnum.VariableDefinitionsInFileSection):
          case (CustomCodeSectionEnum.VariableDefinitionsEndSection):
            {
              if (preDefinitionBlock != null)
              {
                foreach (RteILStatement i in preDefinitionBlock)
                {
                  i.ToXml(xmlDoc, parent);
                }
              }
              break;
            }
          case (CustomCodeSectionEnum.FunctionPrototypesBeginSection):
          case (CustomCodeSectionEnum.FunctionPrototypesInFileSection):
          case (CustomCodeSectionEnum.FunctionPrototypesEndSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection):
            {
              if (preDeclarationBlock != null)
              {
                foreach (RteILStatement i in preDeclarationBlock)
                {
                  i.ToXml(xmlDoc, parent);
                }
              }
              break;
            }
        }

        // Code sections go under the same parent between the pre and post blocks, so the wrappers
        // enclose every section that shares this key.
        foreach (RteILCodeSection rcs in sections[declarationStatement])
        {
          rcs.ToXml(xmlDoc, parent);
        }

        // Mirrors the first switch, so each section type gets the post block of the same kind as
        // its pre block.
        switch (sectionType)
        {
          case (CustomCodeSectionEnum.FunctionDefinitionsBeginSection):
          case (CustomCodeSectionEnum.FunctionDefinitionsInFileSection):
          case (CustomCodeSectionEnum.FunctionDefinitionsEndSection):
          case (CustomCodeSectionEnum.VariableDefinitionsBeginSection):
          case (CustomCodeSectionEnum.VariableDefinitionsInFileSection):
          case (CustomCodeSectionEnum.VariableDefinitionsEndSection):
            {
              if (postDefinitionBlock != null)
              {
                foreach (RteILStatement i in postDefinitionBlock)
                {
                  i.ToXml(xmlDoc, parent);
                }
              }
              break;
            }
          case (CustomCodeSectionEnum.FunctionPrototypesBeginSection):
          case (CustomCodeSectionEnum.FunctionPrototypesInFileSection):
          case (CustomCodeSectionEnum.FunctionPrototypesEndSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection):
          case (CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection):
            {
              if (postDeclarationBlock != null)
              {
                foreach (RteILStatement i in postDeclarationBlock)
                {
                  i.ToXml(xmlDoc, parent);
                }
              }
              break;
            }
        }
      }
    }

    /// <summary>
    /// Maps every member of a section group (local or Global; InFile, Begin or End) to one banner
    /// title. ToXml passes only Begin members. A section type outside the listed groups leaves the
    /// title empty, so no banner is written.
    /// </summary>
    private void addSectionHeader(CustomCodeSectionEnum section, XmlDocument xmlDoc, XmlNode parent)
    {
      string headerText = "";
      switch (section)
      {
        case (CustomCodeSectionEnum.OptionalDefinesBeginSection):
        case (CustomCodeSectionEnum.OptionalDefinesInFileSection):
        case (CustomCodeSectionEnum.OptionalDefinesEndSection):
        case (CustomCodeSectionEnum.GlobalOptionalDefinesBeginSection):
        case (CustomCodeSectionEnum.GlobalOptionalDefinesInFileSection):
        case (CustomCodeSectionEnum.GlobalOptionalDefinesEndSection):
          headerText = "DEFINES (OPT)";
          break;
        case (CustomCodeSectionEnum.IncludesBeginSection):
        case (CustomCodeSectionEnum.IncludesInFileSection):
        case (CustomCodeSectionEnum.IncludesEndSection):
        case (CustomCodeSectionEnum.GlobalIncludesBeginSection):
        case (CustomCodeSectionEnum.GlobalIncludesInFileSection):
        case (CustomCodeSectionEnum.GlobalIncludesEndSection):
          headerText = "INCLUDES";
          break;
        case (CustomCodeSectionEnum.DefinesBeginSection):
        case (CustomCodeSectionEnum.DefinesInFileSection):
        case (CustomCodeSectionEnum.DefinesEndSection):
        case (CustomCodeSectionEnum.GlobalDefinesBeginSection):
        case (CustomCodeSectionEnum.GlobalDefinesInFileSection):
        case (CustomCodeSectionEnum.GlobalDefinesEndSection):
          headerText = "DEFINES";
          break;
        case (CustomCodeSectionEnum.TypedefsBeginSection):
        case (CustomCodeSectionEnum.TypedefsInFileSection):
        case (CustomCodeSectionEnum.TypedefsEndSection):
        case (CustomCodeSectionEnum.GlobalTypedefsBeginSection):
        case (CustomCodeSectionEnum.GlobalTypedefsInFileSection):
        case (CustomCodeSectionEnum.GlobalTypedefsEndSection):
          headerText = "TYPEDEFS";
          break;
        case (CustomCodeSectionEnum.EnumsBeginSection):
        case (CustomCodeSectionEnum.EnumsInFileSection):
        case (CustomCodeSectionEnum.EnumsEndSection):
        case (CustomCodeSectionEnum.GlobalEnumsBeginSection):
        case (CustomCodeSectionEnum.GlobalEnumsInFileSection):
        case (CustomCodeSectionEnum.GlobalEnumsEndSection):
          headerText = "ENUMS";
          break;
        case (CustomCodeSectionEnum.VariableDefinitionsBeginSection):
        case (CustomCodeSectionEnum.VariableDefinitionsInFileSection):
        case (CustomCodeSectionEnum.VariableDefinitionsEndSection):
        case (CustomCodeSectionEnum.VariableDeclarationsBeginSection):
        case (CustomCodeSectionEnum.VariableDeclarationsInFileSection):
        case (CustomCodeSectionEnum.VariableDeclarationsEndSection):
          headerText = "VARIABLES";
          break;
        case (CustomCodeSectionEnum.ParameterizedMacrosBeginSection):
        case (CustomCodeSectionEnum.ParameterizedMacrosInFileSection):
        case (CustomCodeSectionEnum.ParameterizedMacrosEndSection):
        case (CustomCodeSectionEnum.GlobalParameterizedMacrosBeginSection):
        case (CustomCodeSectionEnum.GlobalParameterizedMacrosInFileSection):
        case (CustomCodeSectionEnum.GlobalParameterizedMacrosEndSection):
          headerText = "PARAMETERIZED MACROS";
          break;
        case (CustomCodeSectionEnum.FunctionPrototypesBeginSection):
        case (CustomCodeSectionEnum.FunctionPrototypesInFileSection):
        case (CustomCodeSectionEnum.FunctionPrototypesEndSection):
        case (CustomCodeSectionEnum.GlobalFunctionPrototypesBeginSection):
        case (CustomCodeSectionEnum.GlobalFunctionPrototypesInFileSection):
        case (CustomCodeSectionEnum.GlobalFunctionPrototypesEndSection):
          headerText = "FUNCTION PROTOTYPES";
          break;
        case (CustomCodeSectionEnum.InlineFunctionsBeginSection):
        case (CustomCodeSectionEnum.InlineFunctionsInFileSection):
        case (CustomCodeSectionEnum.InlineFunctionsEndSection):
        case (CustomCodeSectionEnum.GlobalInlineFunctionsBeginSection):
        case (CustomCodeSectionEnum.GlobalInlineFunctionsInFileSection):
        case (CustomCodeSectionEnum.GlobalInlineFunctionsEndSection):
          headerText = "INLINE FUNCTIONS";
          break;
        case (CustomCodeSectionEnum.FunctionDefinitionsBeginSection):
        case (CustomCodeSectionEnum.FunctionDefinitionsInFileSection):
        case (CustomCodeSectionEnum.FunctionDefinitionsEndSection):
          headerText = "FUNCTION DEFINITIONS";
          break;
        case (CustomCodeSectionEnum.ModuleLocalFunctionDefinitionsInFileSection):
        case (CustomCodeSectionEnum.ModuleLocalFunctionDefinitionsEndSection):
          headerText = "MODULE LOCAL FUNCTION DEFINITIONS";
          break;
        default:
          break;
      }

      // The banner is a three-line C block comment with the title indented by two spaces, for
      // example "  INCLUDES". A separate statement follows, carrying a single newline as
      // NewSection.
      if (!String.IsNullOrEmpty(headerText))
      {
        string text = "";
        text += "/*----------------------------------------------------------------------------*\\\n";
        text += "  " + headerText + "\n";
        text += "\\*----------------------------------------------------------------------------*/\n";

        // Both statements are constructed with false. The banner is appended before the spacer
        // statement, so the blank line comes after it.
        RteILStatement s1 = new RteILStatement(false);
        s1.CookedComment = text;
        s1.ToXml(xmlDoc, parent);
        RteILStatement s2 = new RteILStatement(false);
        s2.NewSection = "\n";
        s2.ToXml(xmlDoc, parent);
      }
    }

    /// <summary>
    /// returns true if generation was successful, false otherwise
    /// </summary>
    public bool ToDD(dsdddotnetapi.DSCDDModel model)
    {
      // Error codes from the DD calls are OR-ed into res, and any nonzero code makes the return value false.
      bool success = true;

      /* write RTE source code meta information into DD */

      ushort res = 0;
      // The user-data name appends the model's current child count, so a model with three children
      // yields "CustomCodeFile3". The value res holds after this call is included in the error
      // check below.
      var fileObject = model.AddUserData("CustomCodeFile" + model.NumOfChildren, ref res, true);

      // file name
      res |= fileObject.WriteString2DDK("FileName", this.fileName, 0);

      // subdirectory
      res |= fileObject.WriteString2DDK("SubDirectory", this.subdirectory, 0);

      // XslFile reference
      res |= fileObject.WriteString2DDK("RootSyleSheet", CgOptions.CodeGenStylesheetPath + "\\TL_CSourceCodeSS.xsl", 0);

      // RTE configuration XML file
      res |= fileObject.WriteString2DDK("ConfigXml", RteILFileInfo.ConfigXml, 0);

      // Covers the user-data creation and the four metadata writes: a nonzero code from any of
      // them makes success false.
      success = (res == 0);
      // dummy XMLDeclaration node to provide tag <?xml version="1.0" encoding="ISO-8859-1"?> for TL_XmlModelSS.xsl
      var xmlDecl = fileObject.AddGenericObject("XMLDeclaration", ref res, true);
      // Bits already in res are kept by the OR writes, so success can only change from true to
      // false here.
      res |= xmlDecl.WriteString2DDK("version", "1.0", 0);
      res |= xmlDecl.WriteString2DDK("encoding", "ISO-8859-1", 0);
      success = success && (res == 0);


      // write XML node into DD
      XmlDocument xmlDoc = new XmlDocument();
      // Builds the tree in a fresh document. ToXml appends the file element directly to the
      // document node.
      ToXml(xmlDoc, xmlDoc);
      if (CgOptions.RteGenerateXmlFiles)
      {
        xmlDoc.Save(fileName + ".xml");
      }
      // count node usages to enable unique DD Generic names
      Dictionary<String, int> nameOfNodes = new Dictionary<String, int>();
      // write XML components into DD
      foreach (XmlNode node in xmlDoc.ChildNodes)
      {
        // The document's only child is the file element appended by ToXml, so the recursive copy
        // starts there with the top-level name counter.
        writeNodeToDD(fileObject, node, nameOfNodes);
      }
      // Only the metadata and declaration writes decide the result. writeNodeToDD returns nothing,
      // so problems while copying the tree do not affect it.
      return success;
    }

    /// <summary>
    /// Copies one XML node into the DD as a generic object under parent, writes each of its
    /// attributes as a string entry, then recurses into its children. Names are made unique per
    /// parent: the first child named X is stored as "X", the second as "X(#2)" and the third as
    /// "X(#3)".
    /// </summary>
    void writeNodeToDD(dsdddotnetapi.DSCDDGeneric parent, XmlNode node, Dictionary<String, int> nameOfNodes)
    {
      ushort res = 0;
      dsdddotnetapi.DSCDDGeneric nodeObject;
      // add unique DD Generic
      if (!nameOfNodes.ContainsKey(node.Name))
      {
        nodeObject = parent.AddGenericObject(node.Name, ref res, false);
        nameOfNodes.Add(node.Name, 1);
      }
      else
      {
        nameOfNodes[node.Name]++;
        nodeObject = parent.AddGenericObject(node.Name + "(#" + nameOfNodes[node.Name] + ")", ref res, false);
      }
      // On a nonzero code, the name is retried with the parent's current child count as suffix,
      // for example "X(#5)" when the parent holds five children.
      if (res != 0) // object already exists
      {
        nodeObject = parent.AddGenericObject(node.Name + "(#" + parent.NumOfChildren + ")", ref res, false);
      }
      // insert Attributes
      foreach (XmlAttribute attr in node.Attributes)
      {
        // Each attribute becomes a string entry with the attribute's name, including the namespace
        // declarations set in ToXml. Each write overwrites res, and the value is not reported.
        res = nodeObject.WriteString2DDK(attr.Name, attr.Value, 0);
      }
      // count usages of child nodes
      Dictionary<String, int> nameOfChildNodes = new Dictionary<String, int>();
      // insert child components
      foreach (XmlNode childNode in node.ChildNodes)
      {
        // The child counter is created per node, so siblings are numbered only against each other
        // and numbering restarts under every parent.
        writeNodeToDD(nodeObject, childNode, nameOfChildNodes);
      }
    }


    /// <summary>
    /// Returns a new document whose root is this file's element. Like the other entry points, the
    /// call also saves the ".xml" copy when CgOptions.RteGenerateXmlFiles is set.
    /// </summary>
    public XmlDocument ToXml()
    {
      XmlDocument xmlDoc = new XmlDocument();
      this.ToXml(xmlDoc, xmlDoc);
      return xmlDoc;
    }
  }
}
