namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class NormalizedMapFile {
        
        private MetaData metaDataField;
        
        private Section[] sectionsField;
        
        private Symbol[] symbolsField;
        
        private string versionField;
        
        public NormalizedMapFile() {
            this.metaDataField = new MetaData();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MetaData")]
        public MetaData MetaData {
            get {
                return this.metaDataField;
            }
            set {
                this.metaDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Section[] Sections {
            get {
                return this.sectionsField;
            }
            set {
                this.sectionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Symbol[] Symbols {
            get {
                return this.symbolsField;
            }
            set {
                this.symbolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString", AttributeName="Version")]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2634.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MetaData")]
    public class MetaData {
        
        private Compiler compilerField;
        
        private Platform platformField;
        
        private File[] filesField;
        
        public MetaData() {
            this.platformField = new Platform();
            this.compilerField = new Compiler();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Compiler")]
        public Compiler Compiler {
            get {
                return this.compilerField;
            }
            set {
                this.compilerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Platform")]
        public Platform Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public File[] Files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
    }
}
