using System;
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
  /// <summary>
  /// Writes model constants as AUTOSAR literal, array and record specifications, converting scaled
  /// values to internal values first.
  /// </summary>
  public class VariablesExport
  {
    private BasicsExport parent;

    internal VariablesExport(BasicsExport parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// Exports a constant as an AUTOSAR constant.
    /// </summary>
    /// <param name="entity">The constant model element.</param>
    /// <param name="type">The type of the constant.</param>
    /// <param name="parentNode">Parent node to add constant as child.</param>
    /// <param name="name">The name to use for the exported constant.</param>
    /// <remarks>The name might differ from the name of the model element if multiple elements names are equal.</remarks>
    internal void ExportConstantValue(ConstantValueBase entity, DataType type, XmlElement parentNode, string name)
    {
      // A constant without a type is reported and still exported, so the file keeps an entry for
      // it.
      if (type == null)
      {
        MessageForwarder.Submit(new ConstantWithoutType(entity.QualifiedName.ToString ()), this.parent.Parent.RootMessage);
        // Assume an integer constant type for export.
        type = GetDummyIntegerType();
      }

      string autosarTypeReference = this.parent.CreateReference(type, false);
      // A type without a name gives no usable reference, so TYPE-TREF is left out later.
      if (string.IsNullOrEmpty(type.Name))
        autosarTypeReference = string.Empty;

      // An array width of 1 is not treated as an array, so single-element and char types go to the
      // primitive path.
      if (type.ArrayWidth.HasValue && type.ArrayWidth.Value > 1)
      {
        XmlElement arrayVarElem = this.CreateConstant(entity, null, autosarTypeReference, "ARRAY-SPECIFICATION", parentNode, name);
        this.ExportArrayConstants(entity as ArrayConstantValue, type, arrayVarElem);
        return;
      }
      this.ExportPrimitiveConstant(entity, type, parentNode, name, autosarTypeReference);
    }

    /// <summary>
    /// Exports a primitive constant as an AUTOSAR constant.
    /// </summary>
    /// <param name="entity">The constant model element.</param>
    /// <param name="type">The type of the constant.</param>
    /// <param name="parentNode">Parent node to add constant as child.</param>
    /// <param name="name">The name to use for the exported constant.</param>
    /// <param name="typeRef">The short name reference to the constant<paramref name="type"/>.</param>
    /// <remarks>The name might differ from the name of the model element if multiple elements names are equal.</remarks>
    private void ExportPrimitiveConstant(ConstantValueBase entity, DataType type, XmlElement parentNode, string name, string typeRef)
    {
      string value;
      double result = this.CalculateInternalValue(entity, type, out value);

      // Base types missing from this switch write nothing at all.
      switch (type.BaseType)
      {
        case BaseTypeEnum.structure:
          // The value is still computed above, but records use only their portions and ignore it.
          this.ExportRecordConstant(entity as ComplexConstantValue, typeRef, parentNode, name, type);
          break;
        case BaseTypeEnum.boolean:
            this.CreateConstant(entity, result != 0.0 ? "true" : "false", typeRef, "BOOLEAN-LITERAL", parentNode, name);
            break;
        case BaseTypeEnum.sint8:
        case BaseTypeEnum.uint8:
        case BaseTypeEnum.sint16:
        case BaseTypeEnum.uint16:
        case BaseTypeEnum.sint32:
        case BaseTypeEnum.uint32:
        case BaseTypeEnum.SQWord:
        case BaseTypeEnum.UQWord:
            this.CreateConstant(entity, value, typeRef, "INTEGER-LITERAL", parentNode, name);
            break;
        case BaseTypeEnum.int_least:
            if (DataTypeExport.IsStringOrChar(type))
            {
                // A width of 1 marks a single character: the rounded internal value is taken as a
                // code point, e.g. 65 becomes "A".
                if (type.ArrayWidth == 1)
                {
                    value = Char.ConvertFromUtf32((int)result);
                    this.CreateConstant(entity, value, typeRef, "CHAR-LITERAL", parentNode, name);
                }
                else
                    this.CreateConstant(entity, value, typeRef, "STRING-LITERAL", parentNode, name);
            }
            else
                this.CreateConstant(entity, value, typeRef, "INTEGER-LITERAL", parentNode, name);
            break;
        case BaseTypeEnum.float32:
        case BaseTypeEnum.float64:
            this.CreateConstant(entity, value, typeRef, "REAL-LITERAL", parentNode, name);
            break;
        case BaseTypeEnum.BaseTypeOpaque:
            this.CreateConstant(entity, value, typeRef, "OPAQUE-LITERAL", parentNode, name);
            break;
      }
    }

    /// <summary>
    /// Exports a complex constant.
    /// </summary>
    /// <param name="entity">The complex constant model element.</param>
    /// <param name="type">The type of the constant.</param>
    /// <param name="parentNode">Parent node to add constant as child.</param>
    /// <param name="name">The name to use for the exported constant.</param>
    /// <param name="typeRef">The short name reference to the constant<paramref name="type"/>.</param>
    /// <remarks>The name might differ from the name of the model element if multiple elements names are equal.</remarks>
    private void ExportRecordConstant(ComplexConstantValue entity, string typeRef, XmlElement parentNode, string name, DataType type)
    {
      // An incompatible record is reported and skipped as a whole, so none of its elements are
      // written.
      if (!entity.IsCompatibleToDataType(type, new EntityMessageContainer[0]))
      {
        MessageForwarder.Submit(new IncompatibleConstantValueMessage(entity.Owner, "test"), this.parent.Parent.RootMessage);
        return;
      }
      XmlElement constantElem = Common.CreateXmlElement(parentNode, "RECORD-SPECIFICATION", string.Empty);
      this.parent.ExportNamedEntity(entity, constantElem);
      XmlElement shortNameElem = Common.CreateOrGetElement(constantElem, "SHORT-NAME");
      shortNameElem.InnerText = name;

      if (!string.IsNullOrEmpty(typeRef))
        Common.CreateXmlElement(constantElem, "TYPE-TREF", typeRef);

      constantElem = Common.CreateXmlElement(constantElem, "ELEMENTS", string.Empty);
      
      //Prepare type for inner constants to avoid array export
      DataType innerType = type.ShallowCopy() as DataType;
      innerType.PackageGroupReference.Update(null);
      innerType.ArrayWidth = null;
      innerType.PackageGroupReference.Update(type.PackageGroupReference);

      // Portions are matched to struct elements by position, so the portion order must follow the
      // type's element order.
      int portCount = 0;
      foreach (ComplexConstantValuePortion portion in entity.Portions)
      {
        this.ExportConstantValue(portion.PortionValue, type.DataTypeStructElements[portCount++].DataType.DataTypeEntityType, constantElem, CreateUniqueName(portion));
      }
    }

    /// <summary>
    /// Exports an array constant.
    /// </summary>
    /// <param name="entity">The array constant model element.</param>
    /// <param name="type">The type of the constant.</param>
    /// <param name="node">Parent node to add constant as child.</param>
    private void ExportArrayConstants(ArrayConstantValue entity, DataType type, XmlElement node)
    {
      // A copy with no array width keeps each element on the primitive path instead of recursing
      // as an array.
      DataType arrayType = type.ShallowCopy() as DataType;
      arrayType.PackageGroupReference.Update(null);
      arrayType.ArrayWidth = null;
      arrayType.PackageGroupReference.Update(type.PackageGroupReference);

      XmlElement elementsElem = Common.CreateXmlElement(node, "ELEMENTS", string.Empty);

      string arrayRef;
      // The same auxiliary reference is computed again for every portion, so all elements share
      // one type reference.
      foreach (ArrayConstantValuePortion portion in entity.Portions)
      {
        parent.SwSystemExport.DataTypeExport.CreateAuxName(type, type.Name, out arrayRef, type.Scaling != null);
        this.ExportPrimitiveConstant(portion.PortionValue, arrayType, elementsElem, CreateUniqueName(portion.PortionValue), arrayRef);
      }
    }

    /// <summary>
    /// Creates a dummy integer type for autosar export.
    /// </summary>
    private static DataType GetDummyIntegerType()
    {
      // The dummy type has no name, so constants given this type are written without TYPE-TREF.
      ORInitialize initialize = default(ORInitialize);
      DataType dt = new DataType(initialize);
      dt.BaseType = BaseTypeEnum.sint32;
      return dt;
    }

    /// <summary>
    /// Calculates a new result value when the constant type using a
    /// scaling conversion.
    /// </summary>
    /// <param name="entity">The constant model element.</param>
    /// <param name="type">The type of the constant.</param>
    /// <param name="stringValue">Output the internal value in string format.</param>
    /// <returns>The internal value of the model constant.</returns>
    private double CalculateInternalValue(ConstantValueBase entity, DataType type, out string stringValue)
    {
      // Without a usable scaling, the model value is used unchanged apart from rounding.
      double result = entity.Constant;

      if (type.CheckGetScaling(new EntityMessageContainer[0]) && (type.Scaling != null) && type.Scaling.CheckGetEntityType(new EntityMessageContainer[0]))
      {
        ScalingType scalingType = type.Scaling.ScalingEntityType;
        Conversion conversion = scalingType.PhysToInternalConversion;
        // When only an internal-to-physical linear conversion is given, it is inverted to get the
        // internal value.
        if ((conversion == null) && (scalingType.InternalToPhysConversion != null) && (scalingType.InternalToPhysConversion is LinearConversion))
        {
          result = (scalingType.InternalToPhysConversion as LinearConversion).InvertedConvert(entity.Constant);
        }
        else if (conversion != null)
        {
          result = conversion.Convert(entity.Constant);
        }

        // Rounding comes after conversion, so integer types store a whole internal value; e.g. 2.5
        // becomes 2, because decimal.Round rounds halves to even.
        result = this.RoundConstantValue(result, type.BaseType);
        stringValue = result.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
        return result;
      }

      result = this.RoundConstantValue(result, type.BaseType);
      stringValue = result.ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
      return result;
    }

    /// <summary>
    /// Rounds a constant value depending on its type.
    /// </summary>
    /// <param name="result">Value to round.</param>
    /// <param name="baseType">Constant type</param>
    /// <returns>Rounded value.</returns>
    private double RoundConstantValue(double result, BaseTypeEnum baseType)
    {
      // No rounding for floating point, opaque and struct types
      if (baseType == BaseTypeEnum.BaseTypeOpaque
        || baseType == BaseTypeEnum.float64
        || baseType == BaseTypeEnum.float32
        || baseType == BaseTypeEnum.structure)
      {
        return result;
      }

      // Casting to decimal throws OverflowException for magnitudes beyond the decimal range.
      if (DataTypeExport.IsDecimal(result))
      {
          result = (double)decimal.Round((decimal)result);
      }

      return result;
    }

    #region XML Utility

    /// <summary>
    /// Creates a new constant on the specified XmlNode.
    /// </summary>
    /// <param name="entity">The constant model element.</param>
    /// <param name="typeRef">The AUTOSAR reference to the constant type.</param>
    /// <param name="parentNode">Parent node to add constant as child.</param>
    /// <param name="name">The name to use for the exported constant.</param>
    /// <remarks>The name might differ from the name of the model element if multiple elements names are equal.</remarks>
    private XmlElement CreateConstant(ConstantValueBase entity, string value, string typeRef, string nodeName, XmlElement parentNode, string name)
    {
      XmlElement constantElem = Common.CreateXmlElement(parentNode, nodeName, string.Empty);
      this.parent.ExportNamedEntity(entity, constantElem);
      XmlElement shortNameElem = Common.CreateOrGetElement(constantElem, "SHORT-NAME");
      shortNameElem.InnerText = name;

      if (!string.IsNullOrEmpty(typeRef))
        Common.CreateXmlElement(constantElem, "TYPE-TREF", typeRef);

      // An empty value gives no VALUE child, so records and arrays, which pass null, are only
      // containers.
      if (!string.IsNullOrEmpty(value))
            Common.CreateXmlElement(constantElem, "VALUE", value);

      return constantElem;
    }
    #endregion

    #region Utils
    internal static string CreateUniqueName(NamedEntity entity)
    {
      // A name that is empty or equal to the entity's type name counts as a default name and is
      // replaced by one built from the id.
      if (entity.Name == entity.GetType().Name || string.IsNullOrEmpty(entity.Name))
        return CreateUniqueArName(entity.Id);

      return entity.Name;
    }

    internal static string CreateUniqueArName(Guid id)
    {
      // The "N" format gives 32 hex digits; keeping 30 after "a" gives a 31-character name that
      // starts with a letter.
      return "a" + id.ToString("N").Substring(0, 30);
    }
    #endregion
  }
}
