using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.Collections
{
	/// <summary>
	/// The heap operations of PriorityQueueHeap: insert (Push), extract the minimum (Pop) and
	/// re-establish the order after an element has changed (Update).
	/// </summary>
	public partial class PriorityQueueHeap<T>
	{
		/// <summary>
		/// Inserts an element and bubbles it up to its place.
		/// </summary>
		/// <returns>The index the element ends up at.</returns>
		public uint Push(T element)
		{
			lock (lockObject)
			{
				if (count >= capacity)
				{
					throw new PriorityQueueOverflowException("\nPriorityQueue.Push: FATAL ERROR --- Queue overflow\n");
				}
				heap[count] = element;
				count++;
				return BubbleUp(count - 1);
			}
		}

		/// <summary>
		/// Removes and returns the minimum element; the last element takes the root's place and
		/// bubbles down.
		/// </summary>
		public T Pop()
		{
			lock (lockObject)
			{
				if (count == 0)
				{
					throw new PriorityQueueUnderflowException("\nPriorityQueue.Pop: FATAL ERROR --- Queue underflow\n");
				}
				T minimum = heap[0];
				count--;
				heap[0] = heap[count];
				heap[count] = default(T);
				BubbleDown(0);
				return minimum;
			}
		}

		/// <summary>
		/// Moves the element at the index up or down until the heap order holds again.
		/// </summary>
		public void Update(uint index)
		{
			lock (lockObject)
			{
				if (BubbleUp(index) == index)
				{
					BubbleDown(index);
				}
			}
		}

		private uint BubbleUp(uint index)
		{
			while (index > 0)
			{
				uint parent = (index - 1) / 2;
				if (heap[index].CompareTo(heap[parent]) >= 0)
				{
					break;
				}
				Swap(index, parent);
				index = parent;
			}
			return index;
		}

		private void BubbleDown(uint index)
		{
			while (true)
			{
				uint smallest = index;
				uint left = 2 * index + 1;
				uint right = left + 1;
				if (left < count && heap[left].CompareTo(heap[smallest]) < 0)
				{
					smallest = left;
				}
				if (right < count && heap[right].CompareTo(heap[smallest]) < 0)
				{
					smallest = right;
				}
				if (smallest == index)
				{
					return;
				}
				Swap(index, smallest);
				index = smallest;
			}
		}

		private void Swap(uint a, uint b)
		{
			T temp = heap[a];
			heap[a] = heap[b];
			heap[b] = temp;
		}
	}
}
