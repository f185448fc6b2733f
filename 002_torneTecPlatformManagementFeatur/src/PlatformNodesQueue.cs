using System.Collections.Generic;
using System.Linq;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Holds at most one pending request per platform node group; insertion order is not
    /// guaranteed, so Dequeue may return requests in any order.
    /// </summary>
    internal sealed class PlatformNodesQueue
    {
        public const string ACTION_ADD = "add";

        public const string ACTION_REMOVE = "remove";

        /// <summary>
        /// HashSet to avoid duplicated queue elements.
        /// </summary>
        private HashSet<QueueElement> platformNodeQueue = new HashSet<QueueElement>();

        /// <summary>
        /// Enqueue new element in the queue. If an "add" and a "remove" from the same node in a row are enqueued,
        /// the enqueuing is canceled and the element already queued is removed from the queue.
        /// </summary>
        public void Enqueue(QueueElement element)
        {
            if (element == null)
            {
                return;
            }

            // Matches by reference equality on the nodes object, so two equal but distinct
            // instances count as different groups.
            QueueElement sameElement = platformNodeQueue.FirstOrDefault(x => x.PlatformNodes == element.PlatformNodes);

            if (sameElement == null)
            {
                platformNodeQueue.Add(element);
            }
            else
            {
                // Opposite actions cancel each other out; a repeated identical action, or any
                // unknown action string, is silently dropped.
                if (element.Action == ACTION_ADD && sameElement.Action == ACTION_REMOVE ||
                    element.Action == ACTION_REMOVE && sameElement.Action == ACTION_ADD)
                {
                    platformNodeQueue.Remove(sameElement);
                }
            }
        }

        public QueueElement Dequeue()
        {
            QueueElement next = null;

            if (platformNodeQueue.Any())
            {
                // Takes whichever element the set enumerates first.
                QueueElement firstElement = platformNodeQueue.ElementAt(0);

                if (platformNodeQueue.Remove(firstElement))
                {
                    next = firstElement;
                }
            }

            // Returns null when the queue is empty.
            return next;
        }

        public void Clear()
        {
            platformNodeQueue.Clear();
        }
    }
}
