/*
 * Represents a reference to a bus by a guid kept in an XML attribute. Every assignment, including
 * the one made while reading, passes through CheckTypeGuidFacets, and a failing value throws
 * VpuArgumentOutOfRangeException without changing the stored guid.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using torneTec.Veos.Common.Libraries.VeosTypes;
   using System.Xml;

   /// <summary>
   /// Reference to a bus.
   /// </summary>
   public class TypeBusRef : VpuObject
   {
      /// <summary>
      /// Reference to a VDS OBE.
      /// </summary>
      private string _guid;

      public TypeBusRef()
      {
      }

      public TypeBusRef(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Reference to a VDS OBE.
      /// </summary>
      public string guid
      {
         get
         {
            return _guid;
         }

         set
         {
            // Validation runs before the field is written, so a rejected value leaves the previous
            // guid in place, or null if none was set.
            if (DomainClassHelpers.CheckTypeGuidFacets(value) == false)
            {
               throw new VpuArgumentOutOfRangeException("The value for property TypeBusRef.guid is invalid or out of range.");
            }

            _guid = value;
         }
      }

      public override void WriteAttributesAsXml(XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         xmlWriter.WriteStartAttribute("guid");
         xmlWriter.WriteString(this.guid);
         xmlWriter.WriteEndAttribute();
      }

      public override void ReadAttributesFromXml(XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

         // The reader is expected to be positioned on one attribute; names other than guid pass
         // through untouched.
         if (xmlReader.LocalName == "guid")
         {
            this.guid = xmlReader.ReadContentAsString();
         }
      }
   }
}
