/*
 * Base data types and port directions of parsed ports; InOut arises only when SmiParser merges a
 * symbol seen in both directions.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader
{
	public enum SmiBaseType
	{
		float64,
		float32,
		uint8,
		sint8,
		uint16,
		sint16,
		uint32,
		sint32,
		boolean
	}

	public enum SmiPortDirection
	{
		In,
		Out,
		InOut
	}
}
