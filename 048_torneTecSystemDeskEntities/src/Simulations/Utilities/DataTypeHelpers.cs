/*
 * Provides static helpers that turn data type descriptions into simulation-side values. A base
 * type name is parsed into a DataTypeValue, and a data type's internal-to-physical conversion is
 * mapped to a Scaling (linear, symbolic or rational), with an identity scaling as the fallback for
 * missing or structured types. Dotted member paths such as "s.a[2].b" are walked through struct
 * elements, both to find a member's data type and to select the matching portion of a complex or
 * array constant. The path helpers take the name by ref and cut the consumed part off it, so each
 * recursive step sees only the rest of the path.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations.Exceptions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Simulations.Messages;
using torneTec.SystemDesk.Algorithms.Scalings;
using torneTec.SystemDesk.Algorithms;
using SimulationsProperties = torneTec.SystemDesk.Entities.Properties.SimulationsProperties;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
  public static class DataTypeHelpers
  {
    #region  StringToDataTypeConversion

    /// <summary>
    /// This function is supposed to parse a string (DsVarDesc-type)
    /// into a DataTypeValue object.
    /// </summary>
    /// <param name="baseType"></param>
    /// <returns></returns>
    public static DataTypeValue StringToDataTypeConversion(string baseType)
    {
      try
      {
        // The parse ignores case, so "UINT8" and "uint8" give the same enum value; a null, empty
        // or unknown name makes Enum.Parse throw.
        BaseTypeEnum bType = (BaseTypeEnum)Enum.Parse(typeof(BaseTypeEnum), baseType, true);
        DataTypeValue dataType = new DataTypeValue(baseType, bType);

        return dataType;
      }
      catch
      {
        // Every exception from the parse or the constructor is replaced by this one, which carries
        // the offending string.
        throw new InternalCouldNotParseBaseTypeException(baseType);
      }
    }

    #endregion
    #region  DetermineScaling

    public static Scaling DetermineScaling(DataTypeValue dataType)
    {
      Scaling scaling;
      string unitName;

      // The unit name is computed here but dropped; only the scaling reaches the caller.
      DetermineScaling(dataType, out scaling, out unitName);

      return scaling;
    }

    /// <summary>
    /// Determines the scaling information of the specified data
    /// type object.
    /// Any eventually non-determinable scaling causes the algorithmic
    /// exit-some way.
    /// </summary>
    /// <param name="dataType"></param>
    /// <param name="scaling"></param>
    private static void DetermineScaling(DataTypeValue dataType, out Scaling scaling, out string unitName)
    {
      scaling = null;
      // The unit defaults to the resource name and is replaced only when a scaling with a non-null
      // unit is found below.
      unitName = SimulationsProperties.SimulationsResources.DefaultUnitName;
      
      // "structure" scaling doesn't exist in SystemDesk; the "Scaling"
      // property is only marginally present because SystemDesk employs
      // a reduced form of UML-based object model for data type objects.
      // Consequently, any non-structured type must not be structure...
      if (dataType != null
        && dataType.BaseType != BaseTypeEnum.structure)
      {
        // When CheckGetScaling fails or Scaling is null, the out scaling stays null rather than
        // falling back to identity.
        if (dataType.CheckGetScaling())
        {
          if (dataType.Scaling != null)
          {
            Conversion conversion = dataType.Scaling.InternalToPhysConversion;
            if (conversion is LinearConversion)
            {
              // Linear conversion:
              // example: 1/64 -> x * 1/64

              scaling = new LinearScaling((conversion as LinearConversion).Lsb, (conversion as LinearConversion).Offset);
            }
            else if (conversion is SymbolicConversion)
            {
              // Symbolic conversion:
              // example: 10 -> 'Grad'
              scaling = new SymbolicScaling();
            }
            else if (conversion is LinearAndSymbolicConversion)
            {
              // Both: symbolic and linear...

              // we take the linear part...
              scaling = new LinearScaling((conversion as LinearAndSymbolicConversion).LinearScale.Lsb, (conversion as LinearAndSymbolicConversion).LinearScale.Offset);
            }
            else if (conversion is RationalAndSymbolicConversion)
            {
              // Rational: numerator and denominator polynomials are defined:
              // example: y = (0 + 1*x)/1.
              scaling = new RationalScaling(new RationalFunction(new Polynomial((conversion as RationalAndSymbolicConversion).RationalScale.Numerator), new Polynomial((conversion as RationalAndSymbolicConversion).RationalScale.Denominator)));
            }
            else if (conversion == null)
            {
              // A scaling object without a conversion is treated as identity: physical = 1 *
              // internal + 0.
              scaling = new LinearScaling(1, 0);
            }
            else
            {
              // The error is submitted to the message forwarder before throwing, so it is reported
              // even if the caller catches the exception.
              string linkInfo = MessageForwarder.EncodeParameterLinkInfo("entity", dataType);
              ScalingNotSupportedErrorMessage message =
                  new ScalingNotSupportedErrorMessage(dataType.Name, linkInfo);
              MessageForwarder.Submit(message);
              throw new ScalingNotSupportedException(message);
            }
            if (dataType.Scaling.Unit != null)
              unitName = dataType.Scaling.Unit.Name;
          }
        }
      }
      else
      {
        // A null data type or a structure gets identity scaling, because only leaf members carry a
        // conversion.
        scaling = new LinearScaling(1, 0);
      }
    }

    public static ScalingValue DetermineScaling(IBaseElement linkedElement)
    {
      // Null is returned for a null element, for any other element type, or when TryGetScaling
      // finds no scaling.
      ScalingValue scaling = null;
      if (linkedElement != null)
      {
        if (linkedElement is DataTypeValue)
        {
          DataTypeValue dataType = (linkedElement as DataTypeValue);
          dataType.TryGetScaling(out scaling);
        }
        else if (linkedElement is DataElementValue)
        {
          DataElementValue dataElement = (linkedElement as DataElementValue);
          dataElement.TryGetScaling(out scaling);
        }
        else if (linkedElement is OperationArgumentValue)
        {
          OperationArgumentValue arg = (linkedElement as OperationArgumentValue);
          arg.TryGetScaling(out scaling);
        }
        else if (linkedElement is InterRunnableVariableValue)
        {
          InterRunnableVariableValue hVar = (linkedElement as InterRunnableVariableValue);
          hVar.TryGetScaling(out scaling);
        }
        else if (linkedElement is CalibrationElementValue)
        {
          (linkedElement as CalibrationElementValue).CalibrationArrayValue.TryGetScaling(out scaling);
        }
        else if (linkedElement is IBCalibrationParameterValue)
        {
          (linkedElement as IBCalibrationParameterValue).CalibrationArray.TryGetScaling(out scaling);
        }
      }
      return scaling;
    }
    #endregion

    #region  DetermineDataTypeForComplexMember

    public static DataTypeValue DetermineDataTypeForComplexMember(DataTypeValue rootDataType, string complexTypeMemberName)
    {
      DataTypeValue iCDataType = rootDataType;
      string[] complexTypeMemberNames = new string[] { complexTypeMemberName };

      // A name without dots becomes a one-element path, so "x" and "s.x" both go through the array
      // overload; a null name throws here.
      int pos = complexTypeMemberName.IndexOf('.');
      if (pos > -1)
      {
        // For example "s.a[2].b" splits into "s", "a[2]" and "b"; the index is stripped later.
        complexTypeMemberNames = complexTypeMemberName.Split(new char[] { '.' });
      }
      if ((complexTypeMemberNames != null) && (complexTypeMemberNames.Length > 0))
      {
        iCDataType = DetermineDataTypeForComplexMember(rootDataType, complexTypeMemberNames);
      }
      return iCDataType;
    }

    /// <summary>
    /// Evaluates the data type of an embedded component by respecting the overlying
    /// complex type member (in case of structs).
    /// If the member isn't a complex type itself, then the data type of that member
    /// is returned.
    /// </summary>
    /// <param name="structDataType">The data type of the parent. In case of structs, this can 
    /// be a data type of type 'struct'.</param>
    /// <param name="complexTypeMemberNames">The member names along the path to the
    /// complex member, e.g. "Base" and "NestedStructMember"; array indices are ignored.</param>
    /// <returns>The data type of the member defined by the specified member names, or
    /// null if a member cannot be found.</returns>
    public static DataTypeValue DetermineDataTypeForComplexMember(DataTypeValue structDataType, string[] complexTypeMemberNames)
    {
      DataTypeValue resultDataType = null;

      for (int i = 0; i < complexTypeMemberNames.Length; i++)
      {
        string complexTypeMemberName = complexTypeMemberNames[i];
        if (complexTypeMemberName.IndexOf('[') > -1)
        {
          // The index is cut off, so "a[2]" is matched against the element name "a".
          complexTypeMemberName = complexTypeMemberName.Remove(complexTypeMemberName.IndexOf('['));
        }
        resultDataType = null;
        // Element names are compared exactly and case-sensitively; the first match wins.
        foreach (DataTypeStructElementValue dte in structDataType.DataTypeStructElements)
        {
          if (dte.Name == complexTypeMemberName)
          {
            resultDataType = dte.DataType;
            break;
          }
        }

        if (resultDataType == null) return null;

        if (resultDataType != null
          && resultDataType.BaseType != BaseTypeEnum.structure)
        {
          // The walk stops at the first non-structure type, so any remaining path names are not
          // checked; for "x.y" with x an int, int is returned.
          return resultDataType;
        }
        // A structured member becomes the parent for the next name; if every name resolves to a
        // struct, the last one is returned, and an empty path returns null.
        structDataType = resultDataType;
      }
      return resultDataType;
    }
    #endregion

    #region DetermineConstantValue
    public static ConstantValue DetermineConstantValue(DataTypeValue dataType, ConstantValue constantValue, string complexTypeMemberName)
    {
      if (dataType.BaseType == BaseTypeEnum.structure
         && constantValue is ComplexConstantValue)
      {
        ComplexConstantValue cv = constantValue as ComplexConstantValue;
        // This consumes the leading member name from the ref path; for "a[3].b" it returns "a" and
        // leaves "3].b".
        string nextComplexTypeMemberName = GetMemberFromComplexMemberName(ref complexTypeMemberName);
        for (int i = 0; i < dataType.DataTypeStructElements.Count; i++)
        {
          DataTypeStructElementValue dtse = dataType.DataTypeStructElements[i];
          if (dtse.Name.Equals(nextComplexTypeMemberName, StringComparison.InvariantCulture))
          {
            // The portion is chosen by the position of the matching struct element, which assumes
            // the portions list follows the element order.
            return DetermineConstantValue(dtse.DataType, cv.Portions[i].PortionValue, complexTypeMemberName);
          }
        }
      }
      else if (dataType.ArrayWidth.HasValue
         && constantValue is ArrayConstantValue)
      {
        ArrayConstantValue cv = constantValue as ArrayConstantValue;
        // With the path "3].b" left over from the struct step, IndexOf('[') is -1, so the digits
        // before ']' are still read and the path becomes ".b".
        ArrayConstantValuePortion portion = cv.Portions[GetIndexFromComplexMemberName(ref complexTypeMemberName)];
        // The array portion is returned without further descent, so member names after the index
        // are not applied.
        return portion.PortionValue;
      }
      // When no member matches, or the type and constant kinds differ, the given constant is
      // returned unchanged.
      return constantValue;
    }

    private static int GetIndexFromComplexMemberName(ref string complexMemberName)
    {
      int bracketStart = complexMemberName.IndexOf('[');
      int bracketEnd = complexMemberName.IndexOf(']');
      int bracketLength = bracketEnd - bracketStart;
      // For "x[12].y", bracketStart is 1 and bracketEnd is 4, so "12" is taken and the path
      // becomes ".y"; a non-numeric index makes int.Parse throw.
      string indexString = complexMemberName.Substring(bracketStart + 1, bracketLength - 1);
      complexMemberName = complexMemberName.Substring(bracketEnd + 1);
      return int.Parse(indexString);
    }

    private static string GetMemberFromComplexMemberName(ref string complexMemberName)
    {
      string outputString = "";
      int posType = complexMemberName.IndexOf('.');
      int posArray = complexMemberName.IndexOf('[');
      int pos = 0;

      // The delimiter that comes first, '.' or '[', decides where the leading member name ends.
      if (posType >= 0 && (posType <= posArray || posArray < 0)) pos = posType;
      if (posArray >= 0 && (posArray <= posType || posType < 0)) pos = posArray;

      // If neither delimiter occurs, or the first one is at position 0, the whole string is
      // returned as the member name.
      if (pos > 0)
      {
        outputString = complexMemberName.Substring(0, pos);
      }
      else
      {
        outputString = complexMemberName;
      }
      // The remainder starts one character past pos; for "a.b" it is "b", and when pos is 0 it is
      // the text after the first character, e.g. "" for "b".
      complexMemberName = complexMemberName.Substring(pos + 1);
      return outputString;
    }
    #endregion

    /// <summary>
    /// With error set to true, any call is a compile-time error; the body only documents the old
    /// behaviour.
    /// </summary>
    [Obsolete("Access the local data type directly.", true)]
    public static DataTypeValue FindDsVarDescDataType(MeasCalStimVariableBase simulationVariable)
    {
      return simulationVariable.LocalDataType;
    }

    /// <summary>
    /// Like the method above, this cannot be called; elementName is never used.
    /// </summary>
    [Obsolete("(JohnD) Getting information from string-encoded data type " +
      "information for DsVarDesc must no longer be used.", true)]
    public static string GetElementString(MeasCalStimVariableBase simulationVariable, string elementName)
    {
      if (simulationVariable != null)
      {
        return simulationVariable.ComplexTypeMemberName;
      }
      return string.Empty;
    }

    public static string GetNextComplexTypeMemberName(string completeName)
    {
      if (string.IsNullOrEmpty(completeName))
      {
        return string.Empty;
      }
      // Only the first dotted segment matters; for "s[2].x" the result is "s".
      string[] parts = completeName.Split(new char[] { '.' });
      string memberName = parts[0];
      int pos = memberName.IndexOf('[');
      if (pos >= 0)
      {
        memberName = memberName.Substring(0, pos);
      }
      // A segment that is not a valid C identifier after the index is removed yields an empty
      // string, the same result as for empty input.
      if (!memberName.IsStringCIdentifier())
      {
        return string.Empty;
      }
      return memberName;
    }
  }
}
