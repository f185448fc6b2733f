/*
 * Writes ECU configuration parameter values as typed elements such as INTEGER-VALUE or
 * BOOLEAN-VALUE, each with an optional DEFINITION-REF and VALUE. ExportParameterValue maps a
 * stored parameter's embedded type to the element name and writes it directly under the given
 * node. The typed helpers format a raw value and pass it to ExportParameter, which places it under
 * a PARAMETER-VALUES container.
 */
using System;
using System.Globalization;
using System.Xml;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    static class ParameterVauleExport
    {
        #region ParameterValue 
        internal static void ExportParameterValue(ParameterValue entity, XmlElement parentNode, string fallbackDef)
        {
            string type = null;
            // Any embedded type other than the five listed is written as FUNCTION-NAME-VALUE.
            switch (entity.EmbeddedType)
            {
                case ParameterType.BooleanParameter:
                    type = "BOOLEAN-VALUE";
                    break;
                case ParameterType.EnumParameter:
                    type = "ENUMERATION-VALUE";
                    break;
                case ParameterType.FloatParameter:
                    type = "FLOAT-VALUE";
                    break;
                case ParameterType.IntegerParameter:
                    type = "INTEGER-VALUE";
                    break;
                case ParameterType.StringParameter:
                    type = "STRING-VALUE";
                    break;
                default:
                    type = "FUNCTION-NAME-VALUE";
                    break;
            }
            XmlElement resultNode = Common.CreateXmlElement(parentNode, type, string.Empty);
            // The definition reference comes from the entity, with fallbackDef passed on for when
            // it yields none.
            EcuSystemExport.SecureExportDefinitionRef(resultNode, entity, fallbackDef);
            Common.CreateXmlElement(resultNode, "VALUE", entity.ValueString);
        }
        #endregion ParameterValue 

        #region BasicValues

        internal static void ExportIntegerParam(int? value, XmlElement thisNode, string definitionRef)
        {
            // Nothing is written only when both value and definition are missing; a null value
            // with a definition path still gives an element carrying DEFINITION-REF and no VALUE.
            if (!value.HasValue && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            string stringValue = value.HasValue ? value.ToString() : null;
            ExportParameter(stringValue, "INTEGER-VALUE", thisNode, definitionRef);
        }

        internal static void ExportFunctionName(string value, XmlElement thisNode, string definitionRef)
        {
            if (value == null && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "FUNCTION-NAME-VALUE", thisNode, definitionRef);
        }

        /// <summary>
        /// Unlike the nullable overload, this one has no guard and always writes an element.
        /// </summary>
        internal static void ExportIntegerParam(ulong value, XmlElement parentNode, string definitionRef)
        {

            ExportParameter(value.ToString(), "INTEGER-VALUE", parentNode, definitionRef);
        }

        internal static void ExportEnumParam(string value, XmlElement parentNode, string definitionRef)
        {
            if (value == null && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "ENUMERATION-VALUE", parentNode, definitionRef);
        }

        internal static void ExportFloatParam(double value, XmlElement thisElement, string definitionRef)
        {
            // Invariant formatting writes 1.5 as "1.5" rather than a culture-specific "1,5".
            ExportParameter(value.ToString(NumberFormatInfo.InvariantInfo), "FLOAT-VALUE", thisElement, definitionRef);
        }

        internal static void ExportBoolParam(bool value, XmlElement thisElement, string definitionRef)
        {
            // Writes lowercase "true" and "false" instead of the "True" and "False" produced by
            // bool.ToString().
            ExportParameter(value ? "true" : "false", "BOOLEAN-VALUE", thisElement, definitionRef);
        }

        internal static void ExportStringParam(string value, XmlElement thisElement, string definitionRef)
        {
            // The guard only catches null, so an empty string with no definition still writes an
            // empty STRING-VALUE element.
            if (value == null && string.IsNullOrEmpty(definitionRef))
            {
                return;
            }
            ExportParameter(value, "STRING-VALUE", thisElement, definitionRef);
        }

        private static void ExportParameter(string value, string name, XmlElement parentNode, string definitionRef)
        {
            // CreateOrGetElement reuses an existing PARAMETER-VALUES child, so several parameters
            // written to one node share a single container.
            XmlElement parameterNode = Common.CreateOrGetElement(parentNode, "PARAMETER-VALUES");
            XmlElement resultNode = Common.CreateXmlElement(parameterNode, name, string.Empty);
            if (!string.IsNullOrEmpty(definitionRef))
            {
                Common.CreateXmlElement(resultNode, "DEFINITION-REF", definitionRef);
            }
            // An empty or null value leaves out VALUE, so the element may carry only
            // DEFINITION-REF or nothing at all.
            if (!string.IsNullOrEmpty(value))
            {
                Common.CreateXmlElement(resultNode, "VALUE", value);
            }
        }
        #endregion BasicValues
 
    }
}
