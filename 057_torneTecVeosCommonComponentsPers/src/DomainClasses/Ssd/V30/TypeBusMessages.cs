namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System.Xml;

  /// <summary>
  /// DomainClass TypeBusMessages.
  /// </summary>
  public class TypeBusMessages: SsdObject
  {
    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeBusMessages()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeBusMessages(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    private ITypeBusMessageCollection _busMessages;

    /// <summary>
    /// Created on first access, so it is never null. Reading Count in the visitor or the writer
    /// allocates an empty collection.
    /// </summary>
    public ITypeBusMessageCollection BusMessages
    {
      get
      {
        if(_busMessages == null)
        {
          _busMessages = new TypeBusMessageCollection(this);
        }
        return _busMessages;
      }
      
    }
    #endregion Properties

    #region Methods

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

      // The level is raised before children are visited and lowered afterwards. Children stop
      // being visited once CurrentLevel reaches MaxLevel.
      visitor.CurrentLevel++;

      if(visitor.CurrentLevel < visitor.MaxLevel && this.BusMessages.Count > 0)
      {
        this.BusMessages.AcceptVisitor(visitor);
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

      // With no messages nothing is written, not even an empty wrapper.
      if(BusMessages.Count > 0)
      {
        System.Collections.IEnumerator enume = BusMessages.GetEnumerator();
        while(enume.MoveNext())
        {
          TypeBusMessage part = (TypeBusMessage)enume.Current;
          xmlWriter.WriteStartElement("BusMessage", XmlFormatHelpers.NamespaceUrl);
          part.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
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

      while((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BusMessage"))
      {
        // The item is built with this as parent, but Add then makes the collection its
        // ParentElement.
        TypeBusMessage busMessage_item = new TypeBusMessage(this);
        BusMessages.Add(busMessage_item);

        // The item is added before it is read, so it stays in the collection even when reading it
        // throws part way through.
        busMessage_item.ReadFromXml(xmlReader);
        // Moves past the item's end tag so the loop can test the next sibling.
        xmlReader.Read();
      }
    }
    #endregion Methods
  }
}
