/*
 * An XsltContext that supplies named string values for $variables in XPath expressions. Values are
 * added through Add, which together with the IEnumerable implementation allows
 * collection-initializer syntax. During evaluation XPath calls ResolveVariable for each variable
 * reference, and the value is returned wrapped in a string-typed Variable. No custom functions are
 * offered, and an unknown variable name stops evaluation with an XPathException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace torneTec.SystemDesk.Core.Helper
{
    /// <summary>
    /// XPath context that binds $name variables to string values, so values never have to be
    /// spliced into the query text: <c>node.SelectSingleNode("//A[@T=$type]", new XmlVariableContext {{"type", t}})</c>.
    /// </summary>
    public class XmlVariableContext : XsltContext, IEnumerable<KeyValuePair<string, string>>
    {
        private readonly Dictionary<string, string> variables = new Dictionary<string, string>();

        /// <summary>
        /// Each context gets its own name table.
        /// </summary>
        public XmlVariableContext() : base(new NameTable())
        {
        }

        public void Add(string name, string value)
        {
            // Assigning through the indexer means a repeated name replaces the earlier value, so
            // the last Add wins.
            variables[name] = value;
        }

        public override bool Whitespace => true;

        public override int CompareDocument(string baseUri, string nextbaseUri)
        {
            // Documents are ordered by an ordinal comparison of their base URIs.
            return string.CompareOrdinal(baseUri, nextbaseUri);
        }

        public override bool PreserveWhitespace(XPathNavigator node)
        {
            return true;
        }

        public override IXsltContextFunction ResolveFunction(string prefix, string name, XPathResultType[] argTypes)
        {
            // Returning null offers no extension functions to the query.
            return null;
        }

        public override IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            // The prefix is ignored, so $p:type and $type both resolve to the value stored under
            // "type".
            if (!variables.TryGetValue(name, out var value))
            {
                throw new XPathException("Undefined XPath variable $" + name);
            }
            return new Variable(value);
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return variables.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private sealed class Variable : IXsltContextVariable
        {
            private readonly string value;

            public Variable(string value)
            {
                this.value = value;
            }

            public bool IsLocal => false;

            public bool IsParam => false;

            public XPathResultType VariableType => XPathResultType.String;

            public object Evaluate(XsltContext xsltContext)
            {
                return value;
            }
        }
    }
}
