/*
 * Describes a macro definition for the TL XML tree. Constructors fill the name, formal arguments,
 * return type and description from a function declaration, a function definition or a bare symbol.
 * Parameterized macros are marked by paramMacro. ToXml builds its own statement wrapper rather
 * than calling the base preprocessor class. It writes flags and attributes, then an optional
 * header comment, return type, symbol and arguments. It ends with either one expression body or a
 * list of statement bodies.
 */
using System;
using System.Xml;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILMacroDef : RteILPreprocessor
    {
        private RteILTypeIdent returnType;
        private bool showFunctionHeaderComment = false;
        private bool paramMacro = false;
        private bool guard = false;
        private string comment = "";
        private string description = "";
        /// <summary>
        /// Nullable, but only a value of true has any effect: both null and false leave the braces
        /// attributes unset.
        /// </summary>
        private bool? braces = false;
        private RteILSymbolExpression symbol;
        private string postStatement = "";
        private RteILFormalArgument[] formalArguments;
        private RteILExpression expression;
        private RteILStatement[] statements;

        public RteILTypeIdent ReturnType
        {
            get { return returnType; }
            set { returnType = value; }
        }

        public bool ShowFunctionHeaderComment {
            get { return showFunctionHeaderComment; }
            set { showFunctionHeaderComment = value; }
        }

        public bool ParamMacro
        {
            get { return paramMacro; }
            set { paramMacro = value; }
        }

        public bool Guard
        {
            get { return guard; }
            set { guard = value; }
        }

        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public bool? Braces
        {
            get { return braces; }
            set { braces = value; }
        }

        public RteILSymbolExpression Symbol {
            get { return symbol; }
            set { symbol = value; }
        }

        public string PostStatement
        {
            get { return postStatement; }
            set { postStatement = value; }
        }

        public RteILFormalArgument[] FormalArguments
        {
            get { return formalArguments; }
            set { formalArguments = value; }
        }       

        public RteILExpression Expression
        {
            get { return expression; }
            set { expression = value; }
        }

        public RteILStatement[] Statements
        {
            get { return statements; }
            set { statements = value; }
        }        

        public RteILMacroDef() : base() {}

        /// <summary>
        /// Shares the declaration's argument array as is, including any argument types; paramMacro
        /// stays false.
        /// </summary>
        public RteILMacroDef(RteILFunctionDec fcnDec): base() 
        {
            symbol = fcnDec.FunctionSymbol;
            formalArguments = fcnDec.FormalArguments;
        }

        /// <summary>
        /// Copies only the argument symbols and passes null for each type, so the macro parameters
        /// are untyped. A null argument array on the declaration gives an empty array here, not
        /// null.
        /// </summary>
        public RteILMacroDef(RteILFunctionDec fcnDec, RteILExpression expression): base()
        {
            this.symbol = fcnDec.FunctionSymbol;
            List<RteILFormalArgument> paramMacroFormalArgs = new List<RteILFormalArgument>();
            if (fcnDec.FormalArguments != null)
            {
                foreach (RteILFormalArgument fas in fcnDec.FormalArguments)
                {
                    paramMacroFormalArgs.Add(new RteILFormalArgument(null, fas.ArgSymbol));
                }
            }
            this.formalArguments = paramMacroFormalArgs.ToArray();
            this.expression = expression;
            this.paramMacro = true;
        }

        /// <summary>
        /// Unlike the declaration overload, this keeps the full formal arguments, the description
        /// and the return type of the definition.
        /// </summary>
        public RteILMacroDef(RteILFunctionDef fcnDef, RteILExpression expression): base()
        {
            this.paramMacro = true;
            this.symbol = fcnDef.FunctionSymbol;
            this.formalArguments = fcnDef.FormalArguments;
            this.description = fcnDef.Description;
            this.expression = expression;
            this.returnType = fcnDef.ReturnType;
        }

        public RteILMacroDef(RteILSymbolExpression symbol) : base()
        {
            this.symbol = symbol;
        }

        public RteILMacroDef(RteILSymbolExpression symbol, RteILExpression expression) : base()
        {
            this.symbol = symbol;
            this.expression = expression;
        }

        /// <summary>
        /// Does not call base.ToXml, so no TL:preprocessor element is created. The macro-def sits
        /// directly under a statement with indent 0 and braces yes, and that statement is appended
        /// to parent.
        /// </summary>
        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement tlMacroDefStatement = xmlDoc.CreateElement("TL:statement", ns);
            tlMacroDefStatement.SetAttribute("indent","0");
            tlMacroDefStatement.SetAttribute("braces","yes");
            parent.AppendChild(tlMacroDefStatement);

            XmlElement tlMacroDef = xmlDoc.CreateElement("TL:macro-def", ns);
            tlMacroDefStatement.AppendChild(tlMacroDef);

            tlMacroDef.SetAttribute("guard",this.guard ? "yes" : "no");
            // The header needs all three flags: a parameterized macro, the instance flag, and the
            // global setting on RteILFileInfo. Because it is appended here, before any other
            // child, it becomes the first child of macro-def.
            if (this.paramMacro && this.showFunctionHeaderComment &&
                RteILFileInfo.ShowFunctionHeaderComment) { // only param macros have this kind of comment header
                this.addParamMacroHeadComment(tlMacroDef, this.symbol.Name, this.description);
            }
            if (this.paramMacro)
                tlMacroDef.SetAttribute("param-macro","yes");
            else
                tlMacroDef.SetAttribute("param-macro","no");
            if (!string.IsNullOrEmpty(this.comment)) {
                tlMacroDef.SetAttribute("comment", this.comment);
            }
            if (this.returnType != null) {
                this.returnType.ToXml(xmlDoc, tlMacroDef);
            }
            if (this.braces.HasValue && this.braces.Value == true)
                tlMacroDef.SetAttribute("braces","yes");
            if (!String.IsNullOrEmpty(this.postStatement)) {
                tlMacroDef.SetAttribute("post-statement", "\n" + this.postStatement + "\n");
            }
            // Symbol must be set before ToXml is called; every constructor except the
            // parameterless one sets it.
            this.symbol.ToXml(xmlDoc, tlMacroDef);
            if (this.formalArguments != null && this.formalArguments.Length > 0) {
                foreach (RteILFormalArgument formalArgument in this.formalArguments)
                    formalArgument.ToXml(xmlDoc, tlMacroDef);
            }
            // An expression body takes precedence: when both an expression and statements are set,
            // the statements are not written at all.
            if (this.expression != null)
            {
                XmlElement tlExpression = xmlDoc.CreateElement("TL:expression", ns);
                tlMacroDef.AppendChild(tlExpression);
                this.expression.ToXml(xmlDoc, tlExpression);
            }
            else if (this.statements != null && this.statements.Length > 0)
            {
                foreach (RteILStatement statement in this.statements)
                {
                    XmlElement tlStatement = xmlDoc.CreateElement("TL:statement", ns);
                    // Each statement body gets its own TL:statement wrapper. Braces and indent 0
                    // are added only when Braces is true.
                    if (this.Braces == true) {
                        tlStatement.SetAttribute("braces","yes");
                        tlStatement.SetAttribute("indent","0");
                    }
                    tlMacroDef.AppendChild(tlStatement);
                    statement.ToXml(xmlDoc, tlStatement);
                }
            }

            // Returns the outer statement wrapper, not the macro-def element.
            return tlMacroDefStatement;
        }

        /// <summary>
        /// Builds the text placed before and after a parameterized macro as a boxed comment. The
        /// description is cut into fixed-width chunks, and cuts can fall mid-word. With a line
        /// limit of 80 and the 10-character prefix, each chunk holds 70 characters, so a
        /// 150-character description becomes lines of 70, 70 and 10. A null description adds no
        /// lines.
        /// </summary>
        private void addParamMacroHeadComment(XmlElement xmlFunctionDef, string functionSymbol, string description) {
            List<string> descriptionList = new List<string>();
            int lineWidth = CgOptions.LineBreakLimit;
            string commentIndentString = " ***      ";
            int descriptionWordWrapLength = lineWidth - commentIndentString.Length;
            if (description != null) {
                while(description.Length > 0) {
                    int wordWrapLength = descriptionWordWrapLength;
                    if(description.Length < descriptionWordWrapLength) {
                        wordWrapLength = description.Length;
                    }
                    descriptionList.Add(commentIndentString + description.Substring(0, wordWrapLength) + "\n");
                    description = description.Remove(0, wordWrapLength);
                }
            }

            String headCommentStr = RteILFactory.GetPartitionLine("/", '*', "\\\n");
            headCommentStr += " ***  PARAMETERIZED MACRO:\n";
            headCommentStr += " ***      " + functionSymbol +
                "\n";
            headCommentStr += " ***\n";
            headCommentStr += " ***  DESCRIPTION:\n";
            foreach (string descriptionLine in descriptionList) {
                headCommentStr +=  descriptionLine;
            }
            headCommentStr += " ***\n";
            headCommentStr += " ***  PARAMETERS:\n";
            headCommentStr += " ***      Type               Name                Description\n";
            // Ends the head with the parameter table header and a tilde partition line; no
            // parameter rows are added here.
            headCommentStr += RteILFactory.GetPartitionLine(" ***      ", '~', " ");

            // The tail holds an empty SETTINGS section and closes the box with a partition line.
            String footCommentStr = "\n ***  SETTINGS:\n";
            footCommentStr += " ***\n";
            footCommentStr += RteILFactory.GetPartitionLine("\\", '*', "/\n");

            // The element is created through the macro-def's OwnerDocument and appended as its
            // child.
            XmlElement tlFuncHeadComment =
            xmlFunctionDef.OwnerDocument.CreateElement("TL:function-header-comment", ns);
            tlFuncHeadComment.SetAttribute("comment-head", headCommentStr);
            tlFuncHeadComment.SetAttribute("comment-tail", footCommentStr);
            xmlFunctionDef.AppendChild(tlFuncHeadComment);



        }

    }
}
