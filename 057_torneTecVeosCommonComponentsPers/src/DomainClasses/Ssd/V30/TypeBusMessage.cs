/*
 * Models one bus message as an XML-persisted domain object. It holds a validated guid, a name, a
 * frame identifier and a bit length, plus two optional values (PDU identifier and CAN-extended
 * flag) that each carry their own Has flag. Writing emits guid as an attribute and the other
 * values as child elements in a fixed order, skipping an optional value whose flag is false.
 * Reading takes the same elements in that same order, each only if the reader is currently on it,
 * so this class does not consume an element that appears out of order. Setting an optional value
 * through its property also marks it as present.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System; 
  using System.Xml;


  /// <summary>
  /// DomainClass TypeBusMessage.
  /// </summary>
  public class TypeBusMessage: SsdObject
  {

    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeBusMessage()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeBusMessage(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    /// <summary>
    /// Null until assigned. Assignment goes through the guid setter, so any stored value has passed
    /// CheckTypeGuidFacets.
    /// </summary>
    private string _guid;

    /// <summary>
    /// A guid assigned to type-elements for unambiguous referencing.
    /// </summary>
    public string guid
    {
      get
      {
        return _guid;
      }

      set
      {
        // A rejected value throws and leaves the previously stored guid untouched. The same
        // happens when ReadAttributesFromXml meets an invalid guid attribute.
        if(DomainClassHelpers.CheckTypeGuidFacets(value))
        {
          _guid = value;
        }
        else
        {
          throw new SsdArgumentOutOfRangeException("The value for property TypeBusMessage.guid is invalid or out of range.");
        }
      }
    }

    private string _name;

    public string Name
    {
      get
      {
        return _name;
      }

      set
      {
        _name = value;
      }
    }

    /// <summary>
    /// Required value that is written on every save, as 0 if it was never assigned.
    /// </summary>
    private System.UInt32 _frameIdentifier;

    public System.UInt32 FrameIdentifier
    {
      get
      {
        return _frameIdentifier;
      }

      set
      {
        _frameIdentifier = value;
      }
    }

    private System.UInt32 _pduIdentifier;

    public System.UInt32 PduIdentifier
    {
      get
      {
        // Keeps the default 0 from being read as if it were real data. Setting HasPduIdentifier to
        // true directly, without assigning a value, makes this getter return 0 instead of
        // throwing.
        if(!HasPduIdentifier)
        {
          throw new SsdPropertyValueNotSetException("Getter for optional property 'TypeBusMessage.PduIdentifier' failed. A value must be assigned first.");
        }

        return _pduIdentifier;
      }

      set
      {
        _pduIdentifier = value;
        // Assigning any value, including 0, marks the property as present so that
        // WriteElementsAsXml writes it.
        HasPduIdentifier = true;
      }
    }

    /// <summary>
    /// Clearing this flag hides the stored PDU identifier from the getter and from
    /// WriteElementsAsXml but does not reset the value. Setting the flag again exposes the old
    /// value.
    /// </summary>
    private bool _hasPduIdentifier;

    public bool HasPduIdentifier
    {
      get
      {
        return _hasPduIdentifier;
      }

      set
      {
        _hasPduIdentifier = value;
      }
    }

    private System.UInt32 _lengthInBit;

    public System.UInt32 LengthInBit
    {
      get
      {
        return _lengthInBit;
      }

      set
      {
        _lengthInBit = value;
      }
    }

    private bool _isCanExtended;

    /// <summary>
    /// Determines if the CAN identifier is an extended (29bit) one. Only valid with bus type can.
    /// </summary>
    public bool IsCanExtended
    {
      get
      {
        if(!HasIsCanExtended)
        {
          // Same optional-value pattern as PduIdentifier: the getter throws until a value is
          // assigned or HasIsCanExtended is set to true.
          throw new SsdPropertyValueNotSetException("Getter for optional property 'TypeBusMessage.IsCanExtended' failed. A value must be assigned first.");
        }

        return _isCanExtended;
      }

      set
      {
        _isCanExtended = value;
        HasIsCanExtended = true;
      }
    }

    private bool _hasIsCanExtended;

    public bool HasIsCanExtended
    {
      get
      {
        return _hasIsCanExtended;
      }

      set
      {
        _hasIsCanExtended = value;
      }
    }
    #endregion Properties

    #region Methods

    
    /// <summary>
    /// Writes all the attributes of this object as xml.
    /// </summary>
    /// <param name="xmlWriter">
    /// The <see cref="XmlWriter"/> to use for writing.
    /// </param>
    public override void WriteAttributesAsXml(XmlWriter xmlWriter)
    {
      // Base attributes are written first, so guid comes after them on the element.
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute(@"guid");
      xmlWriter.WriteString(guid);
      xmlWriter.WriteEndAttribute();
    }

    /// <summary>
    /// Writes the elements of this object as xml.
    /// </summary>
    /// <param name="xmlWriter">
    /// The <see cref="XmlWriter"/> to use for writing.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(Name);
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("FrameIdentifier", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(FrameIdentifier);;
      xmlWriter.WriteEndElement();

      // Checking the flag first keeps the throwing getter in the next lines from firing during a
      // save.
      if(HasPduIdentifier)
      {
        xmlWriter.WriteStartElement("PduIdentifier", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteValue(PduIdentifier);;
        xmlWriter.WriteEndElement();
      }

      xmlWriter.WriteStartElement("LengthInBit", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteValue(LengthInBit);;
      xmlWriter.WriteEndElement();

      if(HasIsCanExtended)
      {
        xmlWriter.WriteStartElement("IsCanExtended", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteValue(IsCanExtended);
        xmlWriter.WriteEndElement();
      }
    }

    /// <summary>
    /// Reads all the attributes of this object from xml.
    /// </summary>
    /// <param name="xmlReader">
    /// The <see cref="XmlReader"/> to use for reading.
    /// </param>
    public override void ReadAttributesFromXml(XmlReader xmlReader)
    {
      base.ReadAttributesFromXml(xmlReader);

      // Acts only when the reader is on an attribute named guid; this method does not handle any
      // other attribute name.
      if(xmlReader.LocalName == "guid")
      {
        guid = (xmlReader.ReadContentAsString());
      }
    }

    /// <summary>
    /// Reads the elements of this object from xml.
    /// </summary>
    /// <param name="xmlReader">
    /// The <see cref="XmlReader"/>.
    /// </param>
    public override void ReadElementsFromXml(XmlReader xmlReader)
    {
      base.ReadElementsFromXml(xmlReader);

      // The checks below run in the order WriteElementsAsXml emits the elements, so a file written
      // by this class reads back in one pass.
      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Name"))
      {
        // For an empty element such as <Name/>, no value is read and Name keeps its previous
        // value; the Read below still moves past the element.
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          // An end element is accepted so that <Name></Name> passes the check; any other node type
          // is passed to HandleXmlFormatError.
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Name = (xmlReader.ReadContentAsString());
        }

        // ReadContentAsString stops on the closing tag, so this Read moves to the next sibling
        // element, which the next check inspects.
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "FrameIdentifier"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The text is parsed as decimal and then cast. The cast drops any fraction, so "42.9"
          // gives 42, and a value outside the UInt32 range, such as "-1", throws
          // OverflowException.
          FrameIdentifier = (System.UInt32)(xmlReader.ReadContentAsDecimal());

        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PduIdentifier"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // Assigning through the property also sets HasPduIdentifier; an empty <PduIdentifier/>
          // leaves the flag as it was.
          PduIdentifier = (System.UInt32)(xmlReader.ReadContentAsDecimal());

        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LengthInBit"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          LengthInBit = (System.UInt32)(xmlReader.ReadContentAsDecimal());

        }
        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IsCanExtended"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // ReadContentAsBoolean accepts the XML Schema forms true, false, 1 and 0. Assigning
          // through the property also sets HasIsCanExtended.
          IsCanExtended = xmlReader.ReadContentAsBoolean();
        }

        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
