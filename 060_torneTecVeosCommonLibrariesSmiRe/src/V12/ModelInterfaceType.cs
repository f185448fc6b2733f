namespace torneTec.Veos.Common.Libraries.SmiReader.V12
{
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
    using System.Xml.XPath;
    using System.Linq;

    /// <summary>
    /// V12.ModelInterfaceType describes the ports, simulator events and custom data of a model interface.
    /// </summary>
    public class ModelInterfaceType : Foundation.SmiObject
    {
        #region Attributes

        /// <summary>
        /// Receiver and sender ports share one collection type and are told apart only by the
        /// property they sit in and by their XML element names.
        /// </summary>
        private ISenderReceiverPortCollection _receiverPorts = null;

        private ISenderReceiverPortCollection _senderPorts = null;

        /// <summary>
        /// Unlike the lists, this is not created lazily; null means "not present", and null is what
        /// the visitor and writer test for.
        /// </summary>
        private ModelInterfaceType_SimulatorEvents _simulatorEvents = null;

        private ICustomDataCollection _customDatas = null;

        #endregion

        #region Constructors

        /// <summary>
        ///  Creates a new instance of V12.ModelInterfaceType.
        /// </summary>
        public ModelInterfaceType()
        {
        }

        /// <summary>
        ///  Creates a new instance of V12.ModelInterfaceType and sets the property <see cref="SmiObject.ParentElement"/>
        ///  to the value specified by <b>parent</b>. Do not use this method directly.
        /// </summary>		
        /// <param name="parent">Specifies the value for the property <see cref="SmiObject.ParentElement">SmiObject.ParentElement</see>.</param>
        public ModelInterfaceType(torneTec.Veos.Common.Libraries.SmiReader.Foundation.ISmiObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Element Specific Properties

        /// <summary>
        /// List of port attributes of the port types SenderReceiverPortType.
        /// </summary>
        public ISenderReceiverPortCollection ReceiverPorts
        {
            get
            {
                if (this._receiverPorts == null)
                {
                    this._receiverPorts = new SenderReceiverPortCollection(this);
                }
                return (ISenderReceiverPortCollection)this._receiverPorts;
            }
        }

        /// <summary>
        /// List of port attributes of the port types SenderReceiverPortType.
        /// </summary>
        public ISenderReceiverPortCollection SenderPorts
        {
            get
            {
                if (this._senderPorts == null)
                {
                    this._senderPorts = new SenderReceiverPortCollection(this);
                }
                return (ISenderReceiverPortCollection)this._senderPorts;
            }
        }

        /// <summary>
        /// Specifies whether or not and when simulator events shall be triggered and received
        /// from the running model (by other simulation participants, such as an automation tool). <br/>
        /// </summary>
        /// <value>
        /// Optional.
        /// </value>
        public ModelInterfaceType_SimulatorEvents SimulatorEvents
        {
            get
            {
                return this._simulatorEvents;
            }
            set
            {
                this._simulatorEvents = value;
                // Assigning re-parents the events object to this interface; null is allowed and
                // clears the element.
                if (value != null)
                    value.ParentElement = this;
            }
        }

        /// <summary>
        /// List of custom data attributes of the interface class,  such as:
        /// - Time scaling marks and time scaling related properties and attributes are needed for dynamic 
        /// system that are able to run in with different step sizes, scenario description etc. <br/>
        /// - Model version <br/> 
        /// - Model author <br/>
        /// - Documentation <br/>
        /// </summary>
        public ICustomDataCollection CustomDatas
        {
            get
            {
                if (this._customDatas == null)
                {
                    this._customDatas = new CustomDataCollection(this);
                }
                return (ICustomDataCollection)this._customDatas;
            }
        }

        #endregion

        #region Support for Visitor Pattern

        /// <summary>
        /// Accepts a visit by a visitor object.
        /// </summary>
        /// <param name="visitor">Specifies the callback object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // The lists are visited only when non-empty and below MaxLevel; SimulatorEvents is
            // visited only when set.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ReceiverPorts.Count > 0)
                this.ReceiverPorts.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SenderPorts.Count > 0)
                this.SenderPorts.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SimulatorEvents != null)
                this.SimulatorEvents.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.CustomDatas.Count > 0)
                this.CustomDatas.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        #endregion

        #region Support for Serialization

        /// <summary>
        /// Method used to serialize the element's child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to be used to write the XML representation of the element.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // Each port list is wrapped in a container element, and the container is omitted
            // entirely when the list is empty.
            if (this.ReceiverPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("ReceiverPorts", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ReceiverPorts.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.SenderReceiverPortType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.SenderReceiverPortType)enumerator.Current;
                    xmlWriter.WriteStartElement("ReceiverPort", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.SenderPorts.Count > 0)
            {
                xmlWriter.WriteStartElement("SenderPorts", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.SenderPorts.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.SenderReceiverPortType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.SenderReceiverPortType)enumerator.Current;
                    xmlWriter.WriteStartElement("SenderPort", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The SimulatorEvents element is omitted when null, and it reads back as null.
            if (this.SimulatorEvents != null)
            {
                xmlWriter.WriteStartElement("SimulatorEvents", XmlFormatHelpers.NamespaceUrl);
                this.SimulatorEvents.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.CustomDatas.Count > 0)
            {
                IEnumerator enumerator = this.CustomDatas.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    torneTec.Veos.Common.Libraries.SmiReader.V12.CustomDataType item = (torneTec.Veos.Common.Libraries.SmiReader.V12.CustomDataType)enumerator.Current;
                    xmlWriter.WriteStartElement("CustomData", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }

        /// <summary>
        /// Method used to read the XML representation of the element's child 
        /// element from a file.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to be used to read the XML representation of the element.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPorts")
            {
                // An empty <ReceiverPorts/> yields no ports; the outer Read then moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ReceiverPort")
                    {
                        V12.SenderReceiverPortType receiverPort = new V12.SenderReceiverPortType(this);
                        this.ReceiverPorts.Add(receiverPort);
                        receiverPort.ReadFromXml(xmlReader);
                        // This Read assumes ReadFromXml leaves the reader on the port's own end
                        // tag.
                        xmlReader.Read();
                    }
                    // After the loop, the reader must be on the container's end tag; anything
                    // else, including an unexpected child element, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ReceiverPorts")
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ReceiverPorts'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPorts")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SenderPort")
                    {
                        V12.SenderReceiverPortType senderPort = new V12.SenderReceiverPortType(this);
                        this.SenderPorts.Add(senderPort);
                        senderPort.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SenderPorts")
                        XmlFormatUtilities.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SenderPorts'.");
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SimulatorEvents")
            {
                // This uses the parameterless constructor; the SimulatorEvents setter then assigns
                // the parent.
                this.SimulatorEvents = new V12.ModelInterfaceType_SimulatorEvents();
                this.SimulatorEvents.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CustomData is read last and may repeat; items are added before their content is
            // read.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CustomData")
            {
                V12.CustomDataType customData = new V12.CustomDataType(this);
                this.CustomDatas.Add(customData);
                customData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }

        #endregion

    }
}
