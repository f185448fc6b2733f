/*
 * Holds one timing event: the names of its outputs and update functions plus its sample time and
 * offset. New instances start with empty names and zero times.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	public class SmiParseTimingEvent
	{
		public SmiParseTimingEvent()
		{
			this.OutputsFunction = string.Empty;
			this.UpdateFunction = string.Empty;
			this.SampleTime = 0d;
			this.Offset = 0d;
		}

		public string OutputsFunction
		{
			get;
			set;
		}
		public string UpdateFunction
		{
			get;
			set;
		}
		public double SampleTime
		{
			get;
			set;
		}
		public double Offset
		{
			get;
			set;
		}
	}
}
