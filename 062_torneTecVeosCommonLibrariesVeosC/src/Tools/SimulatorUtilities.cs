/*
 * Provides static helpers used across the simulator core: filtering an argument list by type,
 * XPath lookup with a debug trace, dotted-name joining, hex formatting of bytes, base-type bit
 * widths, and culture-fixed number parsing. The helpers keep no state and do not depend on each
 * other except where the hex formatter uses the byte helper.
 */
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosTypes;
using System;
using System.Globalization;
using System.Xml;

namespace torneTec.Veos.Common.Libraries.VeosCore.Tools
{
    public class SimulatorUtilities
    {
        /// <summary>
        /// Returns the elements of type T contained in the provided array
        /// </summary>
        /// <typeparam name="T">Type to filter for</typeparam>
        public static T[] Contains<T>(params object[] @params)
        {
            // The array grows by one for each match, keeping the argument order. For example,
            // Contains<string>(1, "a", null, "b") gives ["a", "b"], because a null argument never
            // passes the "is T" test.
            T[] filteredArray = new T[0];
            foreach (var param in @params)
            {
                if (param is T)
                {
                    Array.Resize(ref filteredArray, filteredArray.Length + 1);
                    filteredArray[filteredArray.Length - 1] = (T)(param);
                }
            }
            return filteredArray;
        }

        public static XmlNode FindNodeD(XmlNode startNode, string xpath)
        {
            XmlNode node = null;

            node = startNode.SelectSingleNode(xpath);

            // A missing node is only traced at debug level, and null is still returned, so callers
            // must check for it.
            if (node == null)
            {
                SimulatorOutput.WriteLine("SimulatorBase", "XML VPU configuration node " + xpath + " not found!", OutputMode.Debug);
            }
            return node;
        }

        /// <exception cref="SimulatorBaseException">Index mismatch in ConcatFieldName!</exception>
        public static String ConcatFieldName(String[] strs)
        {
            // An empty array gives stopIndex -1, which fails the range check and throws.
            return ConcatFieldName(strs, 0, strs.Length - 1);
        }

        /// <exception cref="SimulatorBaseException">Index mismatch in ConcatFieldName!</exception>
        public static String ConcatFieldName(String[] strs, int startIndex, int stopIndex)
        {
            String result = null;

            // The range is inclusive at both ends. For example, {"a","b","c"} with 1 and 2 gives
            // "b.c", and equal indices return that single element without a dot.
            if ((startIndex >= 0) && (stopIndex < strs.Length) && (startIndex <= stopIndex))
            {
                for (int idx = startIndex; idx <= stopIndex; idx++)
                {
                    result += strs[idx];
                    if (idx < stopIndex)
                    {
                        result += ".";
                    }
                }
            }
            else
            {
                throw new SimulatorBaseException("Index mismatch in ConcatFieldName!");
            }

            return result;
        }

        private static String Byte2String(byte value)
        {
            // Base-16 output is lowercase and unpadded, so 10 becomes "a" and is padded to "0a"
            // below.
            String result = Convert.ToString(value, 16);
            if (result.Length < 2)
            {
                result = "0" + result;
            }
            return result;
        }

        /// <summary>
        /// The bytes are joined with single spaces. For example, {1, 255} gives "01 ff", and an
        /// empty array gives an empty string.
        /// </summary>
        public static String ByteArray2String(byte[] array)
        {
            String result = "";
            for (int idx = 0; idx < array.Length; idx++)
            {
                if (idx == 0)
                {
                    result = Byte2String(array[idx]);
                }
                else
                {
                    result += " " + Byte2String(array[idx]);
                }
            }
            return result;
        }

		/// <summary>
		/// Returns a width in bits, not bytes: BoolType counts as 1, and any type not listed,
		/// including ones added to the enum later, gives 0.
		/// </summary>
		public static byte CalculateBaseTypeSize(BaseType baseType)
		{
			byte value;
			switch (baseType)
			{
				case BaseType.BoolType:
					value = 1;
					break;
				case BaseType.Int64Type:
					value = 64;
					break;
				case BaseType.Int32Type:
					value = 32;
					break;
				case BaseType.Int16Type:
					value = 16;
					break;
				case BaseType.Int8Type:
					value = 8;
					break;
				case BaseType.UInt64Type:
					value = 64;
					break;
				case BaseType.UInt32Type:
					value = 32;
					break;
				case BaseType.UInt16Type:
					value = 16;
					break;
				case BaseType.UInt8Type:
					value = 8;
					break;
				case BaseType.SingleType:
				    value = 32;
				    break;
				case BaseType.DoubleType:
				    value = 64;
				    break;
				default:
					value = 0;
					break;
			}

			return value;
		}

        public static double ConvertToDouble(string stringToConvert)
        {
            // Parses with en-US rules whatever the current culture. For example, "1.5" gives 1.5,
            // and because the comma is a group separator "1,5" gives 15. A null string gives 0.
            return Convert.ToDouble(stringToConvert, CultureInfo.GetCultureInfo("en-US").NumberFormat);
        }

        public static uint ConvertToUInt32(string stringToConvert)
        {
            // Uses en-US integer rules. A null string gives 0, while a negative number or a value
            // above 4294967295 throws OverflowException.
            return Convert.ToUInt32(stringToConvert, CultureInfo.GetCultureInfo("en-US").NumberFormat);
        }
    }
}
