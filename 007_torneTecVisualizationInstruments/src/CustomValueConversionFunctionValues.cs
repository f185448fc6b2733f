/*
 * Converts a two-dimensional table of function values one element at a time, using the scalar
 * conversion of the base class. Both directions work the same way. The table comes from
 * ValueStoreAccessor, looked up by the variable manager's identifier and the given value. Each
 * element is then replaced in place with the base class result. A null input, a manager that is
 * not a VariableManagerTableEditor, or an InvalidCastException all yield null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

using torneTec.Common;
using torneTec.Visualization.Automation;


namespace torneTec.Visualization.Instruments.TableEditor
{
	[Serializable, ComVisible(true), ComDefaultInterface(typeof(torneTec.Visualization.Automation.IViCustomValueConversion))]
	[ClassInterface(ClassInterfaceType.None)]
	public class CustomValueConversionFunctionValues : CustomValueConversion
	{
		#region Constructors

		/// <summary>
		/// The manager is handed to the base class, and the private VariableManager property reads
		/// it back from there.
		/// </summary>
		public CustomValueConversionFunctionValues(VariableManagerFunctionValuess variableManager)
			: base(variableManager)
		{
		}

		/// <summary>
		/// Deserialization constructor; all restored state is handled by the base class.
		/// </summary>
		protected CustomValueConversionFunctionValues(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Casts the base manager with 'as', so any other manager type gives null, and both
		/// calculation methods then return null.
		/// </summary>
		private VariableManagerTableEditor VariableManager
		{
			get
			{
				return base.VariableManager as VariableManagerTableEditor;
			}
		}

		#endregion

		#region Methods

		public override object CalculateConvertedValue(object sourceValue)
		{
			if (sourceValue != null)
			{
				// An InvalidCastException raised by the lookup or by an element conversion is
				// swallowed, and control falls through to the final return null.
				try
				{
					VariableManagerTableEditor variableManager = VariableManager;
					if (variableManager != null)
					{
						// Fetches the whole table for this manager and value; the conversion below
						// overwrites this array rather than copying it.
						double[,] convertedValue = ValueStoreAccessor.GetFunctionValues(variableManager.Identifier,
						                                                                sourceValue);
						if (convertedValue != null)
						{
							// Converts each cell in place, so a 2 by 3 table makes six calls to
							// the base conversion and the fetched array itself is returned.
							for (int xindex = 0; xindex < convertedValue.GetLength(0); xindex++)
							{
								for (int yindex = 0; yindex < convertedValue.GetLength(1); yindex++)
								{
									convertedValue[xindex, yindex] = base.CalculateConvertedValue(convertedValue[xindex, yindex]);
								}
							}
						}
						// Returns null as well when the store supplied no table.
						return convertedValue;
					}
				}
				catch (InvalidCastException)
				{
				}
			}
			return null;
		}

		public override object CalculateSourceValue(object convertedValue)
		{
			if (convertedValue != null)
			{
				try
				{
					VariableManagerTableEditor variableManager = VariableManager;
					if (variableManager != null)
					{
						// Fetches the table through the same accessor call as the forward
						// direction, then maps each element back through the base source
						// conversion.
						double[,] sourceValue = ValueStoreAccessor.GetFunctionValues(variableManager.Identifier, convertedValue);
						if (sourceValue != null)
						{
							for (int xindex = 0; xindex < sourceValue.GetLength(0); xindex++)
							{
								for (int yindex = 0; yindex < sourceValue.GetLength(1); yindex++)
								{
									sourceValue[xindex, yindex] = base.CalculateSourceValue(sourceValue[xindex, yindex]);
								}
							}
						}
						return sourceValue;
					}
				}
				catch (InvalidCastException)
				{
				}
			}
			return null;
		}

		/// <summary>
		/// Writes version 1 under its own key after the base class data.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("CustomValueConversionAxis_Version", 1);
		}

		#endregion
	}
}
