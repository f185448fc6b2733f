/*
 * Writes ECU configuration parameter values as AUTOSAR value elements. ExportParameterValue turns
 * a stored ParameterValue into an element chosen by its embedded type, while each typed helper
 * passes a single raw value and definition reference to ExportParameter, which gathers them under
 * one shared PARAMETER-VALUES container of the given parent. Definition references are written
 * through EcuSystemExport, and an empty value leaves out the VALUE child.
 */
using System.Globalization;
using System.Xml;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// This class contains all cases for parameter values not parameter definitions.
    /// The cases of embedded parameter are changed. They can be an own parameter value and have to map the old semantic.
    /// </summary>
    internal static class ParameterVauleExport
    {
        /// <summary>
        /// FunctionName and any unlisted embedded type both map to FUNCTION-NAME-VALUE; unlike the
        /// typed helpers, the element goes straight under parentNode instead of PARAMETER-VALUES,
        /// and fallbackDef is handed to SecureExportDefinitionRef.
        /// </summary>
        internal static void ExportParameterValue(ParameterValue entity, XmlElement parentNode, string fallbackDef)
        {
            string elementName = null;
            // This initial value is overwritten in every branch of the switch.
            DefinitionReferenceType refType = DefinitionReferenceType.IntegerParameterTarget;
            switch (entity.EmbeddedType)
            {
                case ParameterType.BooleanParameter:
                    elementName = "BOOLEAN-VALUE";
                    refType = DefinitionReferenceType.BooleanParameterTarget;
                    break;
                case ParameterType.EnumParameter:
                    elementName = "ENUMERATION-VALUE";
                    refType = DefinitionReferenceType.EnumerationParameterTarget;
                    break;
                case ParameterType.FloatParameter:
                    elementName = "FLOAT-VALUE";
                    refType = DefinitionReferenceType.FloatParameterTarget;
                    break;
                case ParameterType.IntegerParameter:
                    elementName = "INTEGER-VALUE";
                    refType = DefinitionReferenceType.IntegerParameterTarget;
                    break;
                case ParameterType.StringParameter:
                    elementName = "STRING-VALUE";
                    refType = DefinitionReferenceType.StringParameterTarget;
                    break;
                case ParameterType.FunctionName:
                default:
                    elementName = "FUNCTION-NAME-VALUE";
                    refType = DefinitionReferenceType.FunctionNameParameterTarget;
                    break;
            }
            XmlElement paramValueNode = Common.CreateXmlElement(parentNode, elementName, string.Empty);
            EcuSystemExport.SecureExportDefinitionRef(paramValueNode, entity, fallbackDef, refType);
            // A null or empty ValueString leaves the element with only its definition reference.
            if (!string.IsNullOrEmpty(entity.ValueString))
            {
                Common.CreateXmlElement(paramValueNode, "VALUE", entity.ValueString);
            }
        }
        internal static void ExportIntegerParam(int? value, XmlElement thisNode, string definitionRef)
        {
            // The element is skipped only when both value and definition reference are missing; a
            // reference alone still yields an element without VALUE.
            if (!value.HasValue && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            string stringValue = value.HasValue ? value.ToString() : null;
            ExportParameter(stringValue, "INTEGER-VALUE", thisNode, definitionRef, DefinitionReferenceType.IntegerParameterTarget);
        }
        internal static void ExportFunctionName(string value, XmlElement thisNode, string definitionRef)
        {
            // Only a null value counts as missing; an empty string with no reference still creates
            // an element, though without VALUE.
            if ((value == null) && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "FUNCTION-NAME-VALUE", thisNode, definitionRef, DefinitionReferenceType.FunctionNameParameterTarget);
        }
        /// <summary>
        /// No skip check here: an element is always written, e.g. 0 gives VALUE "0".
        /// </summary>
        internal static void ExportIntegerParam(ulong value, XmlElement parentNode, string definitionRef)
        {
            ExportParameter(value.ToString(), "INTEGER-VALUE", parentNode, definitionRef, DefinitionReferenceType.IntegerParameterTarget);
        }
        internal static void ExportEnumParam(string value, XmlElement parentNode, string definitionRef)
        {
            if ((value == null) && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "ENUMERATION-VALUE", parentNode, definitionRef, DefinitionReferenceType.EnumerationParameterTarget);
        }
        /// <summary>
        /// Invariant formatting keeps a dot separator, so 2.5 is written as "2.5" on any locale.
        /// </summary>
        internal static void ExportFloatParam(double value, XmlElement thisElement, string definitionRef)
        {
            ExportParameter(value.ToString(NumberFormatInfo.InvariantInfo), "FLOAT-VALUE", thisElement, definitionRef, DefinitionReferenceType.FloatParameterTarget);
        }
        internal static void ExportBoolParam(bool value, XmlElement thisElement, string definitionRef)
        {
            // Lowercase literals are used because bool.ToString gives "True" and "False".
            ExportParameter(value ? "true" : "false", "BOOLEAN-VALUE", thisElement, definitionRef, DefinitionReferenceType.BooleanParameterTarget);
        }
        internal static void ExportStringParam(string value, XmlElement thisElement, string definitionRef)
        {
            if ((value == null) && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "STRING-VALUE", thisElement, definitionRef, DefinitionReferenceType.StringParameterTarget);
        }

        /// <summary>
        /// CreateOrGetElement reuses an existing PARAMETER-VALUES child, so repeated calls on one
        /// parent add sibling values to a single container; an empty reference omits the reference
        /// and an empty value omits VALUE.
        /// </summary>
        private static void ExportParameter(string value, string name, XmlElement parentNode, string definitionRef, DefinitionReferenceType targetType)
        {
            XmlElement paramValuesNode = Common.CreateOrGetElement(parentNode, "PARAMETER-VALUES");
            XmlElement paramValueNode = Common.CreateXmlElement(paramValuesNode, name, string.Empty);
            if (!string.IsNullOrEmpty(definitionRef))
            {
                EcuSystemExport.WriteDefinitionRef(paramValueNode, definitionRef, targetType);
            }

            if (!string.IsNullOrEmpty(value))
            {
                Common.CreateXmlElement(paramValueNode, "VALUE", value);
            }
        }
    }
}
