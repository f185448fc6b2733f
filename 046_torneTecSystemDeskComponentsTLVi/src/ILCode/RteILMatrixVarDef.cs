/*
 * Defines an abstract base for variable definition statements and a matrix variable definition
 * built on it. The base holds optional text to emit around the definition and declaration, and it
 * creates the TL:var-definition element inside a statement. The subclass sets the type and symbol,
 * an optional vector initializer and a memory class name. Its ToXml adds matrix-def with type,
 * symbol and initializer as children.
 */
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode {
    /// <summary>
    /// Subclasses set the protected type and symbol fields; this class exposes them only through
    /// getters.
    /// </summary>
    public abstract class RteILVarDefStatement : RteILStatement {
        /// <summary>
        /// All four texts default to null, and RteILMatrixVarDef writes each one only when it is
        /// non-empty.
        /// </summary>
        private string preDefStatement = null;
        private string postDefStatement = null;
        private string preDecStatement = null;
        private string postDecStatement = null;

        public string PreDefStatement {
            get { return this.preDefStatement; }
            set { this.preDefStatement = value; }
        }

        public string PostDefStatement {
            get { return this.postDefStatement; }
            set { this.postDefStatement = value; }
        }

        public string PreDecStatement {
            get { return this.preDecStatement; }
            set { this.preDecStatement = value; }
        }

        public string PostDecStatement {
            get { return this.postDecStatement; }
            set { this.postDecStatement = value; }
        }

        protected RteILSymbolExpression symbol;
        public RteILSymbolExpression Symbol {
            get { return symbol; }
        }

        protected RteILTypeIdent type;
        public RteILTypeIdent Type {
            get { return type; }
        }

        public RteILVarDefStatement() { }

        /// <summary>
        /// Returns the var-definition element, so subclasses can add their own definition element
        /// and attributes to it.
        /// </summary>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent) {
            XmlElement tlStatement = base.ToXml(xmlDoc, parent);
            XmlElement tlVarDef = xmlDoc.CreateElement("TL:var-definition", ns);
            tlStatement.AppendChild(tlVarDef);
            return tlVarDef;
        }
    }


    public class RteILMatrixVarDef : RteILVarDefStatement {
        private RteILExpression initExpression;
        public RteILExpression InitExpression {
            get { return initExpression; }
        }

        /// <summary>
        /// Builds a matrix definition with no initializer. A null variable class leaves
        /// MemClassName unset.
        /// </summary>
        public RteILMatrixVarDef(RteILTypeIdent type, RteILSymbolExpression symbol, DDVariableClassID variableClass) {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = null;
            if (variableClass != null) { this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
        }

        public RteILMatrixVarDef(RteILTypeIdent type, RteILSymbolExpression symbol, RteILVectorConst initExpression, DDVariableClassID variableClass) {
            this.type = type;
            this.symbol = symbol;
            this.initExpression = initExpression;
            if (variableClass != null) { this.MemClassName = variableClass.GetCompilerAbsMemClassName(); 
            }
            // Only the initialized form counts a use of the symbol here; the uninitialized
            // constructor does not call AddUse.
            symbol.AddUse(); // matrix-def Expression doesn't generate code-functions symbol usage
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent) {
            XmlElement tlVarDef = base.ToXml(xmlDoc, parent);
            XmlElement tlMatrixDef = xmlDoc.CreateElement("TL:matrix-def", ns);
            tlVarDef.AppendChild(tlMatrixDef);
            // The pre/post texts become attributes of var-definition, not of the nested matrix-def
            // element.
            if (!string.IsNullOrEmpty(this.PreDefStatement)) {
                tlVarDef.SetAttribute("preDefStatement", this.PreDefStatement);
            }
            if (!string.IsNullOrEmpty(this.PostDefStatement)) {
                tlVarDef.SetAttribute("postDefStatement", this.PostDefStatement);
            }
            if (!string.IsNullOrEmpty(this.PreDecStatement)) {
                tlVarDef.SetAttribute("preDecStatement", this.PreDecStatement);
            }
            if (!string.IsNullOrEmpty(this.PostDecStatement)) {
                tlVarDef.SetAttribute("postDecStatement", this.PostDecStatement);
            }
            // Children are written in a fixed order: type, then symbol, then the initializer if
            // one is present.
            this.type.ToXml(xmlDoc, tlMatrixDef);
            this.symbol.ToXml(xmlDoc, tlMatrixDef);

            if (this.initExpression != null) {
                this.initExpression.ToXml(xmlDoc, tlMatrixDef);
            }

            // Returns the matrix-def element rather than the var-definition wrapper.
            return tlMatrixDef;
        }
    }
}
