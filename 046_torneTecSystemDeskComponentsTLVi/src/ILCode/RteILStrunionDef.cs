/*
 * Emits a variable definition of struct or union type, with initializer constants, as XML. The
 * base statement element gets a strunion-def child holding the type, then the symbol, then each
 * constant list in order, and that child is returned. The three constructors take a list, a single
 * constant or none. Each one turns an optional variable class into its memory class name.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILStrunionDef : RteILVarDefStatement
    {
        protected List<RteILStrunionConst> constExpressions;

        public RteILStrunionDef(RteILTypeIdent type, 
                       RteILSymbolExpression symbol, 
                       List<RteILStrunionConst> constExpressions,
                       DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            // Stored as given; a null list is tolerated later because ToXml checks for it.
            this.constExpressions = constExpressions;
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
        }

        public RteILStrunionDef(RteILTypeIdent type, 
                       RteILSymbolExpression symbol, 
                       RteILStrunionConst constExpr,
                       DDVariableClassID variableClass)
        {
            this.type = type;
            this.symbol = symbol;
            this.constExpressions = new List<RteILStrunionConst>();
            // A null constant leaves the list empty, so no initializer is emitted.
            if (constExpr != null)
            {
                this.constExpressions.Add(constExpr);
            }
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
        }
        
        public RteILStrunionDef(RteILTypeIdent type,
                                RteILSymbolExpression symbol,
                                DDVariableClassID variableClass )
        {
            this.type = type;
            this.symbol = symbol;
            // Only this overload sets an indent, fixing it at 2; the other two leave Indent as the
            // base sets it.
            this.Indent = 2;
            this.constExpressions = new List<RteILStrunionConst>();
            if (variableClass != null)
            {
                this.MemClassName = variableClass.GetCompilerAbsMemClassName();
            }
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement stmtNode = base.ToXml(xmlDoc, parent);
            XmlElement strUnionDefNode = (XmlElement) stmtNode.AppendChild(xmlDoc.CreateElement("TL:strunion-def", ns));
            
            type.ToXml(xmlDoc, strUnionDefNode);
            symbol.ToXml(xmlDoc, strUnionDefNode);

            // This is null only when the first constructor was given a null list.
            if (this.constExpressions != null)
            {
                foreach (RteILStrunionConst cExpr in this.constExpressions)
                {
                    cExpr.ToXml(xmlDoc, strUnionDefNode);
                }
            }

            return strUnionDefNode;
        }
    }
}
