using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.Common.ContentTypes.PlatformDescription.Foundation;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{

	/// <summary>
	/// Implements custom helper methods for generated domain classes.
	/// </summary>
	public class DomainClassHelpers
	{
		#region Handwritten code
		/// <summary>
		/// The invariant culture keeps the decimal point a dot whatever the machine culture.
		/// </summary>
		private static NumberFormatInfo numberFormatInfo = NumberFormatInfo.InvariantInfo;
		private static double float32Epsilon = 4.7683712978141557E-7;
		private static double float64Epsilon = 8.881784197001251E-16;
		private static Regex _versionTypeRegex;
		public static Regex VersionTypeRegex
		{
			get
			{
				// Built on first read; a setter call may replace it, and assigning null makes the
				// next read rebuild the default.
				if (_versionTypeRegex == null)
				{
					_versionTypeRegex = new Regex(@"^(([0-9]+)(\.([0-9]+))?(\.([0-9]+))?(\-([A-za-z0-9\+\.]+))?)$");
				}
				return _versionTypeRegex;
			}
			set
			{
				_versionTypeRegex = value;
			}
		}

		/// <summary>
		/// Checks whether the value satisfies the facets of the version type.
		/// </summary>
		public static bool CheckVersionTypeFacets(System.String value)
		{
			// if disabled - return true
			if (DomainClassUtilities.DisableFacetChecking)
				return true;

			// if it is null or not a string - return true, this means ...xsi.nil == true
			if (value == null)
				return true;

			// regex check
			if (VersionTypeRegex.Match(value).ToString() != value)
				return false;

			return true;
		}

		/// <summary>Convert a float to a string</summary>
		/// <param name="item">item to convert</param>
		public static string Float32ToString(float item)
		{
			// If value is NaN, +Infinity or -Infinity, use XmlConvert to return NaN, INF, -INF
			if (System.Single.IsNaN(item) || System.Single.IsPositiveInfinity(item) || System.Single.IsNegativeInfinity(item))
				return System.Xml.XmlConvert.ToString(item);

			// first convert to 5 sig figs, this will be correct most of the time
			string trial = String.Format(DomainClassHelpers.numberFormatInfo, "{0:g5}", item);
			// Parsing the 5-digit text back shows whether it round-trips; item is finite here, so
			// the ratio below is NaN only for zero, which then falls through to g10.
			System.Single parsedTrial = System.Single.Parse(trial, DomainClassHelpers.numberFormatInfo);

			// about 99.9% of all floats will be correct at this point
			if (System.Math.Abs(1 - (parsedTrial / item)) <= DomainClassHelpers.float32Epsilon * 2)
				return trial;
			// ok, we have a special number, that requires more significant digits to convert correctly
			else return String.Format(DomainClassHelpers.numberFormatInfo, "{0:g10}", item);
		}

		/// <summary>Convert a double to a string</summary>
		/// <param name="item">item to convert</param>
		public static string Float64ToString(double item)
		{
			// If value is NaN, +Infinity or -Infinity, use XmlConvert to return NaN, INF, -INF
			if (System.Double.IsNaN(item) || System.Double.IsPositiveInfinity(item) || System.Double.IsNegativeInfinity(item))
				return System.Xml.XmlConvert.ToString(item);

			// first convert to 5 sig figs, this will be correct most of the time
			string trial = String.Format(DomainClassHelpers.numberFormatInfo, "{0:g5}", item);
			// A zero item makes the ratio 0/0, the test fails, and zero is written with the g18
			// form.
			double parsedTrial = System.Double.Parse(trial, DomainClassHelpers.numberFormatInfo);

			// about 99.9% of all doubles will be correct at this point
			if (System.Math.Abs(1 - (parsedTrial / item)) <= DomainClassHelpers.float64Epsilon * 2)
				return trial;
			// ok, we have a special number, that requires all 18 significant digits to convert correctly
			else return String.Format(DomainClassHelpers.numberFormatInfo, "{0:g18}", item);
		}
		#endregion
	}
}
