/*
 * Turns an XML DOM tree into results by handing each node to the parse functor registered under
 * its name in a SimpleInterpreter. Parse sets CurrentEnvironment for the length of one
 * interpretation, and the wrapper delegates that AddParseFunctor registers read it at call time,
 * so every functor gets the environment of the innermost active Parse call. The constructor
 * registers the built-ins: sequencing, transactions, sleeping, notification suppression and the
 * geometric values PointF, PointFList and RectangleF. Other classes add more functors through
 * AddParseFunctor. The static attribute helpers turn a missing attribute into a caller-supplied
 * default.
 */
using System;
using System.Drawing;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.SimpleInterpreter;
using torneTec.Common.Foundation.BasicDataStructures.Transaction;
using System.Xml;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructures.Steerer;

namespace torneTec.Common.Foundation.TestDatabase
{
    public class DOMParser<T>
    {
        /// <summary>
        /// The IEnvironment class mainly defines a functor used during DOMParsing, i.e., parsing of an XMLDocument.
        /// </summary>
        public interface IEnvironment
        {
            ITestCoreModel<T> CoreModel { get; }
            /// <summary>
            /// Settable so the importer can choose the functor. DoParsePointFList calls it for
            /// children instead of Parse, so the environment decides how nested nodes are parsed.
            /// </summary>
            Functor<IEnvironment, XmlNode, object> Parser { get; set; }
        }

        #region SimpleEnvironment
        /// <summary>
        /// A plain holder: both members stay null until assigned.
        /// </summary>
        public class SimpleEnvironment : IEnvironment
        {
            ITestCoreModel<T> m_CoreModel;
            Functor<IEnvironment, XmlNode, object> m_DOMParser;

            public ITestCoreModel<T> CoreModel
            {
                get
                {
                    return m_CoreModel;
                }
                set
                {
                    m_CoreModel = value;
                }
            }

            public Functor<IEnvironment, XmlNode, object> Parser
            {
                get
                {
                    return m_DOMParser;
                }
                set
                {
                    m_DOMParser = value;
                }
            }
        }
        #endregion

        #region fields & properties
        SimpleInterpreter m_SimpleInterpreter;
        /// <summary>
        /// Holds the environment of the Parse call that is running now, or null outside any call.
        /// Parse restores the outer value afterwards, so nested calls with different environments
        /// unwind correctly.
        /// </summary>
        IEnvironment CurrentEnvironment;
        #endregion

        #region public functions
        /// <summary>
        /// The interpreter expects (SimpleInterpreter, XmlNode) functors. The wrapper drops the
        /// interpreter argument and passes CurrentEnvironment as it is when the node is
        /// interpreted, not as it was at registration.
        /// </summary>
        public void AddParseFunctor(string name, Functor<IEnvironment, XmlNode, object> f)
        {
            m_SimpleInterpreter.AddFullInterpreterFunctor(name, delegate(SimpleInterpreter sI, XmlNode node)
            {
                return f(CurrentEnvironment, node);
            });
        }
        #endregion

        #region ctor's
        public DOMParser()
            : this(null)
        {
        }
        /// <summary>
        /// A null interpreter is replaced by a new one with a SimpleSteerer. A supplied interpreter
        /// keeps its own steerer and gets the built-in functors added to it.
        /// </summary>
        public DOMParser(SimpleInterpreter sI)
        {
            if (sI == null)
            {
                sI = new SimpleInterpreter();
                sI.Steerer = new torneTec.Common.Foundation.BasicDataStructures.Steerer.SimpleSteerer(); // default steerer
            }
            m_SimpleInterpreter = sI;

            // "#document" is the Name of an XmlDocument node, so parsing a whole document descends
            // into its children exactly like a "sequence" element.
            AddParseFunctor("#document", DoParseAllChildren);
            AddParseFunctor("sequence", DoParseAllChildren);
            AddParseFunctor("transaction", DoParseAllChildrenAsTransaction);
            AddParseFunctor("sleep", DoParseSleep);
            AddParseFunctor("suppressNotifications", DoParseSuppressNotifications);

            AddParseFunctor("PointF", DoParsePointF);
            AddParseFunctor("PointFList", DoParsePointFList);
            AddParseFunctor("RectangleF", DoParseRectangleF);
        }
        #endregion

