namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCode("System.Xml", "4.7.2634.0")]
    [SerializableAttribute()]
    [XmlRootAttribute("SymbolKind")]
    public enum SymbolKind
    {
        Initial,

        Plain,

        Structured,

        Function,

        General,
    }
}
