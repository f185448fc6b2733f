#region Using Directives

using System;
using System.Xml;
using System.Text;

#endregion
namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    /// <summary>
    /// Contains methods which help to export objects.
    /// </summary>
    public static class Common
    {
        #region Fields and Constant
        /// <summary>
        /// Each pair is a search text and its replacement. Pairs are applied in order, so "&lt;"
        /// becomes "[" only after "[" has already become "(". Swapping the order would turn "&lt;"
        /// into "(".
        /// </summary>
        private static string[][] specialChars = new string[][]
            {
                new string[] {"[", "("},
                new string[] {"]", ")"},
                new string[] {"<", "["},
                new string[] {">", "]"}
            };



        #endregion

        #region Public Methods

        /// <summary>
        /// Helper method, which creates a new XmleElement and appends it in the DOM structure
        /// </summary>
        /// <param name="parentElement">The parent xml element</param>
        /// <param name="elementName">Name of new element</param>
        /// <param name="innerText">Value inside the element</param>
        public static XmlElement CreateXmlElement(XmlElement parentElement, string elementName, string innerText)
        {
            // The element is always appended as the last child. An empty or null innerText leaves
            // the element without text content.
            XmlElement result = parentElement.OwnerDocument.CreateElement(elementName);
            parentElement.InsertAfter(result, parentElement.LastChild);

            if (string.IsNullOrEmpty(innerText))
            {
                return result;
            }

            result.InnerText = innerText;
            return result;
        }

        /// <summary>
        /// Helper method, which creates a new attribute and appendes it on the given element.
        /// </summary>
        /// <param name="parentElement">The parent xml element</param>
        /// <param name="attributeName">Name of new attribute</param>
        /// <param name="attributeValue">Value of the attribute</param>
        public static void CreateAttribute(XmlElement parentElement, string attributeName, string attributeValue)
        {
            // The value is converted before the null check, and ConvertXml never returns null. So
            // a null value still produces an attribute with empty text.
            attributeValue = ConvertXml(attributeValue);
            if (parentElement == null || attributeName == null || attributeValue == null)
            {
                return;
            }

            XmlAttribute attribute = parentElement.OwnerDocument.CreateAttribute(attributeName);
            attribute.InnerText = attributeValue;
            parentElement.Attributes.Append(attribute);
        }

        /// <summary>
        /// Helper method, which converts a string so that special AUTOSAR chars are translated
        /// to words. A description of the special chars can be found at the AUTOSAR website.
        /// </summary>
        /// <param name="text">The text to convert</param>
        /// <returns>The converted text</returns>
        public static string ConvertXml(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            if (specialChars == null)
            {
                return string.Empty;
            }

            // Surrounding whitespace is trimmed here and again after each replacement, so
            // whitespace next to a replaced character at either end is also lost.
            string result = text.Trim();

            foreach (var chars in specialChars)
            {
                // Splitting and rejoining with the replacement swaps every occurrence. Removing
                // the final appended replacement undoes the one extra join.
                string[] dWords = result.Split(chars[0].ToCharArray());

                if (dWords.Length != 1)
                {
                    StringBuilder convertedText = new StringBuilder();
                    foreach (string word in dWords)
                    {
                        convertedText.Append(word);
                        convertedText.Append(chars[1]);
                    }

                    convertedText.Remove(convertedText.Length - chars[1].Length, chars[1].Length);

                    result = convertedText.ToString().Trim();
                }
            }

            return result;
        }

        /// <summary>
        /// Helper method. Creates a new Export node if not existing, searches in the given parent node for the node to search
        /// </summary>
        ///<param name="parentNode">Node, which contains the searched Node</param>
        ///<param name="nameToSearch">Node to seach</param>
        internal static XmlElement CreateOrGetElement(XmlElement parentNode, string nameToSearch)
        {
            // Returns the first element with the name. A new empty element is appended only when
            // none exists, so repeated calls share one node.
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                if (childNode.NodeType == XmlNodeType.Element && childNode.Name == nameToSearch)
                {
                    return (XmlElement)childNode;
                }
            }
            
            return CreateXmlElement(parentNode, nameToSearch, string.Empty);
        }

        #endregion
    }
}
