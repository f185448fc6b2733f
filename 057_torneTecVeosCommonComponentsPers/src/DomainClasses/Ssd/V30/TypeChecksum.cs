namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd.V30
{
  using System; 
  using System.Xml;


  /// <summary>
  /// DomainClass TypeChecksum.
  /// </summary>
  public class TypeChecksum: SsdObject
  {

    #region Constructors and Destructor

    /// <summary>
    /// Constructor.
    /// </summary>
    public TypeChecksum()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">
    /// The parent object.
    /// </param>
    public TypeChecksum(ISsdObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Properties

    private TypeChecksumAlgorithm _algorithmName;

    public TypeChecksumAlgorithm AlgorithmName
    {
      get
      {
        return _algorithmName;
      }

      set
      {
        _algorithmName = value;
      }
    }

    private string _value;

    public string Value
    {
      get
      {
        return _value;
      }

      set
      {
        _value = value;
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
      base.WriteAttributesAsXml(xmlWriter);

      xmlWriter.WriteStartAttribute(@"AlgorithmName");
      // The enum member name is written. The reader uses Enum.Parse, which accepts only names (or
      // numbers) of TypeChecksumAlgorithm and throws otherwise.
      xmlWriter.WriteString(this.AlgorithmName.ToString());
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
      // Value is written as the element's text content, not as a child element. The reader relies
      // on that and looks for a Text node.
      xmlWriter.WriteString(Value);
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

      if(xmlReader.LocalName == "AlgorithmName")
      {
        // Enum.Parse here is case-sensitive, so a name spelled with different casing fails to
        // load.
        AlgorithmName = (TypeChecksumAlgorithm)Enum.Parse(typeof(TypeChecksumAlgorithm), (xmlReader.ReadContentAsString()));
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

      // Reads the value only when the reader is already on the text. If there is no text, Value
      // keeps its previous content.
      if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
      {
        Value = (xmlReader.ReadContentAsString());
      }
    }
    #endregion Methods
  }
}
