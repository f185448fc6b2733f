namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System; 
  using System.Xml;


  /// <summary>
  /// DomainClass TypeMetaData.
  /// </summary>
  public class TypeMetaData: SsdObject
  {


    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeMetaData()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeMetaData(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    private string _name;

    /// <summary>
    /// The purpose of the element, e.g. the injection file to be generated.
    /// </summary>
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

    private string _author;

    /// <summary>
    /// This element contains the author of the SSD element.
    /// </summary>
    public string Author
    {
      get
      {
        return _author;
      }

      set
      {
        _author = value;
      }
    }

    private string _description;

    /// <summary>
    /// Contains a description of the purpose (normally Name) of the element.
    /// </summary>
    public string Description
    {
      get
      {
        return _description;
      }

      set
      {
        _description = value;
      }
    }

    /// <summary>
    /// Defaults to DateTime.MinValue when never set, and that value is still written, since the
    /// element is not optional.
    /// </summary>
    private DateTime _generationDate;

    /// <summary>
    /// Contains the generation date (normally = current time) when this element was created.
    /// </summary>
    public DateTime GenerationDate
    {
      get
      {
        return _generationDate;
      }

      set
      {
        _generationDate = value;
      }
    }
    #endregion Properties

    #region Methods

    
    /// <summary>
    /// Writes the elements of this object as xml.
    /// </summary>
    /// <param name="xmlWriter">
    /// The <see cref="XmlWriter"/> to use for writing.
    /// </param>
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);

      // All four elements are always written, in the order the reader expects them.
      xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(Name);
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("Author", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(Author);
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(Description);
      xmlWriter.WriteEndElement();

      xmlWriter.WriteStartElement("GenerationDate", XmlFormatHelpers.NamespaceUrl);
      // WriteValue(DateTime) writes the value in xsd:dateTime form, which ReadContentAsDateTime
      // reads back.
      xmlWriter.WriteValue(GenerationDate);;
      xmlWriter.WriteEndElement();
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

      // Each element is optional on read. A missing or empty one leaves the current value as it
      // is.
      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Name"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Name = (xmlReader.ReadContentAsString());
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Author"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Author = (xmlReader.ReadContentAsString());
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Description"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Description = (xmlReader.ReadContentAsString());
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "GenerationDate"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          // The text must be a valid xsd:dateTime; otherwise ReadContentAsDateTime throws
          // FormatException.
          GenerationDate = (xmlReader.ReadContentAsDateTime());
        }

        // Moves past the end tag, or past the empty element itself when it has no content.
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
