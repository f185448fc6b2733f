using torneTec.Common.Foundation.TestDatabase;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using System.Xml;
using System.IO;

namespace torneTec.Common.Foundation.TestDatabase
{
    internal class ImportXML<T>
    {
        #region fields
        private Functor<DOMParser<T>.IEnvironment, XmlNode, object> m_DOMParserTop; // main DOMParser, e.g. for imports. It uses DOMParser which is also used to parse elements of structure
        private Functor<DOMParser<T>.IEnvironment, XmlNode, object> m_DOMParser;
        /// <summary>
        /// Static, so the base directory is shared by all instances and threads; it is restored in
        /// finally so that nested imports unwind correctly.
        /// </summary>
        static string s_CurrentPath = null; // in case of relative imports remember the current path
        #endregion
        #region ctor 's
        public ImportXML(Functor<DOMParser<T>.IEnvironment, XmlNode, object> DOMParserTop, Functor<DOMParser<T>.IEnvironment, XmlNode, object> DOMParser)
        {
            m_DOMParserTop = DOMParserTop;
            m_DOMParser = DOMParser;
        }
        #endregion
        #region importing

        protected XmlReader CreateXmlReader(Stream s)
        {
            // There was an error when working with XMLReader which was fixed this way:
            // http://connect.microsoft.com/VisualStudio/feedback/ViewFeedback.aspx?FeedbackID=95954&SiteID=1
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreComments = true;
            // Whitespace is kept, so whitespace text nodes reach the handlers as children.
            settings.IgnoreWhitespace = false;
            return XmlReader.Create(s, settings);
        }

        public void Import(DOMParser<T>.IEnvironment env, Stream s)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlReader reader = CreateXmlReader(s);
            xmlDoc.Load(reader);

            // Parser is set before the top-level parse so that handlers can parse nested nodes
            // through env.Parser.
            env.Parser = m_DOMParser;
            // The following call causes all import functors to be handled
            m_DOMParserTop(env, xmlDoc);
        }

        public void Import(DOMParser<T>.IEnvironment env, string fileName)
        {
            string oldCurrentPath = s_CurrentPath;
            try
            {
                // A relative name is joined to the directory of the importing file; a top-level
                // name is used as given. For example, a top-level "a/b.xml" imports "c.xml" as
                // "a/c.xml".
                if (oldCurrentPath != null)
                    fileName = Path.Combine(oldCurrentPath, fileName);
                s_CurrentPath = Path.GetDirectoryName(fileName);

                // The stream is closed only on success; if Import throws, it is left open.
                Stream s = File.OpenRead(fileName);
                Import(env, s);
                s.Close();
            }
            finally
            {
                s_CurrentPath = oldCurrentPath;
            }
        }
        #endregion
    }
}
