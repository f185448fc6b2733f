using System;
using System.Xml;

namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
  /// <summary>
  /// Anstract base class for all SMI model objects.
  /// </summary>
  public abstract class SmiObject : SmiObjectBase, ISmiObject, IComparable, IXmlFormat
  {
    #region Constructors

    /// <summary>
    /// Creation of an initialized SmiObject object instance.
    /// </summary>
    public SmiObject() : base() { }

    /// <summary>
    /// Creation of an initialized SmiObject object instance with a parent.
    /// </summary>
    /// <param name="parent">Parent of the object instance.</param>
    public SmiObject(ISmiObjectBase parent) : base(parent) { }

    #endregion

    #region ISmiObject Members

    /// <summary>
    /// Implementation Compare method
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public virtual int CompareTo(object obj)
    {
      // Ordering depends only on the runtime type names, so two objects of the same type compare
      // as equal whatever their content. A null obj throws NullReferenceException.
      return this.GetType().Name.CompareTo(obj.GetType().Name);
    }


    #endregion

    #region IXmlFormat Members

    /// <summary>
    /// This virtual member method writes out all the attributes of the object by calling its implementation
    /// by inherited versions of this class.
    /// </summary>
    /// <param name="xmlWriter"></param>
    public virtual void WriteAttributesAsXml( XmlWriter xmlWriter )
    {
    }

    /// <summary>
    /// This virtual member method writes out all the child elements an element has.
    /// </summary>
    /// <param name="xmlWriter"></param>
    /// <remarks>
    /// This method should be implemented by inherited versions of this class.
    /// </remarks>
    public virtual void WriteElementsAsXml( XmlWriter xmlWriter )
    {
    }

    /// <summary>
    /// This virtual member method writes out the object (element) with all its attributes and 
    /// child elements in an XML formatted stream.
    /// </summary>
    /// <param name="xmlWriter"></param>
    /// <remarks>
    /// This method should NOT be overriden by inherited versions of this class.
    /// </remarks>
    public virtual void WriteAsXml( XmlWriter xmlWriter )
    {
      // Write all the attributes of the object
      this.WriteAttributesAsXml( xmlWriter );

      // Write all child elements of the object
      this.WriteElementsAsXml( xmlWriter );
    }

    /// <summary>
    /// This virtual member method initializes the attributes of the instance of the class 
    /// from an XmlReader.
    /// </summary>
    /// <param name="xmlReader"></param>
    /// <remarks>
    /// This method should be implemented by inherited versions of this class.
    /// </remarks>
    public virtual void ReadAttributesFromXml( XmlReader xmlReader )
    {
    }

    /// <summary>
    /// This virtual member method initializes the child elements of the instance of the class 
    /// from an XmlReader.
    /// </summary>
    /// <param name="xmlReader"></param>
    /// <remarks>
    /// This method should be implemented by inherited versions of this class.
    /// </remarks>
    public virtual void ReadElementsFromXml( XmlReader xmlReader )
    {
    }

    /// <summary>
    /// The virtual member method initializes the instance of the class from an XmlReader.
    /// </summary>
    /// <param name="xmlReader"></param>
    /// <remarks>
    /// This method should NOT be overriden by inherited versions of this class.
    /// </remarks>
    public virtual void ReadFromXml( XmlReader xmlReader )
    {
      // Iterate over all attributes
      while (xmlReader.MoveToNextAttribute()) this.ReadAttributesFromXml( xmlReader );
      
      // returns to element node of the current attribute node (has no effect if the reader is not positioned on attribute node) 
      xmlReader.MoveToElement();

      // if true is returned, no need to read child nodes
      if (xmlReader.IsEmptyElement) return;

      // Move on to child node.
      xmlReader.Read();

      // Read child elements
      this.ReadElementsFromXml( xmlReader );

      // The following code should be implemented by readers for inherited classes.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
        XmlFormatUtilities.HandleXmlFormatError( xmlReader, "EndElement node expected." );
      
      // On return the reader is left on this element's EndElement, or on the element itself when
      // it is empty. The caller has to call Read() to move past it, which is why every parent loop
      // reads once more after ReadFromXml.
      return;
    }

    #endregion
  }
}
