/*
 * Holds a model interface made of receiver ports, sender ports, mixed timing and mode-switch
 * simulator events, and custom data entries, and converts it to and from XML. Writing and reading
 * process the four groups in the same order. The first three groups are wrapped in a plural
 * container element holding singular child elements, while CustomData entries stand directly among
 * the other children. Each group lives in a collection created on first access. The XML methods
 * and AcceptVisitor descend only into groups whose Count is above zero. While reading, each new
 * child is constructed with this object as parent and added to its collection before its own
 * content is read.
 */
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
  public class ModelInterfaceType
    : torneTec.Veos.Common.Libraries.SmiReader.Foundation.SmiObject
  {
    #region Construction
    public ModelInterfaceType() { }
    public ModelInterfaceType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
      : base(parent) { }
    #endregion

    #region Subelement access
    /// <summary>
    /// Receiver and sender ports share one collection type but are kept in separate instances, and
    /// the instance decides whether a port is written under ReceiverPorts or SenderPorts.
    /// </summary>
    public ISenderReceiverPortCollection ReceiverPorts
    {
      get
      {
        if (_receiverPorts == null)
        {
          _receiverPorts = new SenderReceiverPortCollection(this);
        }
        return _receiverPorts;
      }
    }
    public ISenderReceiverPortCollection SenderPorts
    {
      get
      {
        if (_senderPorts == null)
        {
          _senderPorts = new SenderReceiverPortCollection(this);
        }
        return _senderPorts;
      }
    }
    public IModelInterfaceType_SimulatorEventsCollection SimulatorEvents
    {
      get
      {
        if (_simulatorEvents == null)
        {
          _simulatorEvents = new ModelInterfaceType_SimulatorEventsCollection(this);
        }
        return _simulatorEvents;
      }
    }
    public ICustomDataCollection CustomDatas
    {
      get
      {
        if (_customDatas == null)
        {
          _customDatas = new CustomDataCollection(this);
        }
        return _customDatas;
      }
    }
    #endregion

    #region Visitor support
    /// <summary>
    /// Visits this object first, then each non-empty group one level deeper.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      // The level test is repeated before each group; with CurrentLevel 2 after the increment and
      // MaxLevel 2, none of the four groups is visited.
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (ReceiverPorts.Count > 0)
        {
          ReceiverPorts.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SenderPorts.Count > 0)
        {
          SenderPorts.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (SimulatorEvents.Count > 0)
        {
          SimulatorEvents.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel)
      {
        if (CustomDatas.Count > 0)
        {
          CustomDatas.AcceptVisitor(visitor);
        }
      }
      // Restores the caller's level so siblings of this object are visited at the same depth.
      visitor.CurrentLevel--;
    }
    #endregion

    #region XML writing support
    public override void WriteElementsAsXml(XmlWriter xmlWriter)
    {
      base.WriteElementsAsXml(xmlWriter);
      {
        // Empty groups produce no container element at all, so this writer never emits
        // <ReceiverPorts/>, although the reader accepts that form.
        if (ReceiverPorts.Count > 0)
        {
          xmlWriter.WriteStartElement("ReceiverPorts", XmlFormatHelpers.NamespaceUrl);
          IEnumerator iter = ReceiverPorts.GetEnumerator();
          while (iter.MoveNext())
          {
            SenderReceiverPortType element = (SenderReceiverPortType)iter.Current;
            xmlWriter.WriteStartElement("ReceiverPort", XmlFormatHelpers.NamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (SenderPorts.Count > 0)
        {
          xmlWriter.WriteStartElement("SenderPorts", XmlFormatHelpers.NamespaceUrl);
          IEnumerator iter = SenderPorts.GetEnumerator();
          while (iter.MoveNext())
          {
            SenderReceiverPortType element = (SenderReceiverPortType)iter.Current;
            xmlWriter.WriteStartElement("SenderPort", XmlFormatHelpers.NamespaceUrl);
            element.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          xmlWriter.WriteEndElement();
        }
      }
      {
        // Events keep their collection order, and each is written under the element name of its
        // concrete type; items of any other type produce no element.
        if (SimulatorEvents.Count > 0)
        {
          xmlWriter.WriteStartElement("SimulatorEvents", XmlFormatHelpers.NamespaceUrl);
          IEnumerator iter = SimulatorEvents.GetEnumerator();
          while (iter.MoveNext())
          {
            if (iter.Current is TimingEventType)
            {
              TimingEventType element = (TimingEventType)iter.Current;
              xmlWriter.WriteStartElement("TimingEvent", XmlFormatHelpers.NamespaceUrl);
              element.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            else if (iter.Current is ModeSwitchEventType)
            {
              ModeSwitchEventType element = (ModeSwitchEventType)iter.Current;
              xmlWriter.WriteStartElement("ModeSwitchEvent", XmlFormatHelpers.NamespaceUrl);
              element.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
          }
          xmlWriter.WriteEndElement();
        }
      }
      {
        if (CustomDatas.Count > 0)
        {
          // CustomData entries are written without a container, one CustomData element each, after
          // all other groups.
          IEnumerator iter = CustomDatas.GetEnumerator();
          while (iter.MoveNext())
          {
            CustomDataType element = (CustomDataType)iter.Current;
            xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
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
      // Expects the reader on the first child after the base part; each block consumes its group
      // and leaves the reader on the next sibling, so the groups must appear in the written order.
      base.ReadElementsFromXml(xmlReader);
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPorts")
        {
          // A self-closing <ReceiverPorts/> adds nothing and is only stepped past by the Read at
          // the end of the block.
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            // Children are read while the reader sits on ReceiverPort elements; each is added to
            // the collection before ReadFromXml runs, then one Read moves on to the next sibling.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPort")
            {
              SenderReceiverPortType element = new SenderReceiverPortType(this);
              ReceiverPorts.Add(element);
              element.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            // The loop stops at the first node that is not a ReceiverPort; unless that node is the
            // container's own end tag, for example a SenderPort inside ReceiverPorts, a format
            // error is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ReceiverPorts")
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ReceiverPorts'.");
            }
          }
          // Steps past the container's end tag or the self-closing element.
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPorts")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPort")
            {
              SenderReceiverPortType element = new SenderReceiverPortType(this);
              SenderPorts.Add(element);
              element.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SenderPorts")
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SenderPorts'.");
            }
          }
          xmlReader.Read();
        }
      }
      {
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SimulatorEvents")
        {
          if (!xmlReader.IsEmptyElement)
          {
            xmlReader.Read();
            // Timing and mode-switch events may be interleaved in any order inside
            // SimulatorEvents; the loop reads whichever kind it finds and keeps them in document
            // order in one collection.
            while (true)
            {
              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TimingEvent")
              {
                TimingEventType element = new TimingEventType(this);
                SimulatorEvents.Add(element);
                element.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ModeSwitchEvent")
              {
                ModeSwitchEventType element = new ModeSwitchEventType(this);
                SimulatorEvents.Add(element);
                element.ReadFromXml(xmlReader);
                xmlReader.Read();
              }
              else
              {
                // Any other node ends the loop and is then checked as the container's end tag.
                break;
              }
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SimulatorEvents")
            {
              XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SimulatorEvents'.");
            }
          }
          xmlReader.Read();
        }
      }
      // CustomData has no container, so entries are read while consecutive CustomData elements
      // follow; zero entries are accepted.
      while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData")
      {
        CustomDataType element = new CustomDataType(this);
        CustomDatas.Add(element);
        element.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
    }
    #endregion

    #region Private fields
    private ISenderReceiverPortCollection _receiverPorts;
    private ISenderReceiverPortCollection _senderPorts;
    private IModelInterfaceType_SimulatorEventsCollection _simulatorEvents;
    private ICustomDataCollection _customDatas;
    #endregion
  }
}
