/*
 * Holds the parsed data of a calibration parameter and classifies it by category. Only the VALUE,
 * VALUE_ARRAY and VAL_BLK categories are recognized, and each of them maps to a single-value
 * parameter.
 */
using System;
using System.Linq;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using ArBasicsImport = torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
	class CalibrationParameterContainer
	{
		/// <summary>
		/// Semicolon-delimited so that a lookup can match whole names only.
		/// </summary>
		private const string supportedCategories = ";VALUE;VALUE_ARRAY;VAL_BLK;";

		internal PackageEntityNode OwningNode;
		internal ArBasicsImport.IdentifiableData IdentifiableData;
		internal DataDefPropContainer DefProps = new DataDefPropContainer();

		internal CalibrationParameterContainer()
		{
		}

		internal bool IsIncomplete()
		{
			// Incomplete when there are no def props or the category is not supported.
			return (DefProps == null || !this.IsKnownCategory(this.IdentifiableData.category));
		}

		private bool IsKnownCategory(string category)
		{
			// The category is wrapped in semicolons, so "VALUE" matches ";VALUE;" and "VAL" does
			// not match inside "VAL_BLK".
			return (!string.IsNullOrEmpty(category) && supportedCategories.Contains(";" + category + ";"));
		}

		internal bool GatherInformation(RecordLayout r1, DataType type, BaseTypeEnum? baseType, ArBasicsImport basics)
		{
			// Returns false only when the record layout, the data type and the base type are all
			// null.
			if (r1 == null && type == null && baseType == null)
			{
				return false;
			}
			return true;
		}

		internal void NormalizeCategory()
		{
			if (this.IdentifiableData.category != null)
			{
				// Removes CATEGORY tags left around the raw value, so "<CATEGORY>VALUE</CATEGORY>"
				// becomes "VALUE".
				this.IdentifiableData.category = this.IdentifiableData.category.Replace("<CATEGORY>", string.Empty);
				this.IdentifiableData.category = this.IdentifiableData.category.Replace("</CATEGORY>", string.Empty);
			}
		}

		internal CalibrationParameterKind RecognizeParameterKind()
		{
			switch (IdentifiableData.category)
			{
				case "VALUE":
				case "VALUE_ARRAY":
				case "VAL_BLK":
					return CalibrationParameterKind.SingleValue;

				default:
					return CalibrationParameterKind.NotImported;
			}
		}
	}
}
