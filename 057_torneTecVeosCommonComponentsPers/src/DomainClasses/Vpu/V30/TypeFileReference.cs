namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.IO;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// Configuration of a custom file.
   /// </summary>
   public class TypeFileReference : VpuObject
   {
      /// <summary>
      /// File path of referenced_file. Valid paths are relative to the parent OBE.
      /// </summary>
      private string _path;
      /// <summary>
      /// Checksum of custom files for codeVirus protection.
      /// </summary>
      private TypeChecksum _checksum;
      
      public TypeFileReference()
      {
      }

      public TypeFileReference(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// File path of referenced_file. Valid paths are relative to the parent OBE.
      /// </summary>
      public string Path
      {
         get
         {
            return _path;
         }

         set
         {
            _path = value;
         }
      }

      /// <summary>
      /// Checksum of custom files for codeVirus protection.
      /// </summary>
      public TypeChecksum Checksum
      {
         get
         {
            return _checksum;
         }

         set
         {
            _checksum = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
  
      /// <summary>
      /// Creates a new checksum and assigns it to this file reference.
      /// </summary>
      public TypeChecksum AddNewChecksum()
      {
          // The setter re-parents the new checksum to this file reference, and any checksum that
          // was there before is replaced.
          this.Checksum = new TypeChecksum();
          return this.Checksum;
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeFileReference>(this);

         visitor.CurrentLevel++;
         // The checksum is visited one level deeper, and only when one is present and the depth
         // limit allows it.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.Checksum != null)
         {
            this.Checksum.AcceptVisitor(visitor);
         }

         visitor.CurrentLevel--;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         // Path is always written. When Path is null, the element is still written, with no text.
         xmlWriter.WriteStartElement("Path", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteString(this.Path);
         xmlWriter.WriteEndElement();

         // Checksum is optional: it is written only when it is set, so a reference without one
         // reads back with Checksum null.
         if (this.Checksum != null)
         {
            xmlWriter.WriteStartElement("Checksum", XmlFormatHelpers.NamespaceUrl);
            this.Checksum.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // Path has to come before Checksum. When the order is reversed, the Checksum is not read.
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Path"))
         {
            if (xmlReader.IsEmptyElement == false)
            {
               xmlReader.Read();

               if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
               {
                  XmlFormatUtilities.HandleXmlFormatError(xmlReader, "Text node expected.");
               }

               this.Path = xmlReader.ReadContentAsString();
            }

            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "Checksum"))
         {
            // The setter re-parents the checksum before it reads its own content.
            this.Checksum = new TypeChecksum();
            this.Checksum.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }
   }
}
