/*
 * Writes constant values as XML elements in an AUTOSAR-style export, recursing through array and
 * record constants. ExportConstantValue is the entry point. It resolves the type reference, sends
 * array types to ExportArrayConstants and structures to ExportRecordConstant, and each of those
 * calls ExportConstantValue again for every portion. Scalar values are converted to their internal
 * representation by CalculateInternalValue and RoundConstantValue before CreateConstant writes the
 * literal element. The shared BasicsExport parent supplies references, named-entity output, data
 * type names and the root for diagnostic messages.
 */
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System;
using System.Globalization;
using System.Xml;
using static torneTec.SystemDesk.ImportExport.AutosarExport.Internal.DataTypeExport;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
   public class VariablesExport
   {
      /// <summary>
      /// Owning exporter, used for type references, common named-entity output and array element
      /// type names, and as the root under which diagnostic messages are submitted.
      /// </summary>
      private BasicsExport parent;

      internal VariablesExport(BasicsExport parent)
      {
         this.parent = parent;
      }
      #region Constant Values

      /// <summary>
      /// Convenience overload that writes a TYPE-TREF whenever a reference is produced.
      /// </summary>
      internal string ExportConstantValue(ConstantValueBase entity, DataType type, XmlElement parentNode, string name)
      {
         return ExportConstantValue(entity, type, parentNode, name, true);
      }
      /// <summary>
      /// Returns the element name it chose, or an empty string when the base type matches no case
      /// and nothing is written. The structure case returns "RECORD-SPECIFICATION" even when the
      /// record is rejected as incompatible. With exportTypeReferenece false the reference is still
      /// created but then dropped, so no TYPE-TREF element appears.
      /// </summary>
      internal string ExportConstantValue(ConstantValueBase entity, DataType type, XmlElement parentNode, string name, bool exportTypeReferenece)
      {
         // A missing type is reported and replaced by a bare uint8 type so the value is still
         // written. Record portions whose element type cannot be resolved also arrive here with
         // null.
         if (type == null)
         {
            MessageForwarder.Submit(new ConstantWithoutType(entity.QualifiedName.ToString()), parent.Parent.RootMessage);
            type = GetDummyIntegerType();
         }
         string typeRef = parent.CreateReference(type, false);
         if (!exportTypeReferenece)
         {
            typeRef = string.Empty;
         }
         string constantType = string.Empty;
         // Any type with an array width, other than a char or string type, is treated as an array
         // before the base type is examined, so such array types never reach the literal switch below.
         if (type.ArrayWidth != null && !IsStringOrChar(type))
         {
            constantType = "ARRAY-SPECIFICATION";
            XmlElement arrayConstantNode = CreateConstant(entity, null, typeRef, constantType, parentNode, name, type);
            ExportArrayConstants(entity as ArrayConstantValue, type, arrayConstantNode);
            return constantType;
         }

         string stringValue;
         // The string form is the converted and rounded value as invariant-culture text, and it is
         // what the opaque, real, string and integer literals carry.
         double value = CalculateInternalValue(entity, type, out stringValue);

         switch (type.BaseType)
         {
            case BaseTypeEnum.BaseTypeOpaque:
               constantType = "OPAQUE-LITERAL";
               CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
               break;
            case BaseTypeEnum.boolean:
               constantType = "BOOLEAN-LITERAL";
               // Any nonzero internal value becomes "true", including a negative value after
               // scaling.
               CreateConstant(entity, value != 0 ? "true" : "false", typeRef, constantType, parentNode, name, type);
               break;
            case BaseTypeEnum.float32:
            case BaseTypeEnum.float64:
               constantType = "REAL-LITERAL";
               CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
               break;
            case BaseTypeEnum.String:
            case BaseTypeEnum.uint8:
            case BaseTypeEnum.uint16:
               if(IsStringOrChar(type))
               {
                  if (type.ArrayWidth == 1 && type.ArrayWidth != null)
                  {
                     // A char-like type of width one is written as the single character for the
                     // code point, e.g. 65 gives "A". char.ConvertFromUtf32 throws for surrogate
                     // code points or values above 0x10FFFF.
                     stringValue = char.ConvertFromUtf32((int)value);
                     constantType = "CHAR-LITERAL";
                     CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
                  }
                  else
                  {
                     constantType = "STRING-LITERAL";
                     CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
                  }
               }
               else
               {
                  // uint8 and uint16 types that are not string or char types fall back to plain
                  // integer literals.
                  constantType = "INTEGER-LITERAL";
                  CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
               }
               break;
            case BaseTypeEnum.uint32:
            case BaseTypeEnum.UQWord:
            case BaseTypeEnum.sint8:
            case BaseTypeEnum.sint16:
            case BaseTypeEnum.sint32:
            case BaseTypeEnum.SQWord:
               constantType = "INTEGER-LITERAL";
               CreateConstant(entity, stringValue, typeRef, constantType, parentNode, name, type);
               break;
            case BaseTypeEnum.structure:
               constantType = "RECORD-SPECIFICATION";
               ExportRecordConstant(entity as ComplexConstantValue, typeRef, parentNode, name, type);
               break;
            default:
               break;
         }
         return constantType;
      }

      /// <summary>
      /// Writes SHORT-NAME and an optional TYPE-TREF whose DEST is always RECORD-TYPE, then one
      /// child constant per portion under ELEMENTS.
      /// </summary>
      private void ExportRecordConstant(ComplexConstantValue entity, string typeRef, XmlElement parentNode, string name, DataType type)
      {
         if (!entity.IsCompatibleToDataType(type))
         {
            MessageForwarder.Submit(new IncompatibleConstantValueMessage(entity.Owner, "test"), parent.Parent.RootMessage);
            return;
         }
         XmlElement recordConstantNode = Common.CreateXmlElement(parentNode, "RECORD-SPECIFICATION", string.Empty);
         parent.ExportNamedEntity(entity, recordConstantNode);

         // SHORT-NAME is set after the named-entity export, so the name parameter is the value
         // that remains.
         XmlElement nameElem = Common.CreateOrGetElement(recordConstantNode, "SHORT-NAME");
         nameElem.InnerText = name;
         if (!string.IsNullOrEmpty(typeRef))
         {
            var recordTypeRef = Common.CreateXmlElement(recordConstantNode, "TYPE-TREF", typeRef);
            Common.CreateAttribute(recordTypeRef, "DEST", "RECORD-TYPE");
         }

         recordConstantNode = Common.CreateXmlElement(recordConstantNode, "ELEMENTS", string.Empty);
         DataType structElementType = null;
         var recordElementIndex = 0;
         // Portions are matched to struct elements by position, so the first portion uses the
         // first element's type. More portions than struct elements would index past the element
         // list. An unresolvable element type is passed as null and takes the uint8 fallback.
         foreach (ComplexConstantValuePortion child in entity.Portions)
         {
            structElementType = type.DataTypeStructElements[recordElementIndex].DataType.CheckGetEntityType() ? type.DataTypeStructElements[recordElementIndex].DataType.DataTypeEntityType : null;
            recordElementIndex++;
            ExportConstantValue(child.PortionValue, structElementType, recordConstantNode, CreateUniqueName(child.PortionValue));
         }
      }

      private void ExportArrayConstants(ArrayConstantValue entity, DataType type, XmlElement node)
      {
         DataType arrayElementType = type.ShallowCopy() as DataType;
         
         bool mustCreate;
         string destination;
         // The element type takes the name returned by CreatePwtsName, which is told whether the
         // array type has a scaling.
         string pwsType = parent.SwSystemExport.DataTypeExport.CreatePwtsName(type, out mustCreate, type.Scaling != null, out destination);
         arrayElementType.Name = pwsType;
         // Clearing ArrayWidth on the copy keeps the recursive ExportConstantValue call out of the
         // array branch; otherwise each element would again be written as an array specification.
         arrayElementType.ArrayWidth = null;
         arrayElementType.PackageGroupReference.Update(type.PackageGroupReference);
         XmlElement arrayElementsNode = Common.CreateXmlElement(node, "ELEMENTS", string.Empty);
         foreach (ArrayConstantValuePortion child in entity.Portions)
         {
            ExportConstantValue(child.PortionValue, arrayElementType, arrayElementsNode, CreateUniqueName(child.PortionValue));
         }
      }

      /// <summary>
      /// Fallback for constants without a type; only BaseType is set on the new instance.
      /// </summary>
      private static DataType GetDummyIntegerType()
      {
         DataType dummyInteger = new DataType(default(ORInitialize));
         dummyInteger.BaseType = BaseTypeEnum.uint8;
         return dummyInteger;
      }

      #endregion
      /// <summary>
      /// With a resolvable scaling, the physical constant is mapped to its internal value. A
      /// phys-to-internal conversion is applied directly; if there is none, a linear
      /// internal-to-phys conversion is inverted. If neither applies, the constant is kept
      /// unchanged, and both paths then round and format the same way.
      /// </summary>
      private double CalculateInternalValue(ConstantValueBase entity, DataType type, out string stringValue)
      {
         double result = entity.Constant;
         if (type.CheckGetScaling() && type.Scaling != null && type.Scaling.CheckGetEntityType())
         {
            ScalingType scaling = type.Scaling.ScalingEntityType;
            Conversion convert = scaling.PhysToInternalConversion;
            if (convert == null && scaling.InternalToPhysConversion != null && scaling.InternalToPhysConversion is LinearConversion)
            {
               result = (scaling.InternalToPhysConversion as LinearConversion).InvertedConvert(entity.Constant);
            }
            else if (convert != null)
            {
               result = convert.Convert(entity.Constant);
            }
            result = RoundConstantValue(result, type.BaseType);
            // Invariant formatting always writes a decimal point, so 1.5 stays "1.5" rather than
            // "1,5" under comma cultures.
            stringValue = result.ToString(CultureInfo.InvariantCulture.NumberFormat);
            return result;
         }
         result = RoundConstantValue(result, type.BaseType);
         stringValue = result.ToString(CultureInfo.InvariantCulture.NumberFormat);
         return result;
      }

      /// <summary>
      /// Callers pass a null value for array specifications, so no VALUE element is written for
      /// them. An empty typeRef suppresses TYPE-TREF.
      /// </summary>
      private XmlElement CreateConstant(ConstantValueBase entity, string value, string typeRef, string nodeName, XmlElement parentNode, string name, DataType type)
      {
         XmlElement constantNode = Common.CreateXmlElement(parentNode, nodeName, string.Empty);
         parent.ExportNamedEntity(entity, constantNode);

         XmlElement nameElem = Common.CreateOrGetElement(constantNode, "SHORT-NAME");
         nameElem.InnerText = name;

         if (!string.IsNullOrEmpty(typeRef))
         {
            var innerTypeRef = Common.CreateXmlElement(constantNode, "TYPE-TREF", typeRef);
            // DEST is derived from the constant's own type here, whereas records always use
            // RECORD-TYPE.
            Common.CreateAttribute(innerTypeRef, "DEST", BasicsExport.GetDestForDataType(type, false));
         }
         if (!string.IsNullOrEmpty(value))
         {
            Common.CreateXmlElement(constantNode, "VALUE", value);
         }

         return constantNode;
      }

      internal static string CreateUniqueName(NamedEntity entity)
      {
         // A name that is empty or equal to the entity's runtime class name counts as unset and is
         // replaced by one built from the entity's Id.
         if (entity.Name == entity.GetType().Name || string.IsNullOrEmpty(entity.Name))
         {
            return CreateUniqueArName(entity.Id);
         }
         return entity.Name;
      }

      internal static string CreateUniqueArName(Guid id)
      {
         //First sign in Name has to be a letter U+0061 to U+007A or U+0041 to U+005A
         return "a" + id.ToString("N").Substring(0, 30);
      }

      private double RoundConstantValue(double result, BaseTypeEnum baseType)
      {
         // Opaque, floating-point and structure values are returned unrounded.
         if  (baseType == BaseTypeEnum.BaseTypeOpaque || baseType == BaseTypeEnum.float32 || baseType == BaseTypeEnum.float64 || baseType == BaseTypeEnum.structure)
         {
            return result;
         }
         if(IsDecimal(result))
         {
            // decimal.Round rounds half to even, so 2.5 becomes 2 and 3.5 becomes 4. new
            // decimal(double) throws OverflowException for magnitudes beyond the decimal range.
            result = (double)(decimal.Round(new decimal(result)));
         }
         return result;
      }
   }
}
