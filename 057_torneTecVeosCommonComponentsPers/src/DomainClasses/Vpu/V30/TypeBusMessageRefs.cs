/*
 * Holds a list of bus message references and maps it to consecutive BusMessageRef elements. The
 * list is created lazily with this object as parent, and the visitor, the writer and the reader
 * all go through that property. TypeBusController_TxMessages derives from this class and calls
 * this class's WriteElementsAsXml and ReadElementsFromXml first, so these BusMessageRef elements
 * come before its own items.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of references to bus messages.
   /// </summary>
   public class TypeBusMessageRefs : VpuObject
   {
      /// <summary>
      /// Container for element BusMessageRef.
      /// </summary>
      private ITypeBusMessageRefCollection _busMessageRefs;

      public TypeBusMessageRefs()
      {
      }

      public TypeBusMessageRefs(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element BusMessageRef.
      /// </summary>
      public ITypeBusMessageRefCollection BusMessageRefs
      {
         get
         {
            if (_busMessageRefs == null)
            {
               _busMessageRefs = new TypeBusMessageRefCollection(this);
            }
            return _busMessageRefs;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeBusMessageRefs>(this);

         visitor.CurrentLevel++;
         // Children are visited only while the raised level stays below MaxLevel and the list is
         // not empty; the decrement below keeps the level balanced for the caller.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.BusMessageRefs.Count > 0)
         {
            this.BusMessageRefs.AcceptVisitor(visitor);
         }

         visitor.CurrentLevel--;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.BusMessageRefs.Count > 0)
         {
            foreach (TypeBusMessageRef busMessageRefsItem in this.BusMessageRefs)
            {
               xmlWriter.WriteStartElement("BusMessageRef", XmlFormatHelpers.NamespaceUrl);
               busMessageRefsItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Each BusMessageRef element becomes a new item that is added before its content is read.
         // The Read after it steps one node on, and any node that is not a BusMessageRef element
         // ends the list.
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BusMessageRef"))
         {
            TypeBusMessageRef busMessageRefsItem = new TypeBusMessageRef(this);
            this.BusMessageRefs.Add(busMessageRefsItem);
            busMessageRefsItem.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }
   }
}
