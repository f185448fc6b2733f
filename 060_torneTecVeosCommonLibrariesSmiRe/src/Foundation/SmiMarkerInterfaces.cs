namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	using System;

	/// <summary>
	/// An SMI domain object that reads and writes itself as XML.
	/// </summary>
	public interface ISmiObject : ISmiObjectBase, IXmlFormat, IComparable
	{
	}

	/// <summary>
	/// Marks the root element of an SMI document (SimulationModelMetaInformation).
	/// </summary>
	public interface ISmiRootElement : ISmiObject
	{
	}
}
