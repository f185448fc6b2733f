/*
 * Visitor contract that tracks a current and a maximum depth and visits items of any type.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	public interface IVisitor
	{
		int CurrentLevel{get;set;}
		int MaxLevel{get;set;}
		void Visit<TT>(TT item);
	}
}
