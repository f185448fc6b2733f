/*
 * Stores the names of custom start functions as a list of strings and serializes each one as a
 * CustomStartFunction element, keeping list order on both write and read. Entries have no parent
 * link and are not visited, and duplicate names are kept as separate elements.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of custom start functions.
   /// </summary>
   public class TypeCustomStartFunctions : VpuObject
   {
      /// <summary>
      /// Container for element CustomStartFunction.
      /// </summary>
      private IList<string> _customStartFunctions;

      public TypeCustomStartFunctions()
      {
      }

      public TypeCustomStartFunctions(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element CustomStartFunction.
      /// </summary>
      public IList<string> CustomStartFunctions
      {
         get
         {
            // Created on the first get, so callers may add to the list without a null check.
            if (_customStartFunctions == null)
            {
               _customStartFunctions = new List<string>();
            }
            return _customStartFunctions;
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.CustomStartFunctions.Count > 0)
         {
            foreach (string customStartFunctionsItem in this.CustomStartFunctions)
            {
               xmlWriter.WriteStartElement("CustomStartFunction", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(customStartFunctionsItem);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Only a run of consecutive CustomStartFunction elements is read; any other node,
         // including whitespace if the reader reports it, ends the loop.
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomStartFunction"))
         {
            xmlReader.Read();

            // Each element's text becomes one entry, in document order.
            string customStartFunctionsItem = xmlReader.ReadContentAsString();
            this.CustomStartFunctions.Add(customStartFunctionsItem);

            xmlReader.Read();
         }
      }
   }
}
