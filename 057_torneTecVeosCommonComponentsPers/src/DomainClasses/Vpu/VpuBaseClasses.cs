using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu
{
  /// <summary>
  /// Root class of all domain classes.
  /// </summary>
  public class VpuObjectBase : IVpuObjectBase
  {
    #region Fields

    IVpuObjectBase _parentElement;

    #endregion

    #region Constructor

    /// <summary>
    /// Creates the root type.
    /// </summary>
    public VpuObjectBase()
    {
    }

    /// <summary>
    /// Creates the root type.
    /// </summary>
    /// <param name="parent">Parent object of the type.</param>
    public VpuObjectBase(IVpuObjectBase parent)
    {
      // Only the parent link is set; nothing is added to the parent's collection.
      ParentElement = parent;
    }

    #endregion

    #region IVpuObjectBase Members

    #region Properties

    /// <summary>
    /// Parent object.
    /// </summary>
    public IVpuObjectBase ParentElement
    {
      get
      {
        return this._parentElement;
      }
      set
      {
        this._parentElement = value;
      }
    }

    /// <summary>
    /// Top level parent object.
    /// </summary>
    public IVpuRootElement RootElement
    {
      get
      {
        IVpuObjectBase parent = this;
        // Follows parent links up to the top. The result is null when the topmost object is not an
        // IVpuRootElement. A cycle in the parent links would never end.
        while (parent.ParentElement != null)
        {
          parent = parent.ParentElement;
        }
        return parent as IVpuRootElement;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Accepts the given visitor object and invokes the proper visit method.
    /// </summary>
    /// <param name="visitor">Visitor to be invoked by this method.</param>
    public virtual void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
    }

    #endregion

    #endregion
  }

  /// <summary>
  /// Represents an object in the type system hierarchy.
  /// </summary>
  public abstract class VpuObject : VpuObjectBase, IVpuObject
  {
    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuObject()
      : base()
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public VpuObject(IVpuObjectBase parent)
      : base(parent)
    {
      
    }

    # endregion

    #region IVpuObject Members

    #region Methods

    /// <summary>
    /// Implementation of System.IComparable.CompareTo() method.
    /// </summary>
    /// <param name="obj">Other object to be compared with.</param>
    /// <returns>Integer to indicate which object should precede the other.</returns>
    public virtual int CompareTo(object obj)
    {
      // Orders objects by type name only, so two objects of the same type compare equal. Throws if
      // obj is null.
      return this.GetType().Name.CompareTo(obj.GetType().Name);
    }

    #endregion

    #endregion

    #region IXmlFormat Members

    #region Methods

    /// <summary>
    /// Writes the attributes of the instance of this class to the given xml writer.
    /// </summary>
    /// <param name="xmlWriter">Xml writer into which the attributes of the
    ///   object graph are to be written.</param>
    public virtual void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Overwrite in derived classes, if necessary.
    }

    /// <summary>
    /// Writes the elements of the instance of this class to the given xml writer.
    /// </summary>
    /// <param name="xmlWriter">Xml writer into which the elements of the
    ///   object graph are to be written.</param>
    public virtual void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
    {
      // Overwrite in derived classes, if necessary.
    }

    /// <summary>
    /// Writes the instance of this class as an xml representation to the given
    /// xml writer.
    /// </summary>
    /// <param name="xmlWriter">Xml writer into which the instance of this class is
    /// to be written.</param>
    public virtual void WriteAsXml(System.Xml.XmlWriter xmlWriter)
    {
      WriteAttributesAsXml(xmlWriter);
      WriteElementsAsXml(xmlWriter);
    }

    /// <summary>
    /// Reads the attributes of the instance of this class from the given xml reader.
    /// </summary>
    /// <param name="xmlReader">Xml reader from which to read the information
    /// to be able to fully create the instance of this class.</param>
    public virtual void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
    {
      // Overwrite in derived classes, if necessary.
    }

    /// <summary>
    /// Reads the elements of the instance of this class from the given xml reader.
    /// </summary>
    /// <param name="xmlReader">Xml reader from which to read the information
    /// to be able to fully create the instance of this class.</param>
    public virtual void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
    {
      // Overwrite in derived classes, if necessary.
    }

    /// <summary>
    /// Reads the instance of this class from the given xml reader.
    /// </summary>
    /// <param name="xmlReader">Xml reader from which to read the information
    /// to be able to fully create the instance of this class.</param>
    public virtual void ReadFromXml(System.Xml.XmlReader xmlReader)
    {
      // Each attribute is passed to ReadAttributesFromXml one by one, while the reader is
      // positioned on that attribute.
      while (xmlReader.MoveToNextAttribute())
      {
        ReadAttributesFromXml(xmlReader);
      }

      // Returns from the attributes to the element so IsEmptyElement and Read act on the element
      // itself.
      xmlReader.MoveToElement();
      if (xmlReader.IsEmptyElement)
      {
        // Self-closing elements have no children and no EndElement node, so nothing more is read.
        return;
      }

      // Steps onto the first child. Derived ReadElementsFromXml must leave the reader on this
      // element's EndElement.
      xmlReader.Read();

      ReadElementsFromXml(xmlReader);

      // The next check is only useful when the same xmlReader object that
      // has been used to read the content is still in use in this method.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }

    #endregion

    #endregion
  }

  /// <summary>
  /// Represents the VPU implementation of the collection class of the type
  /// system hierarchy.
  /// </summary>
  /// <typeparam name="TT"></typeparam>
  public class VpuObjectCollection<TT> : List<IVpuObjectBase>, IVpuObjectCollection<TT> where TT : class, IVpuObjectBase
  {
    #region Fields

    /// <summary>
    /// Derives from List of IVpuObjectBase, so the base Add/Insert accept any object and do not set
    /// ParentElement; only the TT indexer below sets it.
    /// </summary>
    IVpuObjectBase _parentElement;

    #endregion

    IEnumerator<TT> IEnumerable<TT>.GetEnumerator()
    {
      foreach (object item in (IEnumerable)this)
      {
        yield return (TT)item;
      }
    }

    #region Constructor

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuObjectCollection()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public VpuObjectCollection(IVpuObjectBase parent)
      : base()
    {
      ParentElement = parent;
    }

    #endregion

    #region IVpuObjectBase Members

    #region Properties

    /// <summary>
    /// Parent object.
    /// </summary>
    public IVpuObjectBase ParentElement
    {
      get
      {
        return this._parentElement;
      }
      set
      {
        this._parentElement = value;
      }
    }

    /// <summary>
    /// Top level parent object.
    /// </summary>
    public IVpuRootElement RootElement
    {
      get
      {
        IVpuObjectBase parent = this;
        while (parent.ParentElement != null)
        {
          parent = parent.ParentElement;
        }
        return parent as IVpuRootElement;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Accepts the given visitor and invokes the proper visit method.
    /// </summary>
    /// <param name="visitor">Visitor object to be invoked.</param>
    public virtual void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      // The visitor is visited first, then each item one level deeper. Once CurrentLevel passes
      // MaxLevel, the items are not visited at all.
      visitor.CurrentLevel++;
      IEnumerator enumerator = (IEnumerator)this.GetEnumerator();
      while (visitor.CurrentLevel <= visitor.MaxLevel && enumerator.MoveNext())
      {
        // The cast throws if the list holds something other than TT, which can happen through the
        // base-class Add.
        TT item = (TT)enumerator.Current;
        item.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #endregion

    #region IVpuObjectCollection<TT> Members

    #region Properties

    /// <summary>
    /// Gets or Sets the object at the specified index.
    /// </summary>
    public virtual TT this[int index]
    {
      get
      {
        return (TT)base[index];
      }
      set
      {
        // Assigning null removes the entry, which shifts every later index down by one.
        if (value != null)
        {
          base[index] = value;
          // The collection, not the collection's owner, becomes the item's parent, so RootElement
          // walks up through the collection.
          value.ParentElement = this;
        }
        else
        {
          this.RemoveAt(index);
        }
      }
    }

    #endregion

    #endregion
  }

  /// <summary>
  ///   Represents the VPU implementation of the choice collection class with a user
  ///   specific choice subcollection of the type system hierarchy.
  /// </summary>
  /// <remarks>
  /// Supposed to handle a special XSD construct:
  /// <xs:element name="TypeSystemComponents"> 
  ///   <xs:complexType> 
  ///     <xs:choice maxOccurs="unbounded"> 
  ///       <xs:element name="Ses" type="SC_SesTypeGUID"/> 
  ///   </xs:complexType> 
  /// </xs:element>
  /// 
  /// </remarks>
  /// <typeparam name="TSub">Type of the user defined subcollection objects.</typeparam>
  /// <typeparam name="TChoice">Type of the elements of the choice collection.</typeparam>
  public class VpuObjectChoiceSubcollection<TSub, TChoice> : IVpuObjectCollection<TSub>
      where TSub : class, IVpuObjectBase, TChoice
      where TChoice : class, IVpuObjectBase
  {
    private IVpuObjectCollection<TChoice> _choiceCollection;

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuObjectChoiceSubcollection()
      : base()
    {
    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="choiceCollection">Choice collection object the subcollection
    /// is to operate on.</param>
    public VpuObjectChoiceSubcollection(IVpuObjectCollection<TChoice> choiceCollection)
      : base()
    {
      ChoiceCollection = choiceCollection;
    }

    #region Properties

    /// <summary>
    /// The current choice collection associated with this instance of
    /// this type.
    /// </summary>
    public IVpuObjectCollection<TChoice> ChoiceCollection
    {
      get
      {
        return this._choiceCollection;
      }
      set
      {
        this._choiceCollection = value;
      }
    }

    #endregion

    #region IVpuObjectBase Members

    #region Properties

    /// <summary>
    /// Parent object.
    /// </summary>
    public IVpuObjectBase ParentElement
    {
      get
      {
        // The subcollection has no state of its own; every member acts on ChoiceCollection and
        // throws if it has not been set.
        return this.ChoiceCollection.ParentElement;
      }
      set
      {
        this.ChoiceCollection.ParentElement = value;
      }
    }

    /// <summary>
    /// Top level parent object.
    /// </summary>
    public IVpuRootElement RootElement
    {
      get
      {
        return this.ChoiceCollection.RootElement;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Accepts the given visitor object and invokes the proper visit
    /// method.
    /// </summary>
    /// <param name="visitor">Visitor to be invoked.</param>
    public virtual void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      IEnumerator enumerator = (IEnumerator)this.GetEnumerator();
      while (visitor.CurrentLevel <= visitor.MaxLevel && enumerator.MoveNext())
      {
        TSub item = (TSub)enumerator.Current;
        item.AcceptVisitor(visitor);
      }
      visitor.CurrentLevel--;
    }

    #endregion

    #endregion

    #region IVpuObjectCollection<TSub> Members

    #region Properties

    /// <summary>
    /// Number of elements in the collection.
    /// </summary>
    public int Count
    {
      get
      {
        // Counts only the TSub items, while the indexer, IndexOf and RemoveAt use positions in the
        // whole choice collection. Count is therefore not a bound for the indexer.
        int count = 0;
        IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();
        while (enumerator.MoveNext())
        {
          TChoice choiceItem = (TChoice)enumerator.Current;
          if (choiceItem is TSub)
          {
            count++;
          }
        }
        return count;
      }
    }

    /// <summary>
    /// Gets or Sets the object at the specified index.
    /// </summary>
    public virtual TSub this[int index]
    {
      get
      {
        // Returns null when the item at this position in the choice collection is not a TSub.
        return this.ChoiceCollection[index] as TSub;
      }
      set
      {
        this.ChoiceCollection[index] = value;
      }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Removes all elements of the specific type from the collection.
    /// </summary>
    public void Clear()
    {
      // Items are gathered first and removed afterwards, because removing during enumeration would
      // invalidate the enumerator.
      IList<IVpuObjectBase> elementsToDelete = new List<IVpuObjectBase>();
      IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();
      while (enumerator.MoveNext())
      {
        TChoice choiceItem = (TChoice)enumerator.Current;
        if (choiceItem is TSub)
        {
          elementsToDelete.Add(choiceItem);
        }
      }

      enumerator = elementsToDelete.GetEnumerator();
      while (enumerator.MoveNext())
      {
        TChoice item = (TChoice)enumerator.Current;
        this.ChoiceCollection.Remove(item);
      }
    }

    /// <summary>
    /// Determines wether the collection contains a given item.
    /// </summary>
    /// <param name="item">Item to be checked if it is contained.</param>
    /// <returns>True if the item is contained in the collection..</returns>
    public bool Contains(IVpuObjectBase item)
    {
      // Contains, IndexOf and Remove accept any item of the choice collection, not just TSub
      // items.
      return this.ChoiceCollection.Contains(item);
    }

    /// <summary>
    /// Determines the index of a given item.
    /// </summary>
    /// <param name="item">Item to be searched for.</param>
    /// <returns>The zero-based index of the item in the collection or -1 if the item
    /// is not found.</returns>
    public int IndexOf(IVpuObjectBase item)
    {
      return this.ChoiceCollection.IndexOf(item);
    }

    /// <summary>
    /// Removes the first occurrence of an item of the collection.
    /// </summary>
    /// <param name="item">Item to be removed from the collection.</param>
    /// <returns>True, if the item has been removed from the collection.</returns>
    public bool Remove(IVpuObjectBase item)
    {
      return this.ChoiceCollection.Remove(item);
    }

    /// <summary>
    /// Removes the item at the specified index from the collection.
    /// </summary>
    /// <param name="index">Index of the item to be removed.</param>
    public void RemoveAt(int index)
    {
      this.ChoiceCollection.RemoveAt(index);
    }

    #endregion

    #region IEnumerable Members

    /// <summary>
    /// Provides an enumerator that iterates through the collection.
    /// </summary>
    /// <returns>Enumarator that iterates through the collection.</returns>
    IEnumerator<TSub> IEnumerable<TSub>.GetEnumerator()
    {
      foreach (object item in (IEnumerable)this)
      {
        yield return (TSub)item;
      }
    }

    public IEnumerator GetEnumerator()
    {
      IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();
      while (enumerator.MoveNext())
      {
        TChoice item = (TChoice)enumerator.Current;
        if (item is TSub)
        {
          yield return item;
        }
      }
    }

    #endregion

    #endregion
  }

  /// <summary>
  /// Base exception for all exceptions of the domain class hierarchy.
  /// </summary>
  public class VpuBaseException : System.Exception
  {
    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuBaseException()
      : base()
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Messager to be displayed.</param>
    public VpuBaseException(string message)
      : base(message)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    protected VpuBaseException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Message to be displayed.</param>
    /// <param name="innerException">Inner exception.</param>
    public VpuBaseException(string message, System.Exception innerException)
      : base(message, innerException)
    {

    }
  }

  /// <summary>
  /// Exception of this type will be thrown if an argument used in the
  /// code is out of its allowed range.
  /// </summary>
  public class VpuArgumentOutOfRangeException : VpuBaseException
  {
    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuArgumentOutOfRangeException()
      : base()
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Messager to be displayed.</param>
    public VpuArgumentOutOfRangeException(string message)
      : base(message)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    protected VpuArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Message to be displayed.</param>
    /// <param name="innerException">Inner exception.</param>
    public VpuArgumentOutOfRangeException(string message, System.Exception innerException)
      : base(message, innerException)
    {

    }
  }

  /// <summary>
  /// Exception of this type will be thrown if a property is not set.
  /// </summary>
  public class VpuPropertyValueNotSetException : VpuBaseException
  {
    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuPropertyValueNotSetException()
      : base()
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Messager to be displayed.</param>
    public VpuPropertyValueNotSetException(string message)
      : base(message)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    protected VpuPropertyValueNotSetException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Message to be displayed.</param>
    /// <param name="innerException">Inner exception.</param>
    public VpuPropertyValueNotSetException(string message, System.Exception innerException)
      : base(message, innerException)
    {

    }
  }

  /// <summary>
  /// Exception of this type will be thrown if the xml file format is invalid.
  /// </summary>
  public class VpuXmlFormatException : VpuBaseException
  {
    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    public VpuXmlFormatException()
      : base()
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Messager to be displayed.</param>
    public VpuXmlFormatException(string message)
      : base(message)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="info">Serialization info.</param>
    /// <param name="context">Streaming context.</param>
    protected VpuXmlFormatException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {

    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <param name="message">Message to be displayed.</param>
    /// <param name="innerException">Inner exception.</param>
    public VpuXmlFormatException(string message, System.Exception innerException)
      : base(message, innerException)
    {

    }
  }

  /// <summary>
  /// Helper-class for handling xml format in this assembly.
  /// </summary>
  public class XmlFormatUtilities
  {
    /// <summary>
    /// The dictionary is static and shared by all readers. Entries are removed only where callers
    /// do so, as in ReadXmlFile.
    /// </summary>
    private static IDictionary<XmlReader, XmlTextReader> _xmlReaderMappings
      = new Dictionary<XmlReader, XmlTextReader>();

    /// <summary>
    /// Provides a mapping from XmlReader to XmlTextReader necessary for 
    /// reporting XmlFormatErrors.
    /// </summary>
    public static IDictionary<XmlReader, XmlTextReader> XmlReaderMappings
    {
      get
      {
        return _xmlReaderMappings;
      }
    }

    /// <summary>
    /// Handles a detected xml format error.
    /// </summary>
    /// <param name="xmlReader">Xml reader into which the entire xml object
    /// graph or xml file or stream is being read.</param>
    /// <param name="message">Message to indicate what format error had been found.</param>
    public static void HandleXmlFormatError(XmlReader xmlReader, string message)
    {
      string exceptionMessage;

      // Line and column are reported only when the reader was registered together with its
      // XmlTextReader; otherwise the message gives just the node.
      if (XmlReaderMappings.ContainsKey(xmlReader))
      {
        XmlTextReader xmlTextReader = XmlReaderMappings[xmlReader];
        exceptionMessage =
          string.Format("XML format error at {0} node '{1}' (Line {2}, Column {3}).",
          xmlTextReader.NodeType.ToString(), xmlTextReader.Name,
          xmlTextReader.LineNumber, xmlTextReader.LinePosition);
      }
      else
      {
        exceptionMessage =
          string.Format("XML format error at {0} node '{1}'.",
          xmlReader.NodeType.ToString(), xmlReader.Name);
      }
      if (!string.IsNullOrEmpty(message))
      {
        exceptionMessage += Environment.NewLine +  message;
      }

      throw new VpuXmlFormatException(exceptionMessage);
    }
  }
}
