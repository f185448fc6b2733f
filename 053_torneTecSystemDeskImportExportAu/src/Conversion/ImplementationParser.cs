using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using System;
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// Class for parsing the programming model, can be inherited to implement specific handling of programming models.
    /// </summary>
	public class ImplementationParser
	{
		#region private fields

		private ArBasicsImport parent;
		private ArConversionContext conversionContext;

		#endregion

		#region constructor

		/// <summary>
		/// Creates an instance of <see cref="ImplementationParser"/>.
		/// </summary>
		/// <param name="conversionContext">
		/// The conversion context, holding all required fields for parsing
		/// </param>
		/// <param name="parent">
		/// The the parent parser, giving access to all possible sub tags during parsing
		/// </param>
		public ImplementationParser(ArConversionContext conversionContext, ArBasicsImport parent)
		{
			this.parent = parent;
			this.conversionContext = conversionContext;
		}

		#endregion


		/// <summary>
		/// Extracts the PSM programming language from a string and returns the corresponding part of the Result-Model.
		/// </summary>
		/// <param name="language">
		/// The string that contains the language to be extracted
		/// </param>
		/// <returns>
		/// Returns the PSM programming language enum value
		/// </returns>
		internal ProgrammingLanguageEnum ExtractProgrammingLanguage(string language)
		{
			// Upper-casing makes the match case-insensitive, so "cpp" and "Cpp" both map to CPP; a
			// null language throws here.
			language = language.ToUpperInvariant();

			switch (language)
			{
				case "CPP":
					return Entities.SoftwareSystems.Implementation.ProgrammingLanguageEnum.CPP;
					
				case "C":
					return Entities.SoftwareSystems.Implementation.ProgrammingLanguageEnum.C;
			}

			// Every language other than C and CPP is mapped to Java.
			return Entities.SoftwareSystems.Implementation.ProgrammingLanguageEnum.Java;
		}


		/// <summary>
		/// Extracts the PSM alignment from a string and returns the corresponding part of the Result-Model.
		/// </summary>
		/// <param name="text">
		/// The string that contains the alignment to be extracted
		/// </param>
		/// <returns>
		/// Returns the PSM alignment enum value
		/// </returns>
		internal AlignmentEnum ExtractAlignment(string text)
		{
			int alignment;
			// TryParse leaves zero when the text is null, empty or not an integer, and zero falls
			// through to NotSet below.
			int.TryParse(text, out alignment);

			switch (alignment)
			{
				case -8:
					return AlignmentEnum.AutoMinEightBytes;

				case -4:
					return AlignmentEnum.AutoMinFourBytes;

				case -2:
					return AlignmentEnum.AutoMinTwoBytes;
					
				// -1 is read as an explicit "not set" rather than as a negative alignment.
				case -1:
					return AlignmentEnum.Auto;

				case 1:
					return AlignmentEnum.OneByte;

				case 2:
					return AlignmentEnum.TwoBytes;

				case 4:
					return AlignmentEnum.FourBytes;

				case 8:
					return AlignmentEnum.EightBytes;

				case 16:
					return AlignmentEnum.SixteenBytes;
			}

			return AlignmentEnum.Auto;
		}


		/// <summary>
		/// Extracts the PSM code type from a string and returns the corresponding part of the Result-Model.
		/// </summary>
		/// <param name="codeType">
		/// The string that contains the code type to be extracted
		/// </param>
		/// <returns>
		/// Returns the PSM code type enum value
		/// </returns>
		internal CodeTypeEnum ExtractCodeType(string codeType)
		{
			codeType = codeType.ToUpperInvariant();

			switch (codeType)
			{
				case "SRC":
					return Entities.SoftwareSystems.Implementation.CodeTypeEnum.SourceCode;

				case "OBJ":
					return Entities.SoftwareSystems.Implementation.CodeTypeEnum.ObjectCode;
			}

			// Unknown code types fall back to Source, the same as "SRC".
			return Entities.SoftwareSystems.Implementation.CodeTypeEnum.SourceCode;
		}

		/// <summary>
		/// Reads the URI from a constring and returns a URI
		/// </summary>
		internal Uri ReadUri(string text)
		{
			// RelativeOrAbsolute accepts both a relative file link and a full URI; text that is
			// neither throws.
			return new Uri(text, UriKind.RelativeOrAbsolute);
		}

		/// <summary>
		/// Reads a tool and initializes the corresponding entity within the model
		/// </summary>
		internal SoftwareSystemToolDescription ReadTool(string name)
		{
			SoftwareSystemToolDescription software = new SoftwareSystemToolDescription();
			software.Name = name;

			return software;
		}

		/// <summary>
		/// Reads the version of a tool and sets it for the corresponding tool entity
		/// </summary>
		internal SoftwareSystemToolDescription ReadToolVersion(XmlReader reader, XSoftwareSystemFile file)
		{
			// Creates the tool on demand so a version can be read even when no tool name preceded
			// it.
			if (file.Tool == null)
				file.SetNewTool();

			// The element text must be a valid version string such as "4.2.1"; anything else makes
			// the Version constructor throw.
			file.Tool.ToolVersion = new Version(
				ArBasicsImport.ReadElementContentAsString(reader));
			return file.Tool;
		}


		/// <summary>
		/// Reads / Extracts the usage of a dependency
		/// </summary>
		internal DependencyUsageEnum ReadUsage(string usage, CodeDependency codeDependency)
		{
			// Without a dependency to record on, the enum default is returned and nothing is
			// stored.
			if (codeDependency == null)
				return default(DependencyUsageEnum);

			// A null usage still returns the usages accumulated so far.
			if (usage != null)
			{
				// Usages is a flag set: each call ORs in one more usage, so "COMPILE" followed by
				// "LINK" yields Compile | Link, and repeating a value changes nothing.
				codeDependency.Usages |= this.ExtractDependencyUsage(usage);
			}
			return codeDependency.Usages;
		}

		/// <summary>
		/// Extracts a dependency usage
		/// </summary>
		private DependencyUsageEnum ExtractDependencyUsage(string dependencyUsage)
		{
			dependencyUsage = dependencyUsage.ToUpperInvariant();

			switch (dependencyUsage)
			{
				case "BUILD":
					return DependencyUsageEnum.Build;

				case "COMPILE":
					return DependencyUsageEnum.Compile;

				case "LINK":
					return DependencyUsageEnum.Link;

				case "EXECUTE":
					return DependencyUsageEnum.Execute;
			}

			// Unrecognised usage text counts as Compile.
			return DependencyUsageEnum.Compile;
		}

		/// <summary>
		/// Extracts a section type
		/// </summary>
		internal MemorySectionType ExtractSectionType(string p)
		{
			// Matching is case-sensitive here, unlike the other extractors, so "code" falls
			// through to Calprm.
			switch (p)
			{
				case "CODE":
					return MemorySectionType.Code;
				case "VAR-NO-INIT":
					return MemorySectionType.VarNoInit;
				case "VAR-POWER-ON-INIT":
					return MemorySectionType.VarPowerOnInit;
				case "VAR-FAST":
					return MemorySectionType.VarFast;
				case "VAR":
					return MemorySectionType.Var;
				case "CONST":
					return MemorySectionType.Const;
				case "CONFIG-DATA":
					return MemorySectionType.ConfigData;
				case "USER-DEFINED":
					return MemorySectionType.UserDefined;
				default:
					break;
			}
			
			// Any value not listed above, including null, is treated as Calprm.
			return MemorySectionType.Calprm;
		}

		/// <summary>
		/// Parses a compiler or linker option and sets it for the corresponding memory section
		/// </summary>
		internal void ParseOptions(XmlReader reader, MemorySection thisElement, ImplementationNode thisNode)
		{
			// The whole block is skipped when the reader is not on an OPTIONS element, which
			// leaves Option unchanged.
			if (ArBasicsImport.PassElement(reader, "OPTIONS"))
			{
				bool first = true;
				while (!reader.EOF && reader.NodeType != XmlNodeType.EndElement)
				{
					if (ArBasicsImport.IsElement(reader, "OPTION"))
					{
						if (first)
						{
							// The first option replaces whatever Option held before, so options
							// from an earlier import are not carried over.
							thisElement.Option = ArBasicsImport.ReadElementContentAsString(reader);
						}
						else
						{
							// Later options are appended with a semicolon separator, so the values
							// "-O2" and "-g" end up as "-O2;-g" in one Option string.
							thisElement.Option = thisElement.Option + ";" + ArBasicsImport.ReadElementContentAsString(reader);
						}
					}
					else
					{
						reader.Skip();
						continue;
					}
					first = false;
				}
				// Consumes the closing OPTIONS tag so the caller resumes after the block.
				reader.ReadEndElement();
			}
		}
	}
}
