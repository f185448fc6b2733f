namespace torneTec.Veos.Common.Libraries.SmiReader
{
	/// <summary>
	/// One variable of a model port; the defaults stand for an unscaled float64 scalar.
	/// </summary>
	public class SmiParsePort
	{
		public SmiParsePort()
		{
			this.Name = string.Empty;
			this.SymbolName = string.Empty;
			this.IsPointer = false;
			this.BaseType = SmiBaseType.float64;
			this.ArrayWidth = null;
			this.Lsb = 1;
			this.Offset = 0;
		}

		#region external properties

		public string Name
		{
			get;
			set;
		}
		public string Description
		{
			get;
			set;
		}
		public string SymbolName
		{
			get;
			set;
		}

		public bool IsPointer
		{
			get;
			set;
		}
		public SmiBaseType BaseType
		{
			get;
			set;
		}
		public SmiPortDirection Direction
		{
			get;
			set;
		}
		public int? ArrayWidth
		{
			get;
			set;
		}

		/// <summary>
		/// The combination of Lsb and Offset builds the function to compute a valid values.
		/// Value = Input * Lsb + Offset.
		/// (Lsb describes the slope of the function, Offset describes the functions height.)
		/// </summary>
		public double Lsb
		{
			get;
			set;
		}

		/// <summary>
		/// The offset is the value of the analog base type used if the corresponding binary value is 0.
		/// </summary>
		public double Offset
		{
			get;
			set;
		}


		public double? Min
		{
			get;
			set;
		}
		public double? Max
		{
			get;
			set;
		}

		#endregion

		#region internal function

		/// <summary>
		/// Converts the raw limits through Value = Raw * Lsb + Offset and clamps them to the base
		/// type. For example, with raw Min 10, Lsb 0.5 and Offset 2, Min becomes 7. A value that is
		/// missing or out of range becomes the type limit; nothing checks that Min stays at or
		/// below Max.
		/// </summary>
		internal void RecalculateMinAndMax()
		{
			double baseTypeMin, baseTypeMax;

			// get min and max by type to fit min and max inside these borders
			GetTypeRange(this.BaseType, out baseTypeMin, out baseTypeMax);

			// compute real min and max
			if (this.Min != null)
			{
				this.Min = this.Min * this.Lsb + this.Offset;
			}

			// check min and max borders
			if (this.Min == null || this.Min < baseTypeMin || this.Min > baseTypeMax)
			{
				this.Min = baseTypeMin;
			}

			// compute real min and max
			if (this.Max != null)
			{
				this.Max = this.Max * this.Lsb + this.Offset;
			}

			//check min and max borders
			if (this.Max == null || this.Max < baseTypeMin || this.Max > baseTypeMax)
			{
				this.Max = baseTypeMax;
			}
			
		}

		private static void GetTypeRange(SmiBaseType baseType, out double min, out double max)
		{
			min = 0;
			max = 0;

			switch (baseType)
			{
				case SmiBaseType.boolean:
					min = 0;
					max = 1;
					break;
				case SmiBaseType.float32:
					min = float.MinValue;
					max = float.MaxValue;
					break;
				case SmiBaseType.float64:
					// Slightly inside double's limits rather than double.MinValue and
					// double.MaxValue.
					min = -1.7e+308;
					max = 1.7e+308;
					break;
				case SmiBaseType.sint16:
					min = short.MinValue;
					max = short.MaxValue;
					break;
				case SmiBaseType.sint32:
					min = int.MinValue;
					max = int.MaxValue;
					break;
				case SmiBaseType.sint8:
					min = sbyte.MinValue;
					max = sbyte.MaxValue;
					break;
				case SmiBaseType.uint16:
					min = ushort.MinValue;
					max = ushort.MaxValue;
					break;
				case SmiBaseType.uint32:
					min = uint.MinValue;
					max = uint.MaxValue;
					break;
				case SmiBaseType.uint8:
					min = byte.MinValue;
					max = byte.MaxValue;
					break;
			}
		}

		#endregion
	}
}
