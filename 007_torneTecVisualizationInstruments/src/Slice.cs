/*
 * Presents one two-dimensional x-by-y slice, chosen by index, of the data container's flat
 * function-value arrays. There are six views: address, source value, value, work page value,
 * reference page value and reference page source value. Each view is built lazily. Its flag starts
 * true, the getter rebuilds when the flag is set, and the rebuild clears it. Callers must set a
 * flag back to true whenever the full data or the axis point counts change, or the getter keeps
 * returning the stale copy. A rebuild allocates a LengthX by LengthY array, maps each (x, y)
 * through GetIndex to a row of the full array, and copies column 0 of that row.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
	public class Slice
	{
		#region Fields

		private readonly DataContainer dataContainer;
		/// <summary>
		/// Position of this slice within the flattened layout; GetIndex uses it as the offset past
		/// the x and y dimensions.
		/// </summary>
		private readonly int index;
		/// <summary>
		/// Cached views; each is replaced with a new array on every rebuild.
		/// </summary>
		private string[,] address;
		private double[,] sourceValue;
		private double[,] value;
		private double[,] workPageValue;
		private double[,] refPageValue;
		private double[,] refPageSourceValue;

		#endregion

		#region Constructors

		public Slice(DataContainer dataContainer, int index)
		{
			this.dataContainer = dataContainer;
			this.index = index;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Public and writable so outside code can force a rebuild; the getter below resets it only
		/// after rebuilding.
		/// </summary>
		public bool AddressUpdateRequired { get; set; } = true;

		public string[,] Address
		{
			get
			{
				if (AddressUpdateRequired)
				{
					UpdateAddress();
				}
				return address;
			}
		}

		public bool RefPageSourceValueUpdateRequired { get; set; } = true;

		public double[,] RefPageSourceValue
		{
			get
			{
				if (RefPageSourceValueUpdateRequired)
				{
					UpdateRefPageSourceValue();
				}
				return refPageSourceValue;
			}
		}

		public bool RefPageValueUpdateRequired { get; set; } = true;

		public double[,] RefPageValue
		{
			get
			{
				if (RefPageValueUpdateRequired)
				{
					UpdateRefPageValue();
				}
				return refPageValue;
			}
		}

		public bool SourceValueUpdateRequired { get; set; } = true;

		public double[,] SourceValue
		{
			get
			{
				if (SourceValueUpdateRequired)
				{
					UpdateSourceValue();
				}
				return sourceValue;
			}
		}

		public bool ValueUpdateRequired { get; set; } = true;

		public double[,] Value
		{
			get
			{
				if (ValueUpdateRequired)
				{
					UpdateValue();
				}
				return value;
			}
		}

		public bool WorkPageValueUpdateRequired { get; set; } = true;

		public double[,] WorkPageValue
		{
			get
			{
				if (WorkPageValueUpdateRequired)
				{
					UpdateWorkPageValue();
				}
				return workPageValue;
			}
		}

		/// <summary>
		/// The full arrays are read from the container each time, so a rebuild always uses the
		/// current data.
		/// </summary>
		private string[,] FullAddress
		{
			get
			{
				return dataContainer.FunctionValues.Address;
			}
		}

		private double[,] FullSourceValue
		{
			get
			{
				return dataContainer.FunctionValues.SourceValue;
			}
		}

		private double[,] FullValue
		{
			get
			{
				return dataContainer.FunctionValues.Value;
			}
		}

		private double[,] FullWorkPageValue
		{
			get
			{
				return dataContainer.FunctionValues.WorkPageValue;
			}
		}

		private double[,] FullRefPageValue
		{
			get
			{
				return dataContainer.FunctionValues.RefPageValue;
			}
		}

		private double[,] FullRefPageSourceValue
		{
			get
			{
				return dataContainer.FunctionValues.RefPageSourceValue;
			}
		}

		/// <summary>
		/// The slice dimensions follow the axes' current point counts, not the size of the full
		/// arrays.
		/// </summary>
		private int LengthX
		{
			get
			{
				return dataContainer.XAxis.CurrentAxisPoints;
			}
		}

		private int LengthY
		{
			get
			{
				return dataContainer.YAxis.CurrentAxisPoints;
			}
		}

		#endregion

		#region  Methods

		/// <summary>
		/// Maps a cell to its row in the full array. Row-oriented data has the slice index varying
		/// fastest: index + x*lengthY*zLength + y*zLength, where zLength is the product of the
		/// z-axis value counts and is 1 with no z axes. Otherwise x varies fastest. Take lengthX 3,
		/// lengthY 4, one z axis of 2 values, index 1 and cell (2,1). The row-oriented form gives
		/// 1+16+2=19. The other form gives 2+3+12=17.
		/// </summary>
		private int GetIndex(int x, int y, int lengthX, int lengthY)
		{
			if (dataContainer.FunctionValues.IsRowOriented)
			{
				int zLength = 1;
				foreach (ZAxis item in dataContainer.ZAxes)
				{
					zLength = zLength * item.Axis.Value.Length;
				}
				return index + (x * lengthY * zLength) + (y * zLength);
			}
			return x + (lengthX * y) + (lengthX * lengthY * index);
		}

		/// <summary>
		/// Rebuilds the address view. Cells stay null when the full array is missing or too short.
		/// </summary>
		private void UpdateAddress()
		{
			address = new string[LengthX, LengthY];
			string[,] fullValue = FullAddress;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						// Guards against a full array with fewer rows than the computed index or
						// with no columns; such cells keep their default.
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							address[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			AddressUpdateRequired = false;
		}

		/// <summary>
		/// Rebuilds the reference page source view. Unreachable cells stay 0, so a missing full
		/// array gives an all-zero slice rather than null.
		/// </summary>
		private void UpdateRefPageSourceValue()
		{
			refPageSourceValue = new double[LengthX, LengthY];
			double[,] fullValue = FullRefPageSourceValue;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							refPageSourceValue[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			RefPageSourceValueUpdateRequired = false;
		}

		/// <summary>
		/// Rebuilds the reference page value view using the same mapping and bounds checks as every
		/// other view.
		/// </summary>
		private void UpdateRefPageValue()
		{
			refPageValue = new double[LengthX, LengthY];
			double[,] fullValue = FullRefPageValue;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							refPageValue[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			RefPageValueUpdateRequired = false;
		}

		/// <summary>
		/// Rebuilds the source value view. Axis lengths are read again for the loop, after the
		/// array was allocated from the same properties.
		/// </summary>
		private void UpdateSourceValue()
		{
			sourceValue = new double[LengthX, LengthY];
			double[,] fullValue = FullSourceValue;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							sourceValue[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			SourceValueUpdateRequired = false;
		}

		/// <summary>
		/// Rebuilds the converted value view from the container's full value array.
		/// </summary>
		private void UpdateValue()
		{
			value = new double[LengthX, LengthY];
			double[,] fullValue = FullValue;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							value[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			// Cleared even when the full array was null, so a later read returns the zero array
			// until the flag is set again.
			ValueUpdateRequired = false;
		}

		/// <summary>
		/// Rebuilds the work page view from the container's full work page array.
		/// </summary>
		private void UpdateWorkPageValue()
		{
			workPageValue = new double[LengthX, LengthY];
			double[,] fullValue = FullWorkPageValue;
			if (fullValue != null)
			{
				int lengthX = LengthX;
				int lengthY = LengthY;
				for (int x = 0; x < lengthX; x++)
				{
					for (int y = 0; y < lengthY; y++)
					{
						int valueIndex = GetIndex(x, y, lengthX, lengthY);
						if ((fullValue.GetLength(0) > valueIndex) && (fullValue.GetLength(1) > 0))
						{
							workPageValue[x, y] = fullValue[valueIndex, 0];
						}
					}
				}
			}
			WorkPageValueUpdateRequired = false;
		}

		#endregion
	}
}
