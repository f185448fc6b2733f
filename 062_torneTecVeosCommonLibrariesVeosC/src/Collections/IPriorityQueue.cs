using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.Collections
{
	/// <summary>
	/// Represents a priority queue. 
	/// </summary>
	/// <typeparam name="T">Type of the queue</typeparam>
	public interface IPriorityQueue<T> where T : System.IComparable<T>
	{
		/// <summary>
		/// Returns the number of items in the priority queue.
		/// </summary>
		/// <value>The count.</value>
		UInt32 Count { get; }

		/// <summary>
		/// Gets the item at a given index.
		/// </summary>
		/// <param name="index">The index of the element to get (0 &lt;= <paramref name="index"/> &lt; <see cref="Count"/>).</param>
		/// <returns>The element.</returns>
		T this[UInt32 index] { get; set; }

		/// <summary>
		/// Pushes an element in the queue and return the index.
		/// </summary>
		/// <param name="element">The element.</param>
		/// <returns>The index of the inserted element.</returns>
		UInt32 Push(T element);

		/// <summary>
		/// Pops the highest prioritized element of the queue (removes it automatically from the queue).
		/// </summary>
		/// <returns>highest prioritized element of the queue</returns>
		T Pop();

		/// <summary>
		/// Gets the highest prioritized element of the queue (w/o removing).
		/// </summary>
		/// <returns>highest prioritized element of the queue</returns>
		T Peek();

		/// <summary>
		/// Updates the element identified by its index and moves it up or down depending on its priority.
		/// </summary>
		/// <param name="index">The index of the element to update.</param>
		void Update(UInt32 index);

		/// <summary>
		/// Clears this instance.
		/// </summary>
		void Clear();
	}
}
