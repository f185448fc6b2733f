namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System.Xml;


  /// <summary>
  /// DomainClass TypeFileReference.
  /// </summary>
  public class TypeFileReference: SsdObject
  {

    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeFileReference()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeFileReference(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    private string _path;

    public string Path
    {
      get
      {
        return _path;
      }

      set
      {
        _path = value;
      }
    }

    private TypeChecksum _checksum;

    public TypeChecksum Checksum
    {
      get
      {
        return _checksum;
      }

      set
      {
        // Assigning a checksum re-parents it to this object. Assigning null just drops the
        // reference.
        _checksum = value;
        if(value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    #endregion Properties

    #region Methods

    /// <summary>
    /// Adds a new child of this object.
    /// </summary>
    /// <returns>
    /// The new <see cref="TypeChecksum"/> object.
    /// </returns>
    public TypeChecksum AddNewChecksum()
    {
      // Replaces any existing checksum rather than adding a second one.
      this.Checksum = new TypeChecksum();
      return this.Checksum;
    }

    /// <summary>
    /// Accepts a <see cref="IVisitor"/> instance that implements traversal rules between
    /// the members of this object and their embedded relationships.
    /// </summary>
    /// <param name="visitor">
    /// The <see cref="IVisitor"/> providing the traversal rules.
    /// </param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      visitor.CurrentLevel++;

      // Checksum is optional, so it is visited only when present and within MaxLevel.
      if(visitor.CurrentLevel < visitor.MaxLevel && this.Checksum != null)
      {
        this.Checksum.AcceptVisitor(visitor);
      }

      visitor.CurrentLevel--;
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

      // Path is always written. Checksum is written only when set, matching the optional read
      // below.
      xmlWriter.WriteStartElement("Path", XmlFormatHelpers.NamespaceUrl);
      xmlWriter.WriteString(Path);
      xmlWriter.WriteEndElement();

      if(Checksum != null)
      {
        xmlWriter.WriteStartElement("Checksum", XmlFormatHelpers.NamespaceUrl);
        Checksum.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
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

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Path"))
      {
        if(!xmlReader.IsEmptyElement)
        {
          xmlReader.Read();
          if((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
          {
            XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          Path = (xmlReader.ReadContentAsString());
        }

        xmlReader.Read();
      }

      if((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Checksum"))
      {
        // Assigned through the property so the new checksum gets this object as its parent before
        // its content is read.
        Checksum = new TypeChecksum();
        Checksum.ReadFromXml(xmlReader);
        // Moves past the Checksum end tag to the next sibling.
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
