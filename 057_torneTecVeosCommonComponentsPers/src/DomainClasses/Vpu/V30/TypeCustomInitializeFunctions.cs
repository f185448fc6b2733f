/*
 * Keeps the names of custom initialization functions as plain strings and maps them to consecutive
 * CustomInitializeFunction elements in list order. The strings are not VpuObjects, so they carry
 * no parent link, and this class adds no visitor traversal of its own. The list is created on
 * first access and is never null.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of custom initialization functions.
   /// </summary>
   public class TypeCustomInitializeFunctions : VpuObject
   {
      /// <summary>
      /// Container for element CustomInitializeFunction.
      /// </summary>
      private IList<string> _customInitializeFunctions;

      public TypeCustomInitializeFunctions()
      {
      }

      public TypeCustomInitializeFunctions(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element CustomInitializeFunction.
      /// </summary>
      public IList<string> CustomInitializeFunctions
      {
         get
         {
            if (_customInitializeFunctions == null)
            {
               _customInitializeFunctions = new List<string>();
            }
            return _customInitializeFunctions;
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // An empty list writes no elements, so it reads back as empty.
         if (this.CustomInitializeFunctions.Count > 0)
         {
            foreach (string customInitializeFunctionsItem in this.CustomInitializeFunctions)
            {
               xmlWriter.WriteStartElement("CustomInitializeFunction", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(customInitializeFunctionsItem);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomInitializeFunction"))
         {
            // Read moves from the start tag onto the text. ReadContentAsString consumes that text
            // and stops on the end tag, which the Read below steps past so the loop test sees the
            // next sibling.
            xmlReader.Read();

            string customInitializeFunctionsItem = xmlReader.ReadContentAsString();
            this.CustomInitializeFunctions.Add(customInitializeFunctionsItem);

            xmlReader.Read();
         }
      }
   }
}
