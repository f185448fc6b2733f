/*
 * Holds the list of bus controllers and maps it to a sequence of BusController elements. Each
 * controller writes its own content inside a wrapper element that this list opens and closes.
 * Reading turns each consecutive BusController element into a new TypeBusController, which is
 * added to the list before its content is read. The visitor is passed down into the same list, one
 * level deeper than this object.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of bus controllers.
   /// </summary>
   public class TypeBusControllers : VpuObject
   {
      /// <summary>
      /// Container for element BusController.
      /// </summary>
      private ITypeBusControllerCollection _busControllers;

      public TypeBusControllers()
      {
      }

      public TypeBusControllers(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element BusController.
      /// </summary>
      public ITypeBusControllerCollection BusControllers
      {
         get
         {
            // Lazy creation: the first get, including the Count checks below, builds an empty
            // collection whose parent is this object.
            if (_busControllers == null)
            {
               _busControllers = new TypeBusControllerCollection(this);
            }
            return _busControllers;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeBusControllers>(this);

         visitor.CurrentLevel++;
         // Example: entering with CurrentLevel 0 and MaxLevel 1 raises the level to 1, the test 1
         // < 1 fails, and the controllers are skipped; the decrement afterwards restores the level
         // for siblings.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.BusControllers.Count > 0)
         {
            this.BusControllers.AcceptVisitor(visitor);
         }

         visitor.CurrentLevel--;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.BusControllers.Count > 0)
         {
            foreach (TypeBusController busControllersItem in this.BusControllers)
            {
               xmlWriter.WriteStartElement("BusController", XmlFormatHelpers.NamespaceUrl);
               busControllersItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BusController"))
         {
            TypeBusController busControllersItem = new TypeBusController(this);
            this.BusControllers.Add(busControllersItem);
            busControllersItem.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }
   }
}
