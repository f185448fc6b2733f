/*
 * Turns the enumeration parameters of one module in an XML module definition into Python source.
 * For each allowed enumeration parameter, the constructor looks up a type name in enumIdentifiers
 * and collects the SHORT-NAMEs of its literals. Create then writes a fixed prelude defining a
 * metaclass and an ENUM base class, followed by one class per collected type name. The dictionary
 * is the only state the two steps share, and Create ignores its mappings and namespaceGuid
 * arguments.
 */
using System.Xml;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    internal class PythonEnumFile : ICodeGenClass
    {
        /// <summary>
        /// Maps a Python class name to its literal names, in the order GetLiterals returns them;
        /// that order later fixes each literal's integer value.
        /// </summary>
        Dictionary<string, List<string>> enumerations;

        public PythonEnumFile(XmlNode module, Dictionary<string, string> enumIdentifiers)
        {
            XmlDocument doc = module.OwnerDocument;
            List<XmlNode> parameters = CodeGenHelpers.GetAllModuleParameters(doc, module);

            enumerations = [];

            foreach (XmlNode param in parameters)
            {
                if (CodeGenHelpers.IsAllowedEnumeration(param))
                {
                    var key = CodeGenHelpers.GetEnumKey(param, doc);

                    // The indexer throws KeyNotFoundException when enumIdentifiers lacks the key,
                    // which aborts construction.
                    string enumTypeName = enumIdentifiers[key];

                    // The first parameter that maps to a type name supplies its literals. Later
                    // parameters sharing that name are skipped even if their literals differ, and
                    // parameters without a LITERALS child are skipped too.
                    if (!enumerations.ContainsKey(enumTypeName) && param["LITERALS"] != null)
                    {
                        // XmlNode's string indexer returns the first child element with that name,
                        // or null. Both literal element names are accepted, and a LITERALS element
                        // containing neither produces no class.
                        if (param["LITERALS"]["ENUMERATION-LITERAL-DEF"] != null ||
                            param["LITERALS"]["ECUC-ENUMERATION-LITERAL-DEF"] != null)
                        {
                            enumerations.Add(enumTypeName, []);

                            foreach (XmlNode literal in CodeGenHelpers.GetLiterals(doc, param))
                            {
                                var literalShortName = literal["SHORT-NAME"].InnerText;
                                enumerations[enumTypeName].Add(literalShortName);
                            }
                        }
                    }
                }
            }
        }

        public void Create(StreamWriter sourceCode, CodeGenMappings mappings, Guid namespaceGuid)
        {
            sourceCode.WriteLine("#------------------------------------------------------------------------------");
            sourceCode.WriteLine("# Class metaEnum");
            sourceCode.WriteLine("#------------------------------------------------------------------------------");

            // type(int) evaluates to type, so this declares a metaclass. Its __init__ runs when
            // each enum class is created and turns the names in _names_ into class attributes,
            // numbering a list from 0.
            sourceCode.WriteLine("class metaENUM(type(int)):");
            sourceCode.WriteLine("\t\"\"\"Base class for enums and bitmask. Initializes class members.\"\"\"");

            sourceCode.WriteLine("\tdef __init__(cls, name, bases, namespace):");
            sourceCode.WriteLine("\t\t'''Convert enumeration names into attributes'''");

            sourceCode.WriteLine("\t\tnames = namespace.get('_names_', {})");
            sourceCode.WriteLine("\t\tif hasattr(names, 'keys'):");

            sourceCode.WriteLine("\t\t\tfor (k,v) in names.items():");

            sourceCode.WriteLine("\t\t\t\tsetattr(cls, k, cls(v))");
            sourceCode.WriteLine("\t\t\t\tnames[v]=k");
            sourceCode.WriteLine("\t\telse:");
            sourceCode.WriteLine("\t\t\tfor (i,k) in enumerate(names):");
            sourceCode.WriteLine("\t\t\t\tsetattr(cls, k, cls(i))");
            sourceCode.WriteLine("\t\tsuper(metaENUM, cls).__init__(name, bases, namespace)");
            sourceCode.WriteLine("");

            sourceCode.WriteLine("#------------------------------------------------------------------------------");
            sourceCode.WriteLine("# Class ENUM");
            sourceCode.WriteLine("#------------------------------------------------------------------------------");
            // write enum template class
            sourceCode.WriteLine("class ENUM(int, metaclass=metaENUM):");
            sourceCode.WriteLine("\t'''Enumeration base class. Set _names_ attribute to a list");
            sourceCode.WriteLine("\tof enumeration names (counting from 0)");
            sourceCode.WriteLine("\tor a dictionary of name:value pairs.'''");


            sourceCode.WriteLine("\tdef __str__(self):");
            sourceCode.WriteLine("\t\treturn self.__repr__(fmt=\"%(value)s\")");
            sourceCode.WriteLine("");
            sourceCode.WriteLine("");

            // Looks up self in _names_. Because ENUM subclasses int, a list-based _names_ can be
            // indexed by the value itself, so with OFF ON the value 1 is shown as ON.
            sourceCode.WriteLine("\tdef __repr__(self, fmt=\"<%(name)s %(value)s>\"):");
            sourceCode.WriteLine("\t\ttry:");
            sourceCode.WriteLine("\t\t\treturn self._names_[self]");
            sourceCode.WriteLine("\t\texcept:");
            sourceCode.WriteLine("\t\t\treturn fmt % dict(name=self.__class__.__name__, value=self)");
            sourceCode.WriteLine("");

            foreach (string enumTypeName in enumerations.Keys)
            {
                sourceCode.WriteLine("");

                sourceCode.WriteLine("#------------------------------------------------------------------------------");
                sourceCode.WriteLine("# Class " + enumTypeName);
                sourceCode.WriteLine("#------------------------------------------------------------------------------");

                sourceCode.WriteLine("class " + enumTypeName + "(ENUM):");
                sourceCode.WriteLine("    \"\"\"Defines " + (enumTypeName) + " Enums\"\"\"");
                var enumList = "";
                foreach (var value in enumerations[enumTypeName])
                {
                    // None is a Python keyword and could not be written as Class.None, so a
                    // literal named None is emitted as NONE. For example, literals None and ON
                    // give NONE=0 and ON=1.
                    var value1 = value == "None" ? "NONE" : value ;
                    enumList += value1 + " ";
                }
                // The names are written space-separated into a triple-quoted string that Python
                // splits at import time, giving a list whose index is each literal's value. For
                // example, literals OFF and ON yield OFF=0 and ON=1.
                sourceCode.WriteLine("    _names_ = \"\"\" " + enumList + "\"\"\".split()");
            }
            
        }
    }
}
