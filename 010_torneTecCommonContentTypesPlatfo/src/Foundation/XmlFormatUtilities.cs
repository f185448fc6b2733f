using torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation;
using System;
using System.Xml;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  public class XmlFormatUtilities
  {
    /// <summary>
    /// On a parse failure the method reports an enum-range message and returns false with
    /// default(TEnum). Enum.TryParse also accepts numeric strings, even ones that no member
    /// defines.
    /// </summary>
    public static bool TryParseEnum<TEnum>(string enumValueAsString, out TEnum enumValue, IPlatformDescriptionObjectBase element, string propertyName) where TEnum : struct
    {
      if (Enum.TryParse(enumValueAsString, out TEnum enumRes))
      {
        enumValue = enumRes;
        return true;
      }
      else
      {
        string elementPath;
        IPlatformDescriptionReferrableObject referrable = element as IPlatformDescriptionReferrableObject;
        if (referrable != null)
        {
          elementPath = referrable.ElementPath;
        }
        else
        {
          // For an object that is not referrable, the nearest referrable ancestor's path is used
          // with "/..." appended; with no ancestor or no path, the runtime type name is used.
          IPlatformDescriptionReferrableObject ancestor = element.GetAncestor<IPlatformDescriptionReferrableObject>();
          elementPath = ancestor != null && ancestor.ElementPath != null ?  ancestor.ElementPath + "/..." : element.GetType().Name;
        }
        FoundationMain.Validator.SubmitMessage(element, FoundationMain.ValidatorFactory.CreateEnumValueOutOfRangeEventArgs(elementPath, propertyName, enumValueAsString));
        enumValue = default(TEnum);
        return false;
      }
    }

    /// <summary>
    /// Reports the current node as unexpected and then advances past it. Line and position are -1
    /// when the reader gives no line info.
    /// </summary>
    public static void HandleUnexpectedXmlNode(System.Xml.XmlReader xmlReader, IPlatformDescriptionObject currentObject, string parentNodeQualifiedName)
    {
      // unknown child element found --> ignore it, but produce log message
      IXmlLineInfo xmlLineInfo = xmlReader as IXmlLineInfo;
      if (xmlLineInfo != null && xmlLineInfo.HasLineInfo())
      {
        FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, xmlLineInfo.LineNumber, xmlLineInfo.LinePosition));
      }
      else
      {
        FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, -1, -1));
      }

      // For an element, the loop skips up to its matching end tag, which is found by depth, local
      // name and namespace. Nested elements with the same name at a different depth are therefore
      // not mistaken for its end.
      if(xmlReader.NodeType == XmlNodeType.Element)
      {
        int depth = xmlReader.Depth;
        string localName = xmlReader.LocalName;
        string ns = xmlReader.NamespaceURI;

        // An empty element has no end tag, so looping on it would run past its parent.
        if (!xmlReader.IsEmptyElement)
        {
          // skip everything belonging to the unknown element
          do
          {
            xmlReader.Read();
            if(xmlReader.Depth < depth)
            {
              // The depth can only fall below the start depth if the document is malformed or the
              // reader is at its end.
              throw new System.Exception("This should never happen!");
            }
          } while (xmlReader.NodeType != XmlNodeType.EndElement || (xmlReader.Depth != depth || xmlReader.LocalName != localName || xmlReader.NamespaceURI != ns));
        }
      }
      // move to the next node
      xmlReader.Read();
    }

    /// <summary>
    /// Check the curren node of the xmlReader as to be a Text node. An EndElement node is accepted as well. If the node is neither, it is reported as unexpected and, if it is a non-empty element, the reader is moved to the end element of the parent node.
    /// </summary>
    /// <param name="xmlReader"></param>
    /// <param name="currentObject"></param>
    /// <param name="parentNodeQualifiedName"></param>
    public static void CheckTextNode(System.Xml.XmlReader xmlReader, IPlatformDescriptionObject currentObject, string parentNodeQualifiedName)
    {

      // Text and EndElement are both accepted, with no message and no movement of the reader.
      if(xmlReader.NodeType == XmlNodeType.Text)
      {
        return;
      }

      if (xmlReader.NodeType == XmlNodeType.EndElement)
      {
        // Can happen in praxis. E.g. there may be an element exceuting <dsx:KeyValueTypeDataListItem Key="detailedmessage" Value=""></dsx:KeyValueTypeDataListItem>.
        // Nothing to do here.
        return;
      }

        // unknown child element found --> ignore it, but produce log message
        IXmlLineInfo xmlLineInfo = xmlReader as IXmlLineInfo;
      if(xmlLineInfo != null && xmlLineInfo.HasLineInfo())
      {
        FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, xmlLineInfo.LineNumber, xmlLineInfo.LinePosition));
      }
      else
      {
        FoundationMain.Validator.SubmitMessage(currentObject, FoundationMain.ValidatorFactory.CreateUnexpectedXmlNodeEventArgs(parentNodeQualifiedName, xmlReader.Name, -1, -1));
      }

      // Unlike HandleUnexpectedXmlNode, this stops at the parent's end tag, matched by qualified
      // name, so any text after the unknown element is consumed too.
      if (xmlReader.NodeType == XmlNodeType.Element && ! xmlReader.IsEmptyElement)
      {
        // skip everything belonging to the unknown element
        do
        {
          xmlReader.Read();
        } while (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.Name != parentNodeQualifiedName);
      }
    }
  }
}
