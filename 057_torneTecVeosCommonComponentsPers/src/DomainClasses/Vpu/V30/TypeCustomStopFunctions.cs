/*
 * Stores the names of custom stop functions as a list of strings, with one CustomStopFunction
 * element per entry in list order. Writing wraps each string in its own element, and reading walks
 * the run of such elements and appends each text in turn. Entries are plain strings with no parent
 * link.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of custom stop functions.
   /// </summary>
   public class TypeCustomStopFunctions : VpuObject
   {
      /// <summary>
      /// Container for element CustomStopFunction.
      /// </summary>
      private IList<string> _customStopFunctions;

      public TypeCustomStopFunctions()
      {
      }

      public TypeCustomStopFunctions(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element CustomStopFunction.
      /// </summary>
      public IList<string> CustomStopFunctions
      {
         get
         {
            if (_customStopFunctions == null)
            {
               _customStopFunctions = new List<string>();
            }
            return _customStopFunctions;
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // Skipping an empty list means no elements are written, and a later read yields an empty
         // list.
         if (this.CustomStopFunctions.Count > 0)
         {
            foreach (string customStopFunctionsItem in this.CustomStopFunctions)
            {
               xmlWriter.WriteStartElement("CustomStopFunction", XmlFormatHelpers.NamespaceUrl);
               xmlWriter.WriteString(customStopFunctionsItem);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomStopFunction"))
         {
            // Steps from the start tag to its text, which ReadContentAsString consumes up to the
            // end tag; the second Read then moves past the end tag.
            xmlReader.Read();

            string customStopFunctionsItem = xmlReader.ReadContentAsString();
            this.CustomStopFunctions.Add(customStopFunctionsItem);

            xmlReader.Read();
         }
      }
   }
}
