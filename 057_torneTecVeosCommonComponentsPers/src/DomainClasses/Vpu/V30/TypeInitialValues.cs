/*
 * Keeps initial values as a list of doubles and maps each one to an InitialValue element in list
 * order. Writing formats each number with DomainClassHelpers.Float64ToString. Reading parses the
 * text with ReadContentAsDouble, which follows XML Schema number rules rather than the current
 * culture.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.Veos.Common.Libraries.VeosObjectModel;
   using System.Xml;

   /// <summary>
   /// List of initial values of CAN messages.
   /// </summary>
   public class TypeInitialValues : VpuObject
   {
      /// <summary>
      /// Container for element InitialValue.
      /// </summary>
      private IList<double> _initialValues;

      public TypeInitialValues()
      {
      }

      public TypeInitialValues(IVpuObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Container for element InitialValue.
      /// </summary>
      public IList<double> InitialValues
      {
         get
         {
            if (_initialValues == null)
            {
               // Created on first access and kept, so the list is never null.
               _initialValues = new List<double>();
            }
            return _initialValues;
         }
      }

      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if (this.InitialValues.Count > 0)
         {
            foreach (double initialValuesItem in this.InitialValues)
            {
               xmlWriter.WriteStartElement("InitialValue", XmlFormatHelpers.NamespaceUrl);
               // Example: a list holding 1.5 and 0 writes two InitialValue elements in that order.
               xmlWriter.WriteString(DomainClassHelpers.Float64ToString(initialValuesItem));
               xmlWriter.WriteEndElement();
            }
         }
      }

      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

         while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "InitialValue"))
         {
            xmlReader.Read();

            // Text that is not a valid XML Schema double makes this call throw, which stops the
            // read with the earlier values already added.
            double initialValuesItem = xmlReader.ReadContentAsDouble();
            this.InitialValues.Add(initialValuesItem);

            xmlReader.Read();
         }
      }
   }
}
