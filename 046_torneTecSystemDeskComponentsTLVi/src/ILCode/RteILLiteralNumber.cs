/*
 * Holds a numeric literal for the TL XML tree as ready-made text. It is built either from a uint,
 * in decimal or hex with an optional U suffix, or from a physical value. The physical value is
 * converted through an optional scaling into the internal form of a base type. Integer base types
 * also keep the unscaled physical value, so ToXml writes both a scaled-value and a value attribute
 * for them. Boolean and floating types write only value.
 */
using System;
using System.Xml;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Globalization;
using torneTec.SystemDesk.Components.TLView.Exceptions;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    public class RteILLiteralNumber : RteILConstExpression
    {
        private string internalValueString;
        private string physicalValueString = null;

        /// <summary>
        /// Hex output is lowercase, e.g. 255 with hexFormat and suffix gives "0xffU", and 255 with
        /// neither gives "255".
        /// </summary>
        public RteILLiteralNumber(uint value, bool hexFormat, bool suffix)
        {
            if (hexFormat)
                this.internalValueString = "0x" + value.ToString("x",CultureInfo.InvariantCulture);
            else
                this.internalValueString = value.ToString(CultureInfo.InvariantCulture);

            if (suffix)
                this.internalValueString += "U";
        }

        public RteILLiteralNumber(RteBaseTypeEnum baseType, DDScalingID scaling, double physicalValue) {
            double? internalValue = null;
            if (scaling != null) {
                internalValue = scaling.PhysicalToInternal(physicalValue, baseType);
            }
            // When no scaling is given, or PhysicalToInternal yields null, the physical value is
            // used unchanged as the internal value.
            if (internalValue == null) {
                internalValue = physicalValue;
            }
            // Base types not listed here throw TlViewException, so every supported type must
            // appear in this switch.
            switch(baseType) {
                case RteBaseTypeEnum.BOOLEAN: 
                    this.internalValueString = internalValue.ToString();
                    break;

                case RteBaseTypeEnum.UINT8:
                case RteBaseTypeEnum.UINT16:
                case RteBaseTypeEnum.UINT32:
                case RteBaseTypeEnum.UNSIGNED_LONG:
                    this.internalValueString = internalValue.ToString();
                    // The "R" round-trip format with invariant culture keeps the physical value
                    // exact for the value attribute, e.g. 2.5 stays "2.5".
                    this.physicalValueString = physicalValue.ToString("R", CultureInfo.InvariantCulture);
                    break;

                case RteBaseTypeEnum.INT8:
                case RteBaseTypeEnum.INT16:
                case RteBaseTypeEnum.INT32:
                case RteBaseTypeEnum.kShortINT:
                    this.internalValueString = internalValue.ToString();
                    this.physicalValueString = physicalValue.ToString("R", CultureInfo.InvariantCulture);
                    break;

                case RteBaseTypeEnum.FLOAT32: 
                    this.internalValueString = toFloat((double)internalValue);
                    break;

                case RteBaseTypeEnum.FLOAT64:
                    this.internalValueString = toDouble((double)internalValue);
                    break;

                default:
                    throw new TlViewException();
            }
        }

        /// <summary>
        /// Formats with up to 10 significant digits and appends F. A dot is added to whole numbers
        /// so the result reads as a float, e.g. 3 becomes "3.F" and 0.1 becomes "0.1F".
        /// </summary>
        private string toFloat(double value) {
            string floatStr = value.ToString("G10",CultureInfo.InvariantCulture);
            // Exponent output such as "1E+20" has no dot but is already a valid literal, so it is left as is.
            if (!floatStr.Contains(".") && !floatStr.Contains("E"))
            {
              floatStr += ".";
            }

            return floatStr + "F";
        }

        /// <summary>
        /// Uses the same dot rule as toFloat, but with round-trip precision and no suffix: 3
        /// becomes "3." and 1E+20 stays "1E+20".
        /// </summary>
        private string toDouble(double value) {
            string floatStr = value.ToString("R", CultureInfo.InvariantCulture);
            if (!floatStr.Contains(".") && !floatStr.Contains("E"))
            {
              floatStr += ".";
            }

            return floatStr;
        }

        public override XmlElement ToXml(XmlDocument xmlDoc, XmlNode parent)
        {
            XmlElement tlExpression = base.ToXml(xmlDoc, parent);
            XmlElement tlLiteral = xmlDoc.CreateElement("TL:literal-number", ns);
            // A physical string is set only for integer base types. In that case scaled-value gets
            // the internal number and value gets the physical one.
            if (!String.IsNullOrEmpty(this.physicalValueString)) {
                tlLiteral.SetAttribute("scaled-value",internalValueString);
                tlLiteral.SetAttribute("value", physicalValueString);
            } else {
                tlLiteral.SetAttribute("value",internalValueString);
            }

            tlExpression.AppendChild(tlLiteral);

            // Returns the base expression element, which wraps the literal-number element.
            return tlExpression;
        }

      

    }
}
