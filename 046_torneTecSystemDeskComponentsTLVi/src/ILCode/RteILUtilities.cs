using System;
using System.Collections.Generic;
using System.Xml;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Base class
    /// </summary>
    public class CustomCodeBase
    {
        /// <summary>
        /// XML namespace used for every "TL:" element the IL classes emit.
        /// </summary>
        protected string ns = "http://www.tornetec.de/TargetLink";
    }

    /// <summary>
    /// Abstract base class for all expressions.
    /// </summary>
    public abstract class RteILExpression : CustomCodeBase, IRteIL
    {
        protected string cookedComment = "";
        private object translationInfo;

        //! TranslationInfo property getter and setter
        public object TranslationInfo
        {
            get { return this.translationInfo; }
            set { this.translationInfo = value; }
        }

        private bool braces;

        //! CookedComment property getter
        public string CookedComment
        {
            get { return this.cookedComment; }
            set { this.cookedComment = value; }
        }

        //! Braces property getter
        public bool Braces
        {
            get { return this.braces; }
            set { this.braces = value; }
        }

		///<summary>Get source code.</summary>
		public string ToCode()
		{
			// Serializes into a fresh document with the document itself as parent, so the
			// expression becomes the root element before rendering.
			XmlDocument ilDoc = new XmlDocument();
			this.ToXml(ilDoc, ilDoc);
			return RteILFactory.Render(ilDoc);
		}

		///<summary>Get xmlDoc.</summary>
		public virtual XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			XmlElement exprElem = xmlDoc.CreateElement("TL:expression", ns);
			parent.AppendChild(exprElem);
			// Braces is always written, as "yes" or "no", unlike statements, where it is optional.
			exprElem.SetAttribute("braces", (this.braces ? "yes" : "no"));

            return exprElem;
		}

		///<summary>Subroutine for current expression.</summary>
		public XmlDocument ToXml()
		{
			XmlDocument ilDoc = new XmlDocument();
			this.ToXml(ilDoc, ilDoc);
			return ilDoc;
		}
	}//RteILExpression

	/// <summary>
	/// Class for break expression.
	/// </summary>
	public class RteILBreakExpression : RteILExpression
	{
		/// <summary>
		/// Create a break.
		/// </summary>
		public RteILBreakExpression()
		{
		}

		///<summary>Subroutine of RteILExpression.ToXml(parent).</summary>
		///<param name="parent">Xml uncle node as arg, which is at higher level than current node.</param>
		///<returns>Xmlelemnt as break expression.</returns>
		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			// Returns the inner break element, not the wrapping expression element.
			XmlElement baseElem = base.ToXml(xmlDoc, parent);
			XmlElement brkElem = xmlDoc.CreateElement("TL:break-expr", ns);
			baseElem.AppendChild(brkElem);
			return brkElem;
		}
	}//RteILBreakExpression

	/// <summary>
	/// Abstract base class for op-expression.
	/// </summary>
	public abstract class RteILOpExpr : RteILExpression
	{
		/// <summary>
		/// generate base xml for op-expression subroutine of RteILExpression.ToXml(parent).
		/// </summary>
		/// <param name="parent">Xml uncle node as arg, which is at higher level than current node.</param>
		/// <returns>base xml for op-expression.</returns>
		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			// Every operator expression nests as TL:expression > TL:op-expr; subclasses append
			// under the returned op-expr.
			XmlElement baseElem = base.ToXml(xmlDoc, parent);
			XmlElement opElem = xmlDoc.CreateElement("TL:op-expr", ns);
			baseElem.AppendChild(opElem);

			return opElem;
		}

        }//RteILOpExpr

	/// <summary>
	/// Class for cast expression.
	/// </summary>
	public class RteILCastExpression : RteILOpExpr
	{
		private RteILExpression expression;

		/// <summary>
		/// get expression property.
		/// </summary>
		public RteILExpression Expression
		{
			get { return expression; }
		}

		private RteILTypeIdent typeIdent;
		private bool markAsCTO = false;

		/// <summary>
		/// get markAsCTO property.
		/// </summary>
		public bool MarkAsCTO
		{
			get { return this.markAsCTO; }
			set { this.markAsCTO = value; }
		}

		/// <summary>
		/// Create a cast expression.
		/// </summary>
		/// <param name="typeIdent">The type to cast to.</param>
		/// <param name="expression">The expression to cast.</param>
		public RteILCastExpression(RteILTypeIdent typeIdent, RteILExpression expression)
		{
			this.expression = expression;
			this.typeIdent = typeIdent;
			// Passing a symbol into a cast counts as a use of that symbol.
			if (this.expression is RteILSymbolExpression)
				(this.expression as RteILSymbolExpression).AddUse();
		}

		/// <summary>
		/// construct xml document for above Create a cast expression method.
		/// </summary>
		/// <param name="parent">Xml uncle node as arg, which is at higher level than current node.</param>
		/// <returns>xml document for input expression and type.</returns>
		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			XmlElement baseElem = base.ToXml(xmlDoc, parent);
			XmlElement castElem = xmlDoc.CreateElement("TL:cast-expr", ns);
			baseElem.AppendChild(castElem);
			castElem.SetAttribute("markCTO", this.markAsCTO ? "yes" : "no");

            // Subexpressions
            XmlElement exprelem = xmlDoc.CreateElement("TL:expression", ns);
            castElem.AppendChild(exprelem);
            this.expression.ToXml(xmlDoc, exprelem);

            // Type
            XmlElement typeelem = xmlDoc.CreateElement("TL:type-ident", ns);
            castElem.AppendChild(typeelem);
            this.typeIdent.ToXml(xmlDoc, typeelem);
			return castElem;
		}
	}

	/// <summary>
	/// Class for statement.
	/// </summary>
	public class RteILStatement : CustomCodeBase, IRteIL
	{
        private string memClassName = string.Empty;
        private string newSection = string.Empty;
        private string preStatement = string.Empty;
		private uint indent;
		private List<IRteIL> expressions;
		private string cookedComment = "";
		/// <summary>
		/// Null means no braces attribute is emitted, leaving the choice to the renderer.
		/// </summary>
		private bool? braces = null;

		/// <summary>
		/// get memClassName property.
		/// </summary>
		public string MemClassName
		{
			get { return this.memClassName; }
			set { this.memClassName = value; }
		}

		/// <summary>
		/// get newSection property.
		/// </summary>
		public string NewSection
		{
			get { return this.newSection; }
			set { this.newSection = value; }
		}

		/// <summary>
		/// get preStatement property.
		/// </summary>
		public string PreStatement
		{
			get { return this.preStatement; }
			set { this.preStatement = value; }
		}

		/// <summary>
		/// get indent property.
		/// </summary>
		public uint Indent
		{
			get { return this.indent; }
			set { this.indent = value; }
		}

		/// <summary>
		/// get CookedComment property.
		/// </summary>
		public string CookedComment
		{
			get { return this.cookedComment; }
			set { this.cookedComment = value; }
		}

		//! Create a statement.
		public RteILStatement()
		{ }

		//! Basic statement.
		public RteILStatement(bool braces)
		{
			this.braces = braces;
		}

		/// <summary>
		/// Add expression to current statement.
		/// </summary>
		/// <param name="expression"></param>
		public void AddExpression(RteILCmdLineExpression expression)
		{
			// The list is created on first add, so a statement with no expressions serializes with
			// no children.
			if (this.expressions == null)
			{
				this.expressions = new List<IRteIL>();
			}
			this.expressions.Add(expression);
		}

		/// <summary>
		/// Get source code.
		/// </summary>
		public string ToCode()
		{
			XmlDocument ilDoc = new XmlDocument();
			this.ToXml(ilDoc, ilDoc);
			return RteILFactory.Render(ilDoc);
		}

		///<summary>Get xmlDoc.</summary>
		public virtual XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			XmlElement statementElem = xmlDoc.CreateElement("TL:statement", ns);
            if (!string.IsNullOrEmpty(this.memClassName))
            {
                statementElem.SetAttribute("mem-class-name", this.memClassName);
            }
            // Indent is written only when no new section is given; the two attributes are mutually
            // exclusive in the output.
            if (!string.IsNullOrEmpty(this.newSection))
            {
                statementElem.SetAttribute("new-section", this.newSection);
            }
            else
            {
                statementElem.SetAttribute("indent", this.indent.ToString());
            }
            if (this.braces != null)
            {
                statementElem.SetAttribute("braces", (this.braces == true ? "yes" : "no"));
            }
            if (!string.IsNullOrEmpty(this.preStatement))
            {
                statementElem.SetAttribute("pre-statement", this.preStatement);
            }
            if (!string.IsNullOrEmpty(this.cookedComment) == true)
			{
				statementElem.SetAttribute("cooked-comment", this.cookedComment);
			}
			// Attributes are set before the element is attached, and child expressions are
			// serialized after, in insertion order.
			parent.AppendChild(statementElem);
			if (this.expressions != null)
			{
				foreach (var expr in this.expressions)
				{
					expr.ToXml(xmlDoc, statementElem);
				}
			}
			return statementElem;
		}

		///<summary>Get xmlDoc of RteILStatement.</summary>
		public XmlDocument ToXml()
		{
			XmlDocument ilDoc = new XmlDocument();
			this.ToXml(ilDoc, ilDoc);
			return ilDoc;
		}
	}//RteILStatement

	/// <summary>
	/// Class for statement of command line.
	/// </summary>
	public class RteILCmdLineExpression : RteILStatement
	{
		private RteILExpression expression;

		/// <summary>
		/// get expression property.
		/// </summary>
		public RteILExpression Expression
		{
			get { return expression; }
		}

		/// <summary>
		/// get name of expression.
		/// </summary>
		public string Name
		{
			// Renders the wrapped expression to C code on every access, building a new XML
			// document each time.
			get { return expression.ToCode(); }
		}

		/// <summary>
		/// Create a statement of command line.
		/// </summary>
		/// <param name="expression">The expression of the command line.</param>
		public RteILCmdLineExpression(RteILExpression expression)
			: base(false)
		{
			this.expression = expression;
			// Wrapping a symbol as a statement counts as a use of that symbol.
			if (this.expression is RteILSymbolExpression)
				(this.expression as RteILSymbolExpression).AddUse();
		}

		///<summary>Subroutine of RteILStatement.ToXml(parent).</summary>
		///<param name="parent">Xml uncle node as arg, which is at higher level than current node.</param>
		///<returns>XmlElemnt as command line expression.</returns>
		public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
		{
			// The rendered expression text is stored as the name attribute of a
			// TL:cmd-line-expression child of the statement element, which is returned.
			XmlElement baseElem = base.ToXml(xmlDoc, parent);
			XmlElement cmdExprElem = xmlDoc.CreateElement("TL:cmd-line-expression", ns);
			cmdExprElem.SetAttribute("name", this.Name);
			baseElem.AppendChild(cmdExprElem);

			return cmdExprElem;
		}
	}//RteILCmdLineExpression
}//torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