        #region DoParse Concrete functions
        /// <summary>
        /// A null node returns null and leaves CurrentEnvironment untouched. The finally block
        /// restores the previous environment even when a functor throws.
        /// </summary>
        public object Parse(IEnvironment env, XmlNode node)
        {
            if (node == null)
                return null;
            IEnvironment previousEnvironment = CurrentEnvironment;
            CurrentEnvironment = env;
            try
            {
                return m_SimpleInterpreter.Interpret(node);
            }
            finally
            {
                CurrentEnvironment = previousEnvironment;
            }
        }
        /// <summary>
        /// Returns one entry per entry in ChildNodes, in document order, including text and
        /// whitespace nodes. An element with no children gives an empty list.
        /// </summary>
        public IList<object> DoParseAllChildren(IEnvironment env, XmlNode node)
        {
            List<Object> resList = new List<object>();

            foreach (XmlNode child in node.ChildNodes)
            {
                resList.Add(Parse(env, child));
            }
            return resList;
        }
        /// <summary>
        /// Every child is parsed inside one TransactionScope on the environment's core model. Only
        /// the last child's result is returned, and null when there are no children.
        /// </summary>
        public object DoParseAllChildrenAsTransaction(IEnvironment env, XmlNode node)
        {
            object retVal = null;
            using (new TransactionScope(env.CoreModel))
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    retVal = Parse(env, child);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Without an ID attribute it returns null and removes nothing. Otherwise it removes the
        /// object inside its own transaction and returns the ID text.
        /// </summary>
        public object DoParseRemoveObject(IEnvironment env, XmlNode node)
        {
            XmlAttribute att = node.Attributes["ID"];
            if (att == null)
                return null;

            using (new TransactionScope(env.CoreModel))
            {
                env.CoreModel.RemoveByID(att.InnerText);
            }
            return att.InnerText;
        }
        public object DoParseSuppressNotifications(IEnvironment env, XmlNode node)
        {
            env.CoreModel.SuppressChangeNotifications();
            return null;
        }
        /// <summary>
        /// TimeSpan is tried first, and Milliseconds only when TimeSpan is absent or unparsable.
        /// For example, TimeSpan="00:00:01.5" sleeps 1.5 seconds and returns that TimeSpan, and
        /// Milliseconds="250" returns the int 250. With neither usable, nothing sleeps and null
        /// comes back.
        /// </summary>
        public object DoParseSleep(IEnvironment env, XmlNode node)
        {
            XmlAttributeCollection attrs = node.Attributes;

            XmlNode timeSpanNode = attrs.GetNamedItem("TimeSpan");
            TimeSpan timeSpan;
            if (timeSpanNode != null && TimeSpan.TryParse(timeSpanNode.InnerText, out timeSpan))
            {
                System.Threading.Thread.Sleep(timeSpan);
                return timeSpan;
            }
            XmlNode msecsNode = attrs.GetNamedItem("Milliseconds");
            int msecs;
            if (msecsNode != null && int.TryParse(msecsNode.InnerText, out msecs))
            {
                System.Threading.Thread.Sleep(msecs);
                return msecs;
            }
            return null;
        }
        /// <summary>
        /// A missing coordinate defaults to 0, so &lt;PointF X="1.5"/&gt; yields (1.5, 0).
        /// </summary>
        public object DoParsePointF(IEnvironment env, XmlNode node)
        {
            float x = GetFloatAttr(node, "X", 0f);
            float y = GetFloatAttr(node, "Y", 0f);
            return new PointF(x, y);
        }
        /// <summary>
        /// Each child's result is unboxed to PointF, so every child must parse to a PointF or the
        /// cast throws InvalidCastException.
        /// </summary>
        public object DoParsePointFList(IEnvironment env, XmlNode node)
        {
            System.Collections.Generic.List<PointF> pointFList = new System.Collections.Generic.List<PointF>();
            foreach (XmlNode child in node.ChildNodes)
            {
                object o = env.Parser(env, child);
                pointFList.Add((PointF)o);
            }
            return pointFList;
        }
        public object DoParseRectangleF(IEnvironment env, XmlNode node)
        {
            float x = GetFloatAttr(node, "X", 0f);
            float y = GetFloatAttr(node, "Y", 0f);
            float width = GetFloatAttr(node, "Width", 0f);
            float height = GetFloatAttr(node, "Height", 0f);

            // Missing attributes default to 0, so a bare element gives an empty rectangle at the
            // origin.
            return new RectangleF(x, y, width, height);
        }

        /// <summary>
        /// Only an absent attribute gives the default. A present but empty attribute returns "".
        /// </summary>
        public static string GetStringAttr(XmlNode node, string name, string defaultValue)
        {
            XmlNode attr = node.Attributes.GetNamedItem(name);
            if (attr == null)
                return defaultValue;
            return attr.InnerText;
        }
        /// <summary>
        /// A missing attribute gives the default, but a present value that does not parse makes
        /// float.Parse throw, and the parse uses the invariant culture.
        /// </summary>
        public static float GetFloatAttr(XmlNode node, string name, float defaultValue)
        {
            string s = GetStringAttr(node, name, null);
            if (s == null)
                return defaultValue;
            return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// bool.Parse accepts "true" or "false" in any letter case. Any other present value throws
        /// FormatException.
        /// </summary>
        public static bool GetBoolAttr(XmlNode node, string name, bool defaultValue)
        {
            string s = GetStringAttr(node, name, null);
            if (s == null)
                return defaultValue;
            return bool.Parse(s);
        }
        /// <summary>
        /// Unlike GetFloatAttr, int.Parse here uses the current culture's number format.
        /// </summary>
        public static int GetIntAttr(XmlNode node, string name, int defaultValue)
        {
            string s = GetStringAttr(node, name, null);
            if (s == null)
                return defaultValue;
            return int.Parse(s);
        }
        #endregion
    }
}
