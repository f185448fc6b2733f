/*
 * Holds a checksum as an algorithm name and a value, stored as an AlgorithmName attribute plus the
 * element's own text. The algorithm round-trips through the enum's member name: ToString on write,
 * Enum.Parse on read. The value is written directly as text content with no child element, and it
 * is read back only when the reader stands on a text node.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// Checksum of a VPU file for codevirusProtection.
   /// </summary>
   public class TypeChecksum : VpuObject
   {
      /// <summary>
      /// Implemented algorithm for verification.
      /// </summary>
      private TypeChecksumAlgorithm _algorithmName;
      /// <summary>
      /// Checksum of a VPU file for codevirusProtection.
      /// </summary>
      private string _value;

      public TypeChecksum()
      {
      }

      public TypeChecksum(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Implemented algorithm for verification.
      /// </summary>
      public TypeChecksumAlgorithm AlgorithmName
      {
         get
         {
            return _algorithmName;
         }

         set
         {
            _algorithmName = value;
         }
      }

      /// <summary>
      /// Checksum of a VPU file for codevirusProtection.
      /// </summary>
      public string Value
      {
         get
         {
            return _value;
         }

         set
         {
            _value = value;
         }
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("AlgorithmName");
         // Writes the enum member name; a value with no named member would write its number, which
         // Enum.Parse also accepts.
         xmlWriter.WriteString(this.AlgorithmName.ToString());
         xmlWriter.WriteEndAttribute();
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         xmlWriter.WriteString(this.Value);
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         if (xmlReader.LocalName == "AlgorithmName")
         {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a member.
            this.AlgorithmName = (TypeChecksumAlgorithm)Enum.Parse(typeof(TypeChecksumAlgorithm), xmlReader.ReadContentAsString());
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // A text node is never an empty element, so the test reduces to the node being text; for
         // an element with no text, Value keeps its previous content.
         if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement == false)
         {
            this.Value = xmlReader.ReadContentAsString();
         }
      }
   }
}
