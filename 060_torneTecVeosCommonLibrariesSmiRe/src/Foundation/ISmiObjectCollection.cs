/*
 * Indexed, enumerable contract for collections of SMI nodes. The collection is itself a node, so
 * it has parent, root and visitor support, and its lookup and removal methods accept any node
 * rather than only TT.
 */
namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
	using System.Collections;

	public interface ISmiObjectCollection<TT> : ISmiObjectBase, IEnumerable where TT : ISmiObjectBase
	{
		int Count{get;}
		TT this[int index]{get;set;}
		void Clear();
		bool Contains(ISmiObjectBase item);
		int IndexOf(ISmiObjectBase item);
		bool Remove(ISmiObjectBase item);
		void RemoveAt(int index);
	}
}
