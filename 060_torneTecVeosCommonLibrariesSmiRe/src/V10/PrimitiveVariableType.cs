/*
 * Describes one primitive variable: a symbol name, an optional description and array definition,
 * an address mode and base type with fallback values, optional Min and Max bounds, and custom
 * attributes. Each optional value-type property pairs a backing field with a Has flag that its
 * setter raises. The getters fall back to a default or throw when the flag is clear, and
 * WriteElementsAsXml emits those elements only when the flag is set. ReadElementsFromXml takes the
 * same elements in the same fixed order and assigns them through the public setters, so loaded
 * values get the same checks and flags as values set in code.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
  public class PrimitiveVariableType
    : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject, ISenderReceiverPortType_ChoiceItem, IVariableBase
  {
    #region Construction
    public PrimitiveVariableType() { }
    public PrimitiveVariableType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
      : base(parent) { }
    #endregion

    #region Properties
    /// <summary>
    /// An unset name reads as "Untitled" rather than null, so callers and WriteElementsAsXml never
    /// see null here.
    /// </summary>
    public string SymbolName
    {
      get
      {
        if (_symbolName == null)
        {
          return "Untitled";
        }
        return _symbolName;
      }
      set
      {
        // Values that fail the symbol-identifier check throw SmiArgumentOutOfRangeException and
        // leave the stored name unchanged.
        if (!(DomainClassHelpers.CheckSymbolIdentifierTypeFacets(value)))
        {
          throw new SmiArgumentOutOfRangeException("The value for property " + "PrimitiveVariableType" + "." + "SymbolName" + " is invalid or out of range.");
        }
        _symbolName = value;
      }
    }
    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
    public ArrayDefinitionType ArrayDefinition
    {
      get { return _arrayDefinition; }
      // Assigning an array definition makes this variable its parent; null is accepted and clears
      // the definition, and the previous definition's ParentElement is not touched.
      set
      {
        _arrayDefinition = value;
        if (value != null)
        {
          value.ParentElement = this;
        }
      }
    }
    public AddressModeEnum AddressMode
    {
      // Without an assigned value AddressMode reads as Direct, but HasAddressMode stays false, so
      // that default is not written to XML; assigning Direct explicitly sets the flag and the
      // element is written.
      get
      {
        if (!(HasAddressMode))
        {
          return AddressModeEnum.Direct;
        }
        return _addressMode;
      }
      set
      {
        _addressMode = value;
        HasAddressMode = true;
      }
    }
    /// <summary>
    /// The flag is public: clearing it hides a stored value from the getter and the writer without
    /// erasing it, and setting it back to true brings the old value back.
    /// </summary>
    public bool HasAddressMode
    {
      get { return _hasAddressMode; }
      set { _hasAddressMode = value; } 
    }
    public BaseTypeEnum BaseType
    {
      // Same scheme as AddressMode, with float64 as the fallback base type.
      get
      {
        if (!(HasBaseType))
        {
          return BaseTypeEnum.float64;
        }
        return _baseType;
      }
      set
      {
        _baseType = value;
        HasBaseType = true;
      }
    }
    public bool HasBaseType
    {
      get { return _hasBaseType; }
      set { _hasBaseType = value; } 
    }
    public double Min
    {
      // Min has no fallback: reading it while HasMin is false throws
      // SmiPropertyValueNotSetException, so check HasMin first.
      get
      {
        if (!this.HasMin)
        {
          throw new SmiPropertyValueNotSetException("Getter for optional property " + "'PrimitiveVariableType.Min'" + " failed. A value must be assigned first.");
        }
        return _min;
      }
      set
      {
        _min = value;
        HasMin = true;
      }
    }
    /// <summary>
    /// Setting HasMin to true on a fresh object without assigning Min makes the getter return 0.0,
    /// the field's initial value.
    /// </summary>
    public bool HasMin
    {
      get { return _hasMin; }
      set { _hasMin = value; } 
    }
    public double Max
    {
      get
      {
        if (!this.HasMax)
        {
          throw new SmiPropertyValueNotSetException("Getter for optional property " + "'PrimitiveVariableType.Max'" + " failed. A value must be assigned first.");
        }
        return _max;
      }
      set
      {
        _max = value;
        HasMax = true;
      }
    }
    public bool HasMax
    {
      get { return _hasMax; }
      set { _hasMax = value; } 
    }
    #endregion

    #region Subelement access
    public ICustomAttributeCollection CustomAttributes
    {
      get
      {
        if (_customAttributes == null)
        {
          _customAttributes = new CustomAttributeCollection(this);
        }
        return _customAttributes;
      }
    }
    /// <summary>
    /// Replaces any existing array definition with a new empty one parented to this variable and
    /// returns it for filling in.
    /// </summary>
    public ArrayDefinitionType AddNewArrayDefinition()
    {
      this.ArrayDefinition = new ArrayDefinitionType();
      return ArrayDefinition;
    }
    #endregion

    #region Visitor support
    /// <summary>
    /// Visits this variable, then, one level deeper, its array definition and its custom
    /// attributes, each only while CurrentLevel stays below MaxLevel; the level is restored
    /// afterwards for the caller.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ArrayDefinition != null)
        {
          ArrayDefinition.AcceptVisitor(visitor);
        }
      }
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
      base.WriteElementsAsXml(xmlWriter);
      {
        // SymbolName is always written; an unnamed variable produces
        // <SymbolName>Untitled</SymbolName> through the getter's fallback.
        xmlWriter.WriteStartElement("SymbolName", XmlFormatHelpers.NamespaceUrl);
        xmlWriter.WriteString(this.SymbolName);
        xmlWriter.WriteEndElement();
      }
      {
        if (_description != null)
        {
          xmlWriter.WriteStartElement("Description", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(this.Description);
          xmlWriter.WriteEndElement();
        }
      }
      {
        // The array definition writes its own content inside the ArrayDefinition element opened
        // here.
        if (_arrayDefinition != null)
        {
          xmlWriter.WriteStartElement("ArrayDefinition", XmlFormatHelpers.NamespaceUrl);
          ArrayDefinition.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
      }
      {
        // Enum values are written by member name, the form Enum.Parse expects when they are read
        // back.
        if (HasAddressMode)
        {
          xmlWriter.WriteStartElement("AddressMode", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(this.AddressMode.ToString());
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (HasBaseType)
        {
          xmlWriter.WriteStartElement("BaseType", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(this.BaseType.ToString());
          xmlWriter.WriteEndElement();
        }
      }
      {
        // Min and Max are written only when their flags are set, which also keeps their throwing
        // getters from being called.
        if (HasMin)
        {
          xmlWriter.WriteStartElement("Min", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Min));
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (HasMax)
        {
          xmlWriter.WriteStartElement("Max", XmlFormatHelpers.NamespaceUrl);
          xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Max));
          xmlWriter.WriteEndElement();
        }
      }
      {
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
      // Elements must arrive in the written order: SymbolName, Description, ArrayDefinition,
      // AddressMode, BaseType, Min, Max, then CustomAttribute entries. Each block leaves the
      // reader on the next sibling, and an element out of order is left unread for the caller.
      base.ReadElementsFromXml(xmlReader);
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SymbolName")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Goes through the checked setter, so a name that fails the identifier check throws
            // during reading.
            this.SymbolName = xmlReader.ReadContentAsString();
          }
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
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ArrayDefinition")
        {
          // A new definition is created without a parent and assigned through the property, which
          // makes this variable its parent before it reads its own content.
          ArrayDefinition = new ArrayDefinitionType();
          ArrayDefinition.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AddressMode")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // Enum.Parse throws ArgumentException for text that names no member, so an unknown
            // address mode stops the read.
            this.AddressMode = (AddressModeEnum)System.Enum.Parse(typeof(torneTec.Veos.Common.Libraries.SmiReader.V10.AddressModeEnum), xmlReader.ReadContentAsString());
          }
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BaseType")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            this.BaseType = (BaseTypeEnum)System.Enum.Parse(typeof(torneTec.Veos.Common.Libraries.SmiReader.V10.BaseTypeEnum), xmlReader.ReadContentAsString());
          }
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Min")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            // ReadContentAsDouble uses XML number syntax, so 1.5 and INF convert but 1,5 raises
            // FormatException; assigning through the property also sets HasMin.
            this.Min = xmlReader.ReadContentAsDouble();
          }
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "Max")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
            }
            this.Max = xmlReader.ReadContentAsDouble();
          }
          xmlReader.Read();
        }
      }
      // Custom attributes are added before their content is read, then one Read moves on to test
      // the next sibling.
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
    private string _symbolName;
    private string _description;
    private ArrayDefinitionType _arrayDefinition;
    private AddressModeEnum _addressMode;
    private bool _hasAddressMode;
    private BaseTypeEnum _baseType;
    private bool _hasBaseType;
    private double _min;
    private bool _hasMin;
    private double _max;
    private bool _hasMax;
    private ICustomAttributeCollection _customAttributes;
    #endregion
  }
}
