/*
 * Holds one mode-switch simulator event and converts it to and from XML elements: a required enum
 * Name, optional Description and ModeSwitchFunction text, and any number of custom attributes.
 * ReadElementsFromXml and WriteElementsAsXml both run after the base class has handled its own
 * part. They handle the same child elements in the same fixed order: Name, Description,
 * ModeSwitchFunction, then CustomAttribute entries. AcceptVisitor passes the object, then its
 * custom attributes, to a visitor while tracking depth. Values read from XML go through the public
 * setters, so loaded data gets the same checks as data set in code.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
  public class ModeSwitchEventType
    : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject, IModelInterfaceType_SimulatorEvent
  {
    #region Construction
    public ModeSwitchEventType() { }
    public ModeSwitchEventType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
      : base(parent) { }
    #endregion

    #region Properties
    /// <summary>
    /// Name has no presence flag, so an unset instance reports the enum's default value and still
    /// writes a Name element holding that value.
    /// </summary>
    public ModeSwitchEventTypeEnum Name
    {
      get { return _name; }
      set { _name = value; }
    }
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
    public string ModeSwitchFunction
    {
      get { return _modeSwitchFunction; }
      set
      {
        // Values that fail the symbol-identifier check throw SmiArgumentOutOfRangeException and
        // leave the old value in place; reading from XML goes through this setter, so a bad
        // ModeSwitchFunction in a file stops the read here.
        if (!(DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value)))
        {
          throw new SmiArgumentOutOfRangeException("The value for property " + "ModeSwitchEventType" + "." + "ModeSwitchFunction" + " is invalid or out of range.");
        }
        _modeSwitchFunction = value;
      }
    }
    #endregion

    #region Subelement access
    public ICustomAttributeCollection CustomAttributes
    {
      get
      {
        // Created on first access, so reading Count, as AcceptVisitor and WriteElementsAsXml do,
        // allocates an empty collection owned by this object.
        if (_customAttributes == null)
        {
          _customAttributes = new CustomAttributeCollection(this);
        }
        return _customAttributes;
      }
    }
    #endregion

    #region Visitor support
    /// <summary>
    /// Visits this object before its children, then raises CurrentLevel so children are visited
    /// only while it stays below MaxLevel; at level 0 with MaxLevel 1 the level becomes 1 and the
    /// attributes are skipped. The decrement at the end restores the level for the caller's next
    /// sibling.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (CustomAttributes.Count > 0)
        {
          CustomAttributes.AcceptVisitor(visitor);
        }
      }
      visitor.CurrentLevel--;
    }
    #endregion

    #region XML writing support
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      // The base part is written first, and the child elements follow in the order
      // ReadElementsFromXml expects them.
      base.WriteElementsAsXml(xmlWriter);
      {
        xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.Name.ToString());
        xmlWriter.WriteEndElement();
      }
      {
        // Description and ModeSwitchFunction are tested through their fields and omitted when
        // null, so an unset value produces no element rather than an empty one.
        if (_description != null)
        {
          xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(this.Description);
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (_modeSwitchFunction != null)
        {
          xmlWriter.WriteStartElement("ModeSwitchFunction", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(this.ModeSwitchFunction);
          xmlWriter.WriteEndElement();
        }
      }
      {
        // Custom attributes are written as repeated CustomAttribute elements with no wrapping
        // element, matching the reading loop at the end.
        if (CustomAttributes.Count > 0)
        {
          IEnumerator iter = CustomAttributes.GetEnumerator();
          while (iter.MoveNext())
          {
            CustomAttributeType element = (CustomAttributeType)iter.Current;
            xmlWriter.WriteStartElement("CustomAttribute", XmlFormatHelpers.NamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
      }
    }
    #endregion

    #region XML reading support
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      // Each block below checks whether the reader is on its element, consumes it and leaves the
      // reader on the following node; an element out of this order matches no later block and is
      // left unread for the caller.
      base.ReadElementsFromXml(xmlReader);
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Name")
        {
          // A self-closing <Name/> has no content node, so only the final Read is needed to step
          // past it, and the property keeps its current value.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            // After stepping inside, the reader is on the text or, for <Name></Name>, directly on
            // the end tag; anything else, such as a child element, is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Enum.Parse matches the text against the enum member names case-sensitively and
            // throws ArgumentException on unknown or empty text, so <Name></Name> fails here.
            this.Name = (ModeSwitchEventTypeEnum)System.Enum.Parse(typeof(torneTec.Veos.Common.Libraries.SmiReader.V10.ModeSwitchEventTypeEnum), xmlReader.ReadContentAsString());
          }
          // Steps past the end tag or the self-closing element so the next block sees the next
          // sibling.
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Description")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            this.Description = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModeSwitchFunction")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            this.ModeSwitchFunction = xmlReader.ReadContentAsString();
          }
          xmlReader.Read();
        }
      }
      // Each CustomAttribute is added to the collection before its content is read, and the extra
      // Read moves on to test the next sibling.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomAttribute")
      {
        CustomAttributeType element = new CustomAttributeType(this);
        CustomAttributes.Add(element);
        element.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Private fields
    private ModeSwitchEventTypeEnum _name;
    private string _description;
    private string _modeSwitchFunction;
    private ICustomAttributeCollection _customAttributes;
    #endregion
  }
}
