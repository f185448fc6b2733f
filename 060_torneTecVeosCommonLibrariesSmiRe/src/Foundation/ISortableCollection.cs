/*
 * Contract for collections whose items can be sorted by a single call.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	public interface ISortableCollection
	{
		void Sort();
	}
}
