namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using torneTec.Veos.Common.Libraries.VeosTypes;
   using System.Xml;

   /// <summary>
   /// Configuration of a bus controller.
   /// </summary>
   public class TypeBusController : VpuObject
   {
      /// <summary>
      /// Unique global id. Matches deterministic regular expression '[a-f0-9]{8}-[a-f0-9]{4}-[a-f0-9]{4}-[a-f0-9]{4}-[a-f0-9]{12}'.
      /// </summary>
      private string _guid;
      /// <summary>
      /// Name of the element.
      /// </summary>
      private string _name;
      /// <summary>
      /// Id of the element.
      /// </summary>
      private uint _id;
      /// <summary>
      /// Type of the bus controller.
      /// </summary>
      private TypeBusTypeEnum _controllerType;
      /// <summary>
      /// Reference to a TypeBusDefinition element as defined under Buses/Bus.
      /// </summary>
      private TypeBusRef _busRef;
      /// <summary>
      /// A reference to a BusMessage element as defined under BusMessages/Message.
      /// </summary>
      private TypeBusMessageRefs _rxMessages;
      /// <summary>
      /// A reference to a BusMessage element as defined under BusMessages/Message.
      /// </summary>
      private TypeBusController_TxMessages _txMessages;
      /// <summary>
      /// Boolean flag that indicates whether the CAN controller used CAN-Extended (29-bit) identifiers.
      /// </summary>
      private bool _isCanExtended;
      /// <summary>
      /// Indicates whether the optional Boolean property 'isCanExtended' has been assigned a valid value.
      /// </summary>
      private bool _hasIsCanExtended;
      /// <summary>
      /// Operation mode for this bus controller used for any sending (Tx) message.
      /// </summary>
      private TypeCanOperationMode _canOperationMode;
      /// <summary>
      /// Indicates whether the optional enumeration property 'canOperationMode' has been assigned a valid value.
      /// </summary>
      private bool _hasCanOperationMode;

      public TypeBusController()
      {
      }

      public TypeBusController(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Unique global id. Matches deterministic regular expression '[a-f0-9]{8}-[a-f0-9]{4}-[a-f0-9]{4}-[a-f0-9]{4}-[a-f0-9]{12}'.
      /// </summary>
      public string guid
      {
         get
         {
            return _guid;
         }

         set
         {
            // A value that fails the guid facet check is rejected before it is stored, so a bad
            // guid read from XML throws here rather than being held by the object.
            if (DomainClassHelpers.CheckTypeGuidFacets(value) == false)
            {
               throw new VpuArgumentOutOfRangeException("The value for property TypeBusController.guid is invalid or out of range.");
            }

            _guid = value;
         }
      }

      /// <summary>
      /// Name of the element.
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

      /// <summary>
      /// Id of the element.
      /// </summary>
      public uint Id
      {
         get
         {
            return _id;
         }

         set
         {
            _id = value;
         }
      }

      /// <summary>
      /// Type of the bus controller.
      /// </summary>
      public TypeBusTypeEnum ControllerType
      {
         get
         {
            return _controllerType;
         }

         set
         {
            _controllerType = value;
         }
      }

      /// <summary>
      /// Reference to a TypeBusDefinition element as defined under Buses/Bus.
      /// </summary>
      public TypeBusRef BusRef
      {
         get
         {
            return _busRef;
         }

         set
         {
            _busRef = value;
            // Null clears the reference without changing any parent. A value that is not null is
            // re-parented to this controller.
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// A reference to a BusMessage element as defined under BusMessages/Message.
      /// </summary>
      public TypeBusMessageRefs RxMessages
      {
         get
         {
            return _rxMessages;
         }

         set
         {
            _rxMessages = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// A reference to a BusMessage element as defined under BusMessages/Message.
      /// </summary>
      public TypeBusController_TxMessages TxMessages
      {
         get
         {
            return _txMessages;
         }

         set
         {
            _txMessages = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Boolean flag that indicates whether the CAN controller used CAN-Extended (29-bit) identifiers.
      /// </summary>
      public bool IsCanExtended
      {
         get
         {
            // This is an optional property. The getter throws until a value has been assigned, so
            // callers must test HasIsCanExtended before they read it.
            if (this.HasIsCanExtended == false)
            {
               throw new VpuPropertyValueNotSetException("Getter for optional property 'TypeBusController.IsCanExtended' failed. A value must be assigned first.");
            }

            return _isCanExtended;
         }

         set
         {
            _isCanExtended = value;
            // Any assignment, false included, marks the value as present, and the flag then makes
            // the writer emit the IsCanExtended element.
            this.HasIsCanExtended = true;
         }
      }

      /// <summary>
      /// Indicates whether the optional Boolean property 'isCanExtended' has been assigned a valid value.
      /// </summary>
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

      /// <summary>
      /// Operation mode for this bus controller used for any sending (Tx) message.
      /// </summary>
      public TypeCanOperationMode CanOperationMode
      {
         get
         {
            // This is an optional property. The getter throws until a value has been assigned, so
            // callers must test HasCanOperationMode before they read it.
            if (this.HasCanOperationMode == false)
            {
               throw new VpuPropertyValueNotSetException("Getter for optional property 'TypeBusController.CanOperationMode' failed. A value must be assigned first.");
            }

            return _canOperationMode;
         }

         set
         {
            _canOperationMode = value;
            this.HasCanOperationMode = true;
         }
      }

      /// <summary>
      /// Indicates whether the optional enumeration property 'canOperationMode' has been assigned a valid value.
      /// </summary>
      public bool HasCanOperationMode
      {
         get
         {
            return _hasCanOperationMode;
         }

         set
         {
            _hasCanOperationMode = value;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeBusController>(this);

         visitor.CurrentLevel++;
         // The depth is raised once for all three children, so BusRef, RxMessages and TxMessages
         // sit at the same level, and the same MaxLevel check stops all of them together.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.BusRef != null)
         {
            this.BusRef.AcceptVisitor(visitor);
         }

         if (visitor.CurrentLevel < visitor.MaxLevel && this.RxMessages != null)
         {
            this.RxMessages.AcceptVisitor(visitor);
         }

         if (visitor.CurrentLevel < visitor.MaxLevel && this.TxMessages != null)
         {
            this.TxMessages.AcceptVisitor(visitor);
         }

         // Undoing the increment returns the visitor to this element's depth, so sibling
         // controllers that are visited after this one begin at the same level.
         visitor.CurrentLevel--;
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("guid");
         xmlWriter.WriteString(this.guid);
         xmlWriter.WriteEndAttribute();
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         xmlWriter.WriteStartElement("Name", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteString(this.Name);
         xmlWriter.WriteEndElement();

         xmlWriter.WriteStartElement("Id", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteValue(this.Id);
         xmlWriter.WriteEndElement();

         xmlWriter.WriteStartElement("ControllerType", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteString(this.ControllerType.ToString());
         xmlWriter.WriteEndElement();

         xmlWriter.WriteStartElement("BusRef", XmlFormatHelpers.NamespaceUrl);
         // BusRef, RxMessages and TxMessages are written without any null check, so all three have
         // to be assigned before the controller can be serialized.
         this.BusRef.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();

         xmlWriter.WriteStartElement("RxMessages", XmlFormatHelpers.NamespaceUrl);
         this.RxMessages.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();

         xmlWriter.WriteStartElement("TxMessages", XmlFormatHelpers.NamespaceUrl);
         this.TxMessages.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();

         // Optional values are written only when their Has flag is set. A file that leaves them
         // out therefore reads back with the flag false.
         if (this.HasIsCanExtended)
         {
            xmlWriter.WriteStartElement("IsCanExtended", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteValue(this.IsCanExtended);
            xmlWriter.WriteEndElement();
         }

         if (this.HasCanOperationMode)
         {
            xmlWriter.WriteStartElement("CanOperationMode", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.CanOperationMode.ToString());
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // This method is called once for each attribute. Only an attribute with the name guid is
         // taken, and any other attribute is ignored at this level.
         if (xmlReader.LocalName == "guid")
         {
            this.guid = xmlReader.ReadContentAsString();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Child elements are matched in a fixed order, one after another. An element that is out
         // of order or unknown is not consumed, and every element after it is skipped.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Name"))
         {
            // An empty element such as <Name/> leaves the property unchanged, and only the closing
            // Read is performed.
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               // The EndElement case covers <Name></Name>, which ReadContentAsString reads as an
               // empty string.
               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.Name = xmlReader.ReadContentAsString();
            }

            // This Read moves past the end tag, or past the empty element, so that the reader sits
            // on the next sibling.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Id"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               // The Id is read as a decimal and cast to uint. A fractional value is truncated,
               // for example 3.7 becomes 3.
               this.Id = (uint)xmlReader.ReadContentAsDecimal();
            }

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ControllerType"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               // Enum.Parse matches names case-sensitively and throws when the text is not a
               // member name, so the file has to contain the exact ToString spelling.
               this.ControllerType = (TypeBusTypeEnum)Enum.Parse(typeof(TypeBusTypeEnum), xmlReader.ReadContentAsString());
            }

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BusRef"))
         {
            // The child is given its parent through the BusRef setter, and it then reads its own
            // attributes and elements.
            this.BusRef = new TypeBusRef();
            this.BusRef.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "RxMessages"))
         {
            this.RxMessages = new TypeBusMessageRefs();
            this.RxMessages.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TxMessages"))
         {
            this.TxMessages = new TypeBusController_TxMessages();
            this.TxMessages.ReadFromXml(xmlReader);

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IsCanExtended"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.IsCanExtended = xmlReader.ReadContentAsBoolean();
            }

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CanOperationMode"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.CanOperationMode = (TypeCanOperationMode)Enum.Parse(typeof(TypeCanOperationMode), xmlReader.ReadContentAsString());
            }

            xmlReader.Read();
         }
      }
   }
}
