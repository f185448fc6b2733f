// 052's own ConversionExport: the AUTOSAR 2.0 export's (051 Internal/ConversionExport.cs), working for this export's BasicsExport.
using System.Xml;

using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities;
using System.Globalization;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
  /// <summary>
  /// The class that is used to export conversion and compu methods.
  /// </summary>
  public class ConversionExport
  {
    /// <summary>
    /// Store the basics export.
    /// </summary>
    private BasicsExport parent;

    /// <summary>
    /// Initializes a new instance of the ConversionExport class with basicsExport.
    /// </summary>
    /// <param name="parent">The parent to be used.</param>
    internal ConversionExport(BasicsExport parent)
    {
      this.parent = parent;
    }

    /// <summary>
    /// Determine the type of given conversion, then export it by checking its own type.
    /// </summary>
    /// <param name="conversion">The conversion to be exported.</param>
    /// <param name="parentNode">The parent node to be exported to.</param>
    /// <param name="ownerType">The owner type to be exported.</param>
    internal void ExportConversion(Conversion conversion, XmlElement parentNode, DataType ownerType)
    {
      // Only the four known conversion kinds produce output; any other kind, or null, adds nothing
      // to the parent node.
      if (conversion is LinearConversion)
      {
        ExportLinearConversion(conversion as LinearConversion, parentNode, ownerType);
      }
      else if (conversion is ConversionWithTable)
      {
        ExportConversionWithTable(conversion as ConversionWithTable, parentNode);
      }
      else if (conversion is RationalConversion)
      {
        ExportRationalConversion(conversion as RationalConversion, parentNode, ownerType);
      }
      else if (conversion is SymbolicConversion)
      {
        ExportSymbolicConversion(conversion as SymbolicConversion, parentNode);
      }
    }

    /// <summary>
    /// Export linear conversion method.
    /// </summary>
    /// <param name="conversion">The linear conversion to be exported.</param>
    /// <param name="parentNode">The parent node to be exported into.</param>
    /// <param name="ownerType">The owner type to be exported.</param>
    private void ExportLinearConversion(LinearConversion conversion, XmlElement parentNode, DataType ownerType)
    {
      XmlElement compuScaleElement = Common.CreateXmlElement(parentNode, "COMPU-SCALE", string.Empty);
      // Without an owner type, or with a missing min or max, the scale is written with no limit or
      // with only one limit.
      if (ownerType != null)
      {
        if (ownerType.MinValue != null)
        {
          parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "LOWER-LIMIT", ownerType.MinValue);
        }

        if (ownerType.MaxValue != null)
        {
          parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "UPPER-LIMIT", ownerType.MaxValue);
        }
      }

      XmlElement compuRationalCoeffsElement =
        Common.CreateXmlElement(compuScaleElement, "COMPU-RATIONAL-COEFFS", string.Empty);

      double numerator = 0d;
      double denominator = 1d;
      double offset = conversion.Offset;
      // Lsb of at least 1 is written as-is as the numerator over a denominator of 1, so physical =
      // offset + Lsb * raw.
      if (conversion.Lsb >= 1)
      {
        numerator = conversion.Lsb;
      }
      else
      {
        // A fractional Lsb becomes numerator 1 and denominator 1/Lsb, and the offset is scaled by
        // the same factor so the quotient stays equal. For example Lsb 0.25 and offset 3 give
        // denominator 4 and offset 12, and (12 + 1 * raw) / 4 is 3 + 0.25 * raw.
        numerator = 1d;
        // A zero Lsb takes this branch and the division yields an infinite denominator rather than
        // throwing.
        denominator = 1 / conversion.Lsb;
        offset *= denominator;
      }

      XmlElement compuNumeratorElement = Common.CreateXmlElement(compuRationalCoeffsElement, "COMPU-NUMERATOR", string.Empty);
      // The numerator coefficients are written in ascending power order, constant term first, so
      // the offset must come before the factor.
      Common.CreateXmlElement(compuNumeratorElement, "V", offset.ToString(NumberFormatInfo.InvariantInfo));
      Common.CreateXmlElement(compuNumeratorElement, "V", numerator.ToString(NumberFormatInfo.InvariantInfo));
      XmlElement compuDenominatorElement = Common.CreateXmlElement(compuRationalCoeffsElement, "COMPU-DENOMINATOR", string.Empty);
      Common.CreateXmlElement(compuDenominatorElement, "V", denominator.ToString(NumberFormatInfo.InvariantInfo));
    }

    /// <summary>
    /// Export the conversion with table.
    /// </summary>
    /// <param name="conversion">The conversion to be exported.</param>
    /// <param name="parentNode">The parent node to be exported into.</param>
    private void ExportConversionWithTable(ConversionWithTable conversion, XmlElement parentNode)
    {
      // An empty table writes no scale at all.
      foreach (PhysicalInternalValuePair pair in conversion.ConversionTable)
      {
        XmlElement compuScaleElement = Common.CreateXmlElement(parentNode, "COMPU-SCALE", string.Empty);
        // A table entry covers exactly one raw value, so the lower and upper limits are both that
        // value and both are closed.
        parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "LOWER-LIMIT", new Limit(pair.InternalValue, true));
        parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "UPPER-LIMIT", new Limit(pair.InternalValue, true));

        // The raw value is also written as the inverse value, so tools can map the physical
        // constant back to its raw value.
        XmlElement compuInnerValueElement = Common.CreateXmlElement(compuScaleElement, "COMPU-INVERSE-VALUE", string.Empty);
        Common.CreateXmlElement(compuInnerValueElement, "V", pair.InternalValue.ToString(NumberFormatInfo.InvariantInfo));

        XmlElement compuConstElement = Common.CreateXmlElement(compuScaleElement, "COMPU-CONST", string.Empty);
        Common.CreateXmlElement(compuConstElement, "V", pair.PhysicalValue.ToString(NumberFormatInfo.InvariantInfo));
      }
    }

    /// <summary>
    /// Export rational conversion method.
    /// </summary>
    /// <param name="conversion">The rational conversion to be exported.</param>
    /// <param name="parentNode">The parent node to be exported into.</param>
    /// <param name="ownerType">The owner type to be exported.</param>
    private void ExportRationalConversion(RationalConversion conversion, XmlElement parentNode, DataType ownerType)
    {
      XmlElement compuScaleElement = Common.CreateXmlElement(parentNode, "COMPU-SCALE", string.Empty);

      // The limits come from the owning data type, so this single scale spans its whole value
      // range.
      if (ownerType != null)
      {
        if (ownerType.MinValue != null)
        {
          parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "LOWER-LIMIT", ownerType.MinValue);
        }

        if (ownerType.MaxValue != null)
        {
          parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "UPPER-LIMIT", ownerType.MaxValue);
        }
      }

      XmlElement compuRationalCoeffsElement =
        Common.CreateXmlElement(compuScaleElement, "COMPU-RATIONAL-COEFFS", string.Empty);

      XmlElement compuNumeratorElement = Common.CreateXmlElement(compuRationalCoeffsElement, "COMPU-NUMERATOR", string.Empty);
      // The coefficients are copied in the order of the collection, which must already run from
      // the constant term up to the highest power.
      foreach (double val in conversion.Numerator)
      {
        double value = val;
        Common.CreateXmlElement(compuNumeratorElement, "V", value.ToString(NumberFormatInfo.InvariantInfo));
      }

      XmlElement compuDenominatorElement = Common.CreateXmlElement(compuRationalCoeffsElement, "COMPU-DENOMINATOR", string.Empty);
      // An empty denominator collection yields an empty COMPU-DENOMINATOR element rather than a
      // default of 1.
      foreach (double val in conversion.Denominator)
      {
        double value = val;
        Common.CreateXmlElement(compuDenominatorElement, "V", value.ToString(NumberFormatInfo.InvariantInfo));
      }
    }

    /// <summary>
    /// Export symbolic conversion method.
    /// </summary>
    /// <param name="conversion">The symbolic conversion to be exported.</param>
    /// <param name="parentNode">The parent node to be exported into.</param>
    private void ExportSymbolicConversion(SymbolicConversion conversion, XmlElement parentNode)
    {
      foreach (SymbolValuePair pair in conversion.SymbolConversionTable)
      {
        XmlElement compuScaleElement = Common.CreateXmlElement(parentNode, "COMPU-SCALE", string.Empty);
        // Each symbol gets its own single-value scale, closed at both ends on its raw value.
        parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "LOWER-LIMIT", new Limit(pair.InternalPhysicalValue, true));
        parent.SwSystemExport.DataTypeExport.ExportLimit(compuScaleElement, "UPPER-LIMIT", new Limit(pair.InternalPhysicalValue, true));

        XmlElement compuConstElement = Common.CreateXmlElement(compuScaleElement, "COMPU-CONST", string.Empty);
        // Symbols are written as VT text, unlike the numeric V values, and go out without any
        // number formatting.
        Common.CreateXmlElement(compuConstElement, "VT", pair.SymbolValue);
      }
    }
  }
}
