/*
 * Holds the custom files as a lazily created list of TypeFileReference items and maps it to
 * consecutive CustomFile elements. Each file reference writes its own Path and optional Checksum
 * inside the CustomFile wrapper opened here. Reading builds one reference per element and adds it
 * to the list before its content is read. The visitor descends into the list one level deeper.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of custom files.
   /// </summary>
   public class TypeCustomFiles : VpuObject
   {
      /// <summary>
      /// Container for element CustomFile.
      /// </summary>
      private ITypeFileReferenceCollection _customFiles;

      public TypeCustomFiles()
      {
      }

      public TypeCustomFiles(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element CustomFile.
      /// </summary>
      public ITypeFileReferenceCollection CustomFiles
      {
         get
         {
            if (_customFiles == null)
            {
               _customFiles = new TypeFileReferenceCollection(this);
            }
            return _customFiles;
         }
      }

      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit<TypeCustomFiles>(this);

         visitor.CurrentLevel++;
         // Example: with MaxLevel 3 and an entry level of 1, the level becomes 2, so a non-empty
         // file list is visited; at an entry level of 2 it becomes 3 and the files are skipped.
         if (visitor.CurrentLevel < visitor.MaxLevel && this.CustomFiles.Count > 0)
         {
            this.CustomFiles.AcceptVisitor(visitor);
         }

         visitor.CurrentLevel--;
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.CustomFiles.Count > 0)
         {
            foreach (TypeFileReference customFilesItem in this.CustomFiles)
            {
               xmlWriter.WriteStartElement("CustomFile", XmlFormatHelpers.NamespaceUrl);
               customFilesItem.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         // The loop stops at the first node that is not a CustomFile element.
         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CustomFile"))
         {
            TypeFileReference customFilesItem = new TypeFileReference(this);
            this.CustomFiles.Add(customFilesItem);
            customFilesItem.ReadFromXml(xmlReader);

            xmlReader.Read();
         }
      }
   }
}
