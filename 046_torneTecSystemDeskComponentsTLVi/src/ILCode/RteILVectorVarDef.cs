using System;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Defines a vector variable with an optional vector-constant initializer; the storage class
    /// comes from the variable class.
    /// </summary>
    public class RteILVectorVarDef : RteILVarDefStatement    
    {
        /// <summary>
        /// Holds the initialization expression for the variable.
        /// </summary>
        private RteILExpression initExpression = null;

        /// <summary>
        /// Gets the init expression for the variable..
        /// </summary>
        /// <value>The init expression.</value>
        public RteILExpression InitExpression
        {
            get { return initExpression; }
        }
        /// <summary>
        /// Initializes a new instance of the RteILVectorVarDef class.
        /// </summary>
        /// <param name="type">Specifies the type of the variable to be defined.</param>
        /// <param name="symbol">Specifies the symbol expression that identifies the variable to be defined.</param>
        /// <param name="variableClass">Contains the properties of the variable like memory class or storage class.</param>
        public RteILVectorVarDef(RteILTypeIdent type, RteILSymbolExpression symbol, DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = null;
            // With a null variable class, neither the memory class nor the storage class is set.
            if (variableClass != null) {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
                // Only STATIC and EXTERN change the symbol's storage class; any other storage
                // value leaves it as it was.
                switch (variableClass.Storage)  {
                    case VarClassStorageEnum.STATIC:
                        symbol.StorageClass = RteILStorage.STATIC;
                        break;
                    case VarClassStorageEnum.EXTERN:
                        symbol.StorageClass = RteILStorage.EXTERN;
                        break;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the RteILVectorVarDef class.
        /// </summary>
        /// <param name="type">Specifies the type of the variable to be defined.</param>
        /// <param name="symbol">Specifies the symbol expression that identifies the variable to be defined.</param>
        /// <param name="initExpression">Specifies the expression that is used to initialize the variable.</param>
        /// <param name="variableClass">Contains the properties of the variable like memory class or storage class.</param>
        public RteILVectorVarDef(RteILTypeIdent type, RteILSymbolExpression symbol, RteILVectorConst initExpression, DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = initExpression;
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
                switch (variableClass.Storage)
                {
                    case VarClassStorageEnum.STATIC:
                        this.symbol.StorageClass = RteILStorage.STATIC;
                        break;
                    case VarClassStorageEnum.EXTERN:
                        this.symbol.StorageClass = RteILStorage.EXTERN;
                        break;
                }
            }
            // Only this constructor counts the symbol as used; the constructor without an
            // initializer does not call AddUse.
            symbol.AddUse();
        }


        /// <summary>
        /// Converts the RteILVectorVarDef to an XML element.
        /// </summary>
        /// <param name="xmlDoc">Specifies the XML document to which the element should belong.</param>
        /// <param name="parent">Specifies the parent of the new created XML element.</param>
        /// <returns>Returns the XML element that represents the <see cref="RteILVectorVarDef"/>.</returns>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            //1.1       Basexml statement
            XmlElement xmlStatement = base.ToXml(xmlDoc, parent);

            //1.2       TL:vector-def
            XmlElement xmlVectorDef = xmlDoc.CreateElement("TL:vector-def", CodeDescScheme.XML_NAMESPACE);
            xmlStatement.AppendChild(xmlVectorDef);

            //1.3       pre / Post Statements
            if (!String.IsNullOrEmpty(this.PreDefStatement)) {
                // The pre/post definition and declaration texts go on the outer statement element,
                // not on "TL:vector-def", and only when non-empty.
                xmlStatement.SetAttribute("preDefStatement", this.PreDefStatement);
            }
            if (!String.IsNullOrEmpty(this.PostDefStatement)) {
                xmlStatement.SetAttribute("postDefStatement", this.PostDefStatement);
            }
            if (!String.IsNullOrEmpty(this.PreDecStatement)) {
                xmlStatement.SetAttribute("preDecStatement", this.PreDecStatement);
            }
            if (!String.IsNullOrEmpty(this.PostDecStatement)) {
                xmlStatement.SetAttribute("postDecStatement", this.PostDecStatement);
            }

            //1.4       TL:type-ident
            type.ToXml(xmlDoc, xmlVectorDef);
        
            //... Symbol
            symbol.ToXml(xmlDoc, xmlVectorDef);

            //... InitExpression
            if (this.initExpression != null)
            {
                this.initExpression.ToXml(xmlDoc, xmlVectorDef);
            }

            //ok.
            return xmlVectorDef;
        }
    }
}
