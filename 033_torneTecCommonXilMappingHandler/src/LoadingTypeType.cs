namespace torneTec.Common.XilMappingHandler
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3062.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.asam.net/XIL/FrameworkConfiguration/2.2.0")]
    public enum LoadingTypeType {
        
        /// <remarks/>
        eUPLOAD,
        
        /// <remarks/>
        eDOWNLOAD,
    }
}
