using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.Collections
{
	/// <summary>
	/// PriorityQueueHeap is an implementation of a "IPriorityQueue" of elements of type T.
	/// Elements of type T must implement the "IComparable<T>" interface.
	/// 
	/// The PriorityQueueHeap is implemented as a partial-order heap, such that the root element of the heap
	/// is always the minimum of all elements of the heap. This minimum-element can be accessed by the peek-function.
	/// The minimum element can be deleted by the extract-function. The heap-order is re-established by the bubble-up-operation,
	/// which needs at most log(n) time, where n is the total number of elements in the heap.
	/// </summary>
	public partial class PriorityQueueHeap<T> : IPriorityQueue<T> where T : IComparable<T>
	{
		/// <summary>
		/// An array implementing the partial-order heap.
		/// </summary>
		private T[] heap;

		/// <summary>
		/// The capacity is used to check for heap overflow condition.
		/// </summary>
		private uint capacity;

		/// <summary>
		/// The count is used to check for heap underflow condition.
		/// </summary>
		private uint count;

		/// <summary>
		/// An object for execlusive lock, to guarantee thread safety when access the underlying container.
		/// </summary>
		private object lockObject = new object();

		/// <summary>
		/// Constructor of the PriorityQueueHeap, creates an empty PriorityQueue by taking the required array as parameter
		/// and initializing count.
		/// </summary>
		/// <param name="cap">
		/// Maximum size of heap, that is, capacity of heap.
		/// </param>
		public PriorityQueueHeap(uint cap)
		{
			// The capacity fixes the array size. Nothing in this file checks it against count.
			capacity = cap;
			count = 0;
			heap = new T[cap];
		}

		public uint Count
		{
			get
			{ return count; }
		}

		/// <summary>
		/// Index-Operator, allows to use the container like an array.
		/// </summary>
		/// <param name="index">
		/// The element at index of the underlying array.
		/// </param>
		public T this[uint index]
		{
			get
			{
				// Reads take no lock and go straight to the array. An index at or past the
				// capacity throws from the array access.
				return heap[index];
			}
			set
			{
				// The write and the following Update run under the same lock, so another locked
				// operation never sees the new value before Update has run.
				lock (lockObject)
				{
					heap[index] = value;
					Update(index);
				}
			}
		}

		/// <summary>
		/// Peek returns the minimum element from the partial-order heap.
		/// </summary>
		/// <returns>
		/// Minimum element from the heap.
		/// </returns>
		public T Peek()
		{
			// An empty queue throws instead of returning heap[0], which may still hold an element
			// from before a Clear.
			if (count == 0)
			{
				throw new PriorityQueueUnderflowException("\nPriorityQueue.Peek: FATAL ERROR --- Queue underflow\n");
			}
			return heap[0];
		}

		/// <summary>
		/// Clears the queue, i.e. removes all elements. 
		/// </summary>
		public void Clear()
		{
			lock (lockObject)
			{
				// Only the count is reset. The array keeps its slots, and its length stays equal
				// to the capacity.
				count = 0;
			}
		}
	}
}
