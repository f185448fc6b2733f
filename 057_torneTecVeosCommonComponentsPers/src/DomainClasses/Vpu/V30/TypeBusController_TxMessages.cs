/*
 * Holds the transmit message references of a bus controller by extending the general bus message
 * reference list with a second list of TxBusMessageRef items. Writing and reading both run the
 * inherited BusMessageRef handling first. So in XML all BusMessageRef elements come before the
 * TxBusMessageRef elements, and the reader expects them in that order. The Tx list is created
 * lazily, and the visitor and the XML code reach it through the same property.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of references to sent bus messages.
   /// </summary>
   public class TypeBusController_TxMessages : TypeBusMessageRefs
   {
      /// <summary>
      /// Container for element TxBusMessageRef.
      /// </summary>
      private ITypeTxBusMessageRefCollection _txBusMessageRefs;

      public TypeBusController_TxMessages()
      {
      }

      public TypeBusController_TxMessages(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element TxBusMessageRef.
      /// </summary>
      public ITypeTxBusMessageRefCollection TxBusMessageRefs
      {
         get
         {
            // Created on first access with this object as parent, so reading Count here or in the
            // methods below leaves an empty list behind rather than null.
            if (_txBusMessageRefs == null)
            {
               _txBusMessageRefs = new TypeTxBusMessageRefCollection(this);
            }
            return _txBusMessageRefs;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeBusController_TxMessages>(this);

         visitor.CurrentLevel++;
         // This override replaces the inherited traversal: it descends only into the Tx list, not
         // into the inherited BusMessageRefs.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.TxBusMessageRefs.Count > 0)
         {
            this.TxBusMessageRefs.AcceptVisitor(visitor);
         }

         visitor.CurrentLevel--;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.TxBusMessageRefs.Count > 0)
         {
            foreach (TypeTxBusMessageRef txBusMessageRefsItem in this.TxBusMessageRefs)
            {
               xmlWriter.WriteStartElement("TxBusMessageRef", XmlFormatHelpers.NamespaceUrl);
               txBusMessageRefsItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Each consecutive TxBusMessageRef element becomes one item that is added before its
         // content is read; the loop stops at the first node that is not such an element.
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TxBusMessageRef"))
         {
            TypeTxBusMessageRef txBusMessageRefsItem = new TypeTxBusMessageRef(this);
            this.TxBusMessageRefs.Add(txBusMessageRefsItem);
            txBusMessageRefsItem.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }
   }
}
