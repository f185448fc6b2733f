/*
 * Builds a block of intermediate-language statements that keeps local variable definitions apart
 * from other statements, so that definitions are always emitted first, as C requires. Callers
 * create locals through the Demand methods, which choose a name not yet used in this block, obtain
 * a variable class from RteVariableClassServer and register the definition. Child blocks are
 * merged through AddCodeBlock, either flattened into this block or kept as a nested statement when
 * braces or clashing names require a separate scope. ToXml writes a TL:block element with
 * definitions followed by statements, each indented one level deeper, and ToCode renders that XML
 * to text through RteILFactory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// TL code block.
    /// </summary>
    public class RteILCodeBlock : RteILStatement
    {
        //**********************************************************************************************************//

        private bool braces;
        /// <summary>
        /// Holds ordinary statements, nested code blocks included; the Statements setter swaps this
        /// list wholesale and leaves varDefs untouched.
        /// </summary>
        private List<RteILStatement> statements;
        public List<RteILStatement> Statements { get { return statements; } set { statements = value; } }
        /// <summary>
        /// Kept apart from statements so that ToXml and GetAllBlockStatements can put every
        /// definition ahead of the statements; getUniqueLocalVarName checks names against this list
        /// only.
        /// </summary>
        private List<RteILVarDefStatement> varDefs;
        /// <summary>
        /// Exposes the live list without a setter; AddCodeBlock reads another block's definitions
        /// through it.
        /// </summary>
        public List<RteILVarDefStatement> VarDefs { get { return varDefs; } }
        //**********************************************************************************************************//


        //**********************************************************************************************************//
        /// <summary>
        /// c'tor
        /// </summary>
        public RteILCodeBlock(bool braces = false)
          : base(braces)
        {
            // Both lists start empty, so the add and merge methods never meet a null list of their
            // own.
            statements = new List<RteILStatement>();
            varDefs = new List<RteILVarDefStatement>();
            // Kept here because AddCodeBlock reads it on the child to decide whether flattening is
            // allowed, and ToXml writes it as the braces attribute.
            this.braces = braces;
        }
        //**********************************************************************************************************//
        public bool IsEmptyCodeBlock()
        {
            // Only statements are counted, so a block holding variable definitions but no
            // statements still reports itself as empty.
            if (statements.Count == 0)
            {
                return true;
            }

            return false;
        }

        //**********************************************************************************************************//
        /// <summary>
        /// Hint: that's only for convenience. ONLY STATEMENTS are allowed here!
        /// </summary>
        /// <param name="newStatements"></param>
        public void AddStatement(RteILStatement[] newStatements)
        {
            // A null array is ignored; the elements themselves are not checked, so null entries
            // inside the array are added as they are.
            if (newStatements != null)
            {
                this.statements.AddRange(newStatements);
            }
        }
        //**********************************************************************************************************//
        public RteILStatement[] GetAllBlockStatements()
        {
            // This local list shadows the field, which is why the field is reached through
            // this.statements below.
            List<RteILStatement> statements = new List<RteILStatement>();
            // Definitions go in first, giving the same definitions-then-statements order that
            // ToXml produces.
            statements.AddRange(varDefs.ToArray());
            statements.AddRange(this.statements);
            return statements.ToArray();
        }
        //**********************************************************************************************************//
        /// <summary>
        /// Adds a statement to this block. In case of a code block it is ensured that the statement order
        /// stays valid to C (program variables first, then statements).
        /// </summary>
        /// <param name="codeBlock"></param>
        public void AddCodeBlock(RteILCodeBlock codeBlock)
        {
            if (codeBlock != null)
            {
                // Set when any definition in this block shares a name with one in the child block;
                // flattening would then declare the same name twice in one scope.
                bool varDefWithEqualNameInBlock = false;
                foreach (RteILVarDefStatement varDef in this.varDefs)
                {
                    foreach (RteILVarDefStatement varDefFromCodeBlock in codeBlock.VarDefs)
                    {
                        if (varDef.Symbol.Name.Equals(varDefFromCodeBlock.Symbol.Name))
                        {
                            varDefWithEqualNameInBlock = true;
                            // The break leaves only the inner loop; the outer loop keeps scanning,
                            // which does not change the result once the flag is set.
                            break;
                        }
                    }
                }
                // For example, if both blocks define tmp, the child stays a nested statement so
                // its tmp lives in its own scope; a child with braces is always nested, whatever
                // its names.
                if (codeBlock.braces || varDefWithEqualNameInBlock)
                {
                    // In this case, only concept of nested block will work, because program variables 
                    // in both scopes have same name or no braces needed at all...
                    this.statements.Add(codeBlock);
                    return;
                }

                // In this case, the variable definition can just be taken and it works properly...
                if (codeBlock.VarDefs != null)
                {
                    // Flattening appends the child's definitions after this block's definitions
                    // and its statements after the existing statements; no renaming happens, since
                    // the check above ensured there is no name clash.
                    this.varDefs.AddRange(codeBlock.VarDefs);
                }
                if (codeBlock.Statements != null)
                {
                    this.statements.AddRange(codeBlock.Statements);
                }
            }
        }
        //**********************************************************************************************************//
        /// <summary>
        /// Adds a statement to this block.
        /// </summary>
        /// <param name="statement"></param>
        public void AddStatement(RteILStatement statement)
        {
            // A null statement is ignored rather than added.
            if (statement != null)
            {
                this.statements.Add(statement);
            }
        }
        //**********************************************************************************************************// 
        private string getUniqueLocalVarName(string name)
        {
            // Starts from the requested name and appends _1, _2 and so on until no definition in
            // this block uses it.
            string result = name;
            uint j = 1;
            for (int i = 0; i < this.varDefs.Count; i++)
            {
                if (this.varDefs[i].Symbol.Name == result)
                {
                    // j keeps counting across restarts, so a suffix that has already been tried is
                    // never tried again.
                    result = name + "_" + j++;
                    // Setting i to -1 restarts the scan from the first definition, because the new
                    // candidate may match an entry already passed; with tmp and tmp_1 defined, a
                    // request for tmp gives tmp_1, then the restart finds tmp_1 and returns tmp_2.
                    i = -1;
                }
            }

            return result;
        }
        //**********************************************************************************************************//
        public RteILScalarVarDefStatement DemandLocalScalar(DDTypedefID ddType, RteILTypeIdent type, string name)
        {
            // The name is only unique within this block's definitions; enclosing and nested blocks
            // are not consulted.
            string localvarName = getUniqueLocalVarName(name);

            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            // The variable class comes from the data dictionary type through DemandMMAutomatic,
            // the same choice every Demand method here makes except the static array one.
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILScalarVarDefStatement result = new RteILScalarVarDefStatement(type, symbol, dataClass);

            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILScalarVarDefStatement DemandLocalScalar(DDTypedefID ddType, RteILTypeIdent type, string name,
          RteILExpression initExpression)
        {
            // Same as the overload above, but the definition carries an initial value expression.
            string localvarName = getUniqueLocalVarName(name);
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILScalarVarDefStatement result = new RteILScalarVarDefStatement(type, symbol, initExpression, dataClass);
            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//

        public RteILVectorVarDef DemandLocalArray(DDTypedefID ddType, RteILTypeIdent type, string name,
          RteILVectorConst initExpression, uint? width)
        {
            string localvarName = getUniqueLocalVarName(name);
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILVectorVarDef result = new RteILVectorVarDef(type, symbol, initExpression, dataClass);
            // With no width, the symbol keeps whatever dimensions the constructor set; otherwise
            // it gets a single dimension of that width.
            if (width != null)
            {
                result.Symbol.Dimensions = new uint[] { width.Value };
            }
            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILStrunionDef DemandLocalStruct(DDTypedefID ddType, RteILTypeIdent type, string name,
          RteILStrunionConst initExpression)
        {
            string localvarName = getUniqueLocalVarName(name);
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILStrunionDef result = new RteILStrunionDef(type, symbol, initExpression, dataClass);

            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILScalarVarDefStatement DemandLocalScalarAuxVar(DDTypedefID ddType, RteILTypeIdent type)
        {
            // Every auxiliary variable asks for the base name Rte_AuxVar, so the first one in a
            // block gets that name and later ones get Rte_AuxVar_1, Rte_AuxVar_2 and so on.
            string localvarName = getUniqueLocalVarName("Rte_AuxVar");
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILScalarVarDefStatement result = new RteILScalarVarDefStatement(type, symbol, dataClass);

            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILVectorVarDef DemandLocalArrayAuxVar(DDTypedefID ddType, RteILTypeIdent type, uint arrayWidth)
        {
            string localvarName = getUniqueLocalVarName("Rte_AuxVar");
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            // The width is stored as ArrayWidth on the symbol, not as Dimensions as in
            // DemandLocalArray.
            symbol.ArrayWidth = arrayWidth;
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILVectorVarDef result = new RteILVectorVarDef(type, symbol, dataClass);

            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILVectorVarDef DemandLocalStaticArrayAuxVar(DDTypedefID ddType, RteILTypeIdent type, uint arrayWidth)
        {
            string localvarName = getUniqueLocalVarName("Rte_AuxVar");
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            symbol.ArrayWidth = arrayWidth;
            // Differs from DemandLocalArrayAuxVar only in taking its variable class from
            // DemandMMStaticInternal instead of DemandMMAutomatic.
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMStaticInternal(ddType);
            RteILVectorVarDef result = new RteILVectorVarDef(type, symbol, dataClass);

            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public RteILScalarVarDefStatement DemandLocalScalarAuxVar(DDTypedefID ddType, RteILTypeIdent type,
          RteILExpression initExpression)
        {
            string localvarName = getUniqueLocalVarName("Rte_AuxVar");
            RteILSymbolExpression symbol = new RteILSymbolExpression(localvarName);
            DDVariableClassID dataClass = RteVariableClassServer.DemandMMAutomatic(ddType);
            RteILScalarVarDefStatement result = new RteILScalarVarDefStatement(type, symbol, initExpression, dataClass);
            this.varDefs.Add(result);
            return result;
        }
        //**********************************************************************************************************//
        public void AddAsVarDefStatement(RteILVarDefStatement varDef)
        {
            // Unlike the Demand methods, the definition is added without renaming, so its name is
            // not made unique against existing definitions.
            if (varDef != null)
            {
                this.varDefs.Add(varDef);
            }
        }
        //**********************************************************************************************************//
        public void AddAsCmdLineExpStatement(RteILExpression expression)
        {
            // Wraps the expression as a stand-alone statement line and appends it after the
            // existing statements.
            RteILCmdLineExpression cmdLineExpression = new RteILCmdLineExpression(expression);
            this.statements.Add(cmdLineExpression);
        }
        //**********************************************************************************************************//
        public void AddAsCmdLineExpStatement(RteILExpression expression, string comment)
        {
            RteILCmdLineExpression cmdLineExpression = new RteILCmdLineExpression(expression);
            // The comment is set only when it is non-empty; otherwise CookedComment keeps its
            // value from construction.
            if (!string.IsNullOrEmpty(comment))
            {
                cmdLineExpression.CookedComment = comment;
            }

            this.statements.Add(cmdLineExpression);
        }
        //**********************************************************************************************************//
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            // The element is created in the namespace ns, which this class takes from its base
            // class, since it is not declared here.
            XmlElement codeBlock = xmlDoc.CreateElement("TL:block", ns);
            // Indent is set by the parent block before this call, so a block's own indent reflects
            // how deep it is nested.
            codeBlock.SetAttribute("indent", this.Indent.ToString());
            codeBlock.SetAttribute("braces", this.braces ? "yes" : "no");
            parent.AppendChild(codeBlock);
            foreach (RteILVarDefStatement varDef in this.varDefs)
            {
                // Children sit one level deeper than this block: a block at indent 0 places its
                // definitions at 1, and a nested block at 1 places its own children at 2.
                varDef.Indent = this.Indent + 1;
                varDef.ToXml(xmlDoc, codeBlock);
            }
            foreach (RteILStatement statement in this.statements)
            {
                // Nested blocks and plain statements receive the same treatment: their indent is
                // set one level deeper, then they write themselves into this element.
                RteILCodeBlock codeBlockChild = statement as RteILCodeBlock;
                if (codeBlockChild != null)
                {
                    codeBlockChild.Indent = this.Indent + 1;
                    codeBlockChild.ToXml(xmlDoc, codeBlock);
                }
                else
                {
                    statement.Indent = this.Indent + 1;
                    statement.ToXml(xmlDoc, codeBlock);
                }
            }

            return codeBlock;
        }
        //**********************************************************************************************************//
        public string ToCode()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Passing the document itself as parent makes this block the root element; a fresh
            // document is built on each call, and Render turns it into code text.
            ToXml(xmlDoc, xmlDoc);
            return RteILFactory.Render(xmlDoc);
        }
    }
}
