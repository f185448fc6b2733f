/*
 * Turns an enumeration parameter definition into three generated COM-visible types. The first is
 * an enum whose members are the literal short names, numbered in list order. The other two are an
 * interface and its implementing class, which expose each literal as a string property returning
 * the literal's own name. The constructor reads the names and reserves the type names, and Create
 * then writes all three types in that order to one writer.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    internal class Enumeration : ICodeGenClass
    {
        private string shortName = string.Empty;
        private string enumerationName = string.Empty;
        /// <summary>
        /// Literal short names in the order GetLiterals returns them; that order fixes the numeric
        /// enum values.
        /// </summary>
        private List<string> enumerations = new List<string>();
        private string[] descriptions;

        public Enumeration(XmlDocument xmlDoc, XmlNode parameter, List<string> usedIdentifiers)
        {
            // The XmlNode indexer yields null when there is no SHORT-NAME child, so a definition
            // without one throws NullReferenceException here.
            this.shortName = parameter["SHORT-NAME"].InnerText;
            this.descriptions = CodeGenHelpers.GetDescription(parameter);
            // The enum name is made unique first and the StringValues names are derived from it; a
            // unique name "Mode", for example, yields the candidates "ModeStringValues" and
            // "IModeStringValues".
            this.enumerationName = CodeGenHelpers.GetUniqueName(this.shortName, usedIdentifiers);

            foreach (XmlNode choice in CodeGenHelpers.GetLiterals(xmlDoc, parameter))
            {
                // Literal names are stored unchanged and later written as identifiers, with no
                // uniqueness check against usedIdentifiers.
                string shortName = choice["SHORT-NAME"].InnerText;
                this.enumerations.Add(shortName);
            }

            this.EnumerationStringValuesClassName = CodeGenHelpers.GetUniqueName(this.enumerationName + "StringValues", usedIdentifiers);
            this.EnumerationStringValuesInterfaceName = CodeGenHelpers.GetUniqueName("I" + this.EnumerationStringValuesClassName, usedIdentifiers);
        }

        public List<string> Enumerations
        {
            get
            {
                return this.enumerations;
            }
        }

        public string EnumerationName
        {
            get
            {
                return this.enumerationName;
            }
        }

        public string EnumerationStringValuesClassName { get; }

        public string EnumerationStringValuesInterfaceName { get; }

        public void Create(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            // enum 
            CodeGenHelpers.AddSummary(sourceCode, this.descriptions, CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            sourceCode.WriteLine(@"    [Guid(""" + Uuid.NewUuid(namespaceGuid, this.enumerationName).ToString() + @""")]");
            sourceCode.WriteLine("    public enum " + this.enumerationName);
            sourceCode.WriteLine("    {");

            for (int i = 0; i < this.enumerations.Count; i++)
            {
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                // Values follow list position; literals ON, OFF and AUTO, for example, become ON =
                // 0, OFF = 1 and AUTO = 2.
                sourceCode.WriteLine("        " + this.enumerations[i] + " = " + i.ToString() + ",");
            }

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine(string.Empty);

            // interface
            CodeGenHelpers.AddSummary(sourceCode, this.descriptions, CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            sourceCode.WriteLine(@"    [Guid(""" + Uuid.NewUuid(namespaceGuid, this.EnumerationStringValuesInterfaceName).ToString() + @""")]");
            sourceCode.WriteLine("    public interface " + this.EnumerationStringValuesInterfaceName);
            sourceCode.WriteLine("    {");

            for (int i = 0; i < this.enumerations.Count; i++)
            {
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                // Each literal becomes a read-only string property of the same name in the
                // generated interface.
                sourceCode.WriteLine("        string " + this.enumerations[i] + " {get;}");
            }

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine(string.Empty);

            // class
            CodeGenHelpers.AddSummary(sourceCode, this.descriptions, CodeGenHelpers.Indent.Indent4);
            CodeGenHelpers.AddGeneratedCodeAttribute(sourceCode);
            sourceCode.WriteLine("    [ComVisible(true)]");
            sourceCode.WriteLine(@"    [Guid(""" + Uuid.NewUuid(namespaceGuid, this.EnumerationStringValuesClassName).ToString() + @""")]");
            sourceCode.WriteLine("    [ClassInterface(ClassInterfaceType.None)]");
            sourceCode.WriteLine("    [ComDefaultInterface(typeof(" + this.EnumerationStringValuesInterfaceName + "))]");
            sourceCode.WriteLine("    public class " + this.EnumerationStringValuesClassName + " : " + this.EnumerationStringValuesInterfaceName);
            sourceCode.WriteLine("    {");

            for (int i = 0; i < this.enumerations.Count; i++)
            {
                CodeGenHelpers.AddSummary(sourceCode, new string[0], CodeGenHelpers.Indent.Indent8);
                // Each property returns its own name as text; literal ON, for example, emits
                // "public string ON { get { return "ON"; } }", so COM clients can obtain the
                // literal text without going through the enum.
                sourceCode.WriteLine("        public string " + this.enumerations[i] + " { get { return \"" + this.enumerations[i] + "\"; } }");
            }

            sourceCode.WriteLine("    }");
            sourceCode.WriteLine(string.Empty);
        }
    }
}
