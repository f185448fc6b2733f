using System;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode 
{
    /// <summary>Represents a TL type definition ("TL:type-def").</summary>
    public class RteILTypeDefStatement : RteILStatement {

        /// <summary>The type to be defined.</summary>
        private RteILTypeIdent typeIdent;
        /// <summary>Specifies whether the type is an array..</summary>
        private Nullable<UInt32> arrayWidth = null;
        /// <summary>The name resp. identifier of the type to be defined.</summary>
        private string name;
        /// <summary>The tag assigned to the type.</summary>
        private string tag;
        private string typeCookedComment;


        /// <summary>Gets the type to be defined.</summary>
        /// <value>The type ident.</value>
        public RteILTypeIdent TypeIdent {
            get { return typeIdent; }
        }

        /// <summary>Gets or sets the width of the array.</summary>
        /// <value>The width of the array.</value>
        public Nullable<UInt32> ArrayWidth 
        {
            get { return arrayWidth; } 
            set {
                arrayWidth = value;
            }
        }

        /// <summary>Gets the name or the identifier of the type to be defined.</summary>
        /// <value>The name.</value>
        public String Name  {
            get { return name; }
        }

        /// <summary>
        /// Dependency node for ordering type definitions: a struct or union depends on the names of
        /// its simple or struct/union component types, so those are defined first. Other kinds of
        /// type have no dependencies.
        /// </summary>
        public ITopologicallySortable TopologicallySortable
        {
            get
            {
                // A new node is built on every read, so changes to the components show up the next
                // time it is read.
                TopologicallySortable sortItem = new TopologicallySortable(this.name);
                if (this.typeIdent is RteILStrUnionTypeIdent)
                {
                    RteILStrUnionTypeIdent typeComponent = this.typeIdent as RteILStrUnionTypeIdent;
                    foreach (RteILStructCompDef component in typeComponent.Components)
                    {
                        RteILTypeIdent type = component.Type;
                        if (type is RteILSimpleTypeIdent)
                        {
                            sortItem.AddComponent((type as RteILSimpleTypeIdent).Name);
                        }
                        else if (type is RteILStrUnionTypeIdent)
                        {
                            sortItem.AddComponent((type as RteILStrUnionTypeIdent).Name);
                        }
                    }
                }
                return sortItem;
            }
        }

        public string TypeCookedComment
        {
            get { return typeCookedComment; }
            set { typeCookedComment = value; }
        }

        /// <summary>Initializes a new instance of the <see cref="RteILTypeDefStatement"/> class.</summary>
        /// <param name="typeIdent">The type to be defined.</param>
        /// <param name="name">The name or the identifier of the type to be defined.</param>
        /// <param name="tag">The tag that should be assigned to the type.</param>
        public RteILTypeDefStatement(RteILTypeIdent typeIdent, string name, string tag = "") : base(false){
            this.typeIdent = typeIdent;
            this.name = name;
            this.tag = tag;
        }

        /// <summary>Converts the RteILTypeDefStatement to an XML element.</summary>
        /// <param name="xmlDoc">Specifies the XML document to which the element should belong.</param>
        /// <param name="parent">Specifies the parent of the new created XML element.</param>
        /// <returns>Returns the XML element that represents the <see cref="RteILTypeDefStatement"/>.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent) {
            // 1.1 Baseclass
            XmlElement statementElement = base.ToXml(xmlDoc, parent);
            // 1.2 TL:type-definition
            XmlElement typeDefElement = xmlDoc.CreateElement("TL:type-def", CodeDescScheme.XML_NAMESPACE);
            statementElement.AppendChild(typeDefElement);
            // Tag and cooked comment are written only when they are non-empty, so an empty string
            // behaves the same as null.
            if (!string.IsNullOrEmpty(this.tag))
            {
                typeDefElement.SetAttribute("tag", this.tag);
            }
            if (!string.IsNullOrEmpty(this.typeCookedComment))
            {
                typeDefElement.SetAttribute("cooked-comment", typeCookedComment);
            }
         
            // 1.3 TL:simple-typeIdent
            XmlElement simpleTypeIdentElement = xmlDoc.CreateElement("TL:simple-type-ident", CodeDescScheme.XML_NAMESPACE);
            typeDefElement.AppendChild(simpleTypeIdentElement);
            // 1.4 Name
            if (!string.IsNullOrEmpty(this.name)) {
                simpleTypeIdentElement.SetAttribute("name", this.name);
            }
            // 1.5 TL:dim-variable
            if (this.arrayWidth.HasValue){
                XmlElement dimDeclElement = xmlDoc.CreateElement("TL:dim-descriptor", CodeDescScheme.XML_NAMESPACE);
                simpleTypeIdentElement.AppendChild(dimDeclElement);
                dimDeclElement.SetAttribute("num-of-dims","1");
           
                XmlElement dimensionElement = xmlDoc.CreateElement("TL:dimension", CodeDescScheme.XML_NAMESPACE);
                dimDeclElement.AppendChild(dimensionElement);
                dimensionElement.SetAttribute("dim-size", this.arrayWidth.Value.ToString());
            }
            

            // Now add the type
            typeIdent.ToXml(xmlDoc, typeDefElement);
            // ok.
            return typeDefElement;
        }
    }

}
