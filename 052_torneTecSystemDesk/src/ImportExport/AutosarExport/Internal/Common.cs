/*
 * Small XML helpers shared by the AUTOSAR export code. New elements are always appended as the
 * last child of their parent. Attribute values pass through ConvertXml, which trims the text and
 * rewrites bracket characters. CreateOrGetElement reuses an existing direct child of the given
 * name, so repeated calls share one wrapper element such as "CONTAINERS" or "REFERENCE-VALUES".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public static class Common
    {
        public static XmlElement CreateXmlElement(XmlElement parentElement, string elementName)
        {
            return CreateXmlElement(parentElement, elementName, string.Empty);
        }

        public static XmlElement CreateXmlElement(XmlElement parentElement, string elementName,
                                                string innerText)
        {

            // InsertAfter the last child appends; when the parent has no children, LastChild is
            // null and the element is inserted first, which is the same position.
            XmlElement newElement = parentElement.OwnerDocument.CreateElement(elementName);
            parentElement.InsertAfter(newElement, parentElement.LastChild);

            // A null or empty innerText leaves the element with no text content.
            if (String.IsNullOrEmpty(innerText))
            {
                return newElement;
            }
            else
            {
               
                newElement.InnerText = innerText;

                return newElement;
            }


        }

        public static void CreateAttribute(XmlElement parentElement, string attributeName,
                                           string attributeValue)
        {
            // Conversion runs before the null check, and ConvertXml maps null to an empty string.
            attributeValue = ConvertXml(attributeValue);
            if (parentElement == null || attributeName == null || attributeValue == null)
            {
                return;
            }

            XmlAttribute attNode = parentElement.OwnerDocument.CreateAttribute(attributeName);          
            attNode.InnerText = attributeValue;
            parentElement.Attributes.Append(attNode);

        }

        /// <summary>
        /// Each pair is a character and its replacement, applied in this order. Square brackets
        /// become parentheses before angle brackets become square brackets, so converted angle
        /// brackets are not turned into parentheses.
        /// </summary>
        static string[][] specialChars = new string[][]{
            new string[]{"[","("},
            new string[]{"]",")"},
            new string[]{"<","["},
            new string[]{">","]"}
            };

        public static string ConvertXml(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;
            if (specialChars == null) return string.Empty;

            string outStr = text.Trim();
            foreach (string[] chAndRep in specialChars)
            {
                // Splitting on the character and rejoining with the replacement replaces every
                // occurrence. For example, "a[1] <b>" becomes "a(1] <b>", then "a(1) <b>", then
                // "a(1) [b>", and finally "a(1) [b]".
                string[] splits = outStr.Split(chAndRep[0].ToCharArray());
                if (splits.Length != 1)
                {
                    StringBuilder aBuff = new StringBuilder();
                    foreach (string s in splits)
                    {
                        aBuff.Append(s);
                        aBuff.Append(chAndRep[1]);
                    }
                    // The loop appends one replacement too many after the last piece, so that
                    // trailing copy is removed here.
                    aBuff.Remove(aBuff.Length - chAndRep[1].Length, chAndRep[1].Length);
                    outStr = aBuff.ToString().Trim();
                }
            }
            return outStr;

        }
        #region internal members


        /// <summary>
        /// Only direct children are searched and the first match wins; when none exists, an empty
        /// element is appended.
        /// </summary>
        internal static XmlElement CreateOrGetElement(XmlElement parentNode, string nameToSearch)
        {
            foreach (XmlNode childNode in parentNode.ChildNodes)
            {
                if (childNode.NodeType == XmlNodeType.Element
                    && childNode.Name == nameToSearch)
                {
                    return (XmlElement)childNode;
                }
            }
            return CreateXmlElement(parentNode, nameToSearch, String.Empty);
        }
        #endregion
    }
}
