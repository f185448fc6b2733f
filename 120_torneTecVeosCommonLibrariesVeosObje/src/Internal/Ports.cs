/*
 * Models VPU ports and the connections between their data elements. A scalar port always owns
 * exactly one element with index 0, while a vectorial port grows or shrinks its element list
 * through ArraySize. A connection holds one entry per source element. Connecting it to a
 * destination port pairs destination elements with source elements by position, so both sides must
 * have the same element count. VpuPortConnection.Elements turns any port into its list of data
 * elements, both here and when the system creates connections.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal abstract class VpuPortBase : VeosObject, IVpuPortBase
    {
        protected VpuPortBase(Guid id, IVpu owner) : base(id)
        {
            Owner = owner;
        }

        public IVpu Owner { get; }

        public VpuPortDirection Direction { get; set; }

        public uint AccessIndex { get; set; }

        public VpuPortTransmissionFunction TransmissionFunction { get; set; }

        public string Unit { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public string Origin { get; set; } = string.Empty;
    }

    internal class VpuPortDataElement : IVpuPortDataElement
    {
        internal VpuPortDataElement(IVpuPortBase owner, uint elementIndex)
        {
            Owner = owner;
            ElementIndex = elementIndex;
        }

        public IVpuPortBase Owner { get; }

        public uint ElementIndex { get; }

        public double InitialValue { get; set; }
    }

    internal class ScalarVpuPort : VpuPortBase, IScalarVpuPort
    {
        internal ScalarVpuPort(Guid id, IVpu owner) : base(id, owner)
        {
            // The single element is created once, and its index is fixed at 0.
            Element = new VpuPortDataElement(this, 0);
        }

        public IVpuPortDataElement Element { get; }
    }

    internal class VectorialVpuPort : VpuPortBase, IVectorialVpuPort
    {
        private readonly List<IVpuPortDataElement> elements = new List<IVpuPortDataElement>();

        internal VectorialVpuPort(Guid id, IVpu owner) : base(id, owner)
        {
        }

        /// <summary>
        /// Setting trims from the end or appends new elements numbered by position, so indices stay
        /// 0 to ArraySize-1. For example, going from 3 to 5 adds elements 3 and 4. Going back to 2
        /// drops 4, 3 and 2, while elements 0 and 1 keep their InitialValue.
        /// </summary>
        public uint ArraySize
        {
            get { return (uint)elements.Count; }
            set
            {
                while (elements.Count > value)
                {
                    elements.RemoveAt(elements.Count - 1);
                }
                while (elements.Count < value)
                {
                    elements.Add(new VpuPortDataElement(this, (uint)elements.Count));
                }
            }
        }

        /// <summary>
        /// Each call returns a new wrapper over the live list, so a wrapper already held shows
        /// later ArraySize changes.
        /// </summary>
        public IVpuPortDataElementList Elements => new ElementList(elements);

        private class ElementList : IVpuPortDataElementList
        {
            private readonly List<IVpuPortDataElement> items;

            internal ElementList(List<IVpuPortDataElement> items)
            {
                this.items = items;
            }

            public int Count => items.Count;

            /// <summary>
            /// The uint index is cast to int, and an index at or beyond Count throws
            /// ArgumentOutOfRangeException from the list.
            /// </summary>
            public IVpuPortDataElement this[uint index] => items[(int)index];

            public IEnumerator<IVpuPortDataElement> GetEnumerator() => items.GetEnumerator();

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();
        }
    }

    internal class VpuPortConnectionElement : IVpuPortConnectionElement
    {
        /// <summary>
        /// Kept internal so VpuPortConnection can append destinations, while callers see the list
        /// only as an IEnumerable through Destinations.
        /// </summary>
        internal readonly List<IVpuPortDataElement> DestinationList = new List<IVpuPortDataElement>();

        internal VpuPortConnectionElement(IVpuPortDataElement source)
        {
            Source = source;
        }

        public IVpuPortDataElement Source { get; }

        public IEnumerable<IVpuPortDataElement> Destinations => DestinationList;
    }

    /// <summary>
    /// A connection from a whole port (one element per port element) or from one element of a
    /// vectorial port. A whole-port source feeds the elements of a whole destination port in order.
    /// </summary>
    internal class VpuPortConnection : IVpuPortConnection
    {
        private readonly List<VpuPortConnectionElement> sourceElements;

        internal VpuPortConnection(IEnumerable<IVpuPortDataElement> sources)
        {
            // Each source element gets its own connection element, kept in source order, so index
            // i later pairs with destination element i.
            sourceElements = sources.Select(s => new VpuPortConnectionElement(s)).ToList();
        }

        public IEnumerable<IVpuPortConnectionElement> SourceElements => sourceElements;

        public void ConnectToVpuPort(IVpuPortBase destinationPort)
        {
            // Example: a vectorial source of 3 elements connected to a scalar port throws, because
            // 1 differs from 3. Connected to a vectorial port of 3 elements, source element 0
            // feeds destination element 0, and so on.
            IList<IVpuPortDataElement> destinations = Elements(destinationPort);
            if (destinations.Count != sourceElements.Count)
            {
                throw new ArgumentException($"Port {destinationPort.Name} has {destinations.Count} elements, the source {sourceElements.Count}.");
            }
            // Repeated calls fan one source out to several ports, each call appending to the same
            // destination lists.
            for (int i = 0; i < destinations.Count; i++)
            {
                sourceElements[i].DestinationList.Add(destinations[i]);
            }
        }

        public void ConnectToVpuPort(IVectorialVpuPort destinationPort, uint index)
        {
            // Only a connection built from one element qualifies, meaning a scalar source or a
            // single element of a vectorial port. The index is not range-checked here, so an
            // out-of-range index throws from the element list.
            if (sourceElements.Count != 1)
            {
                throw new ArgumentException("Only a connection from a single element can feed a single element.");
            }
            sourceElements[0].DestinationList.Add(destinationPort.Elements[index]);
        }

        internal static IList<IVpuPortDataElement> Elements(IVpuPortBase port)
        {
            var scalar = port as IScalarVpuPort;
            // Any port that is not scalar is cast to IVectorialVpuPort, so a port of another kind
            // throws InvalidCastException. The vectorial elements are copied into a new list.
            return scalar != null ? new[] { scalar.Element } : ((IVectorialVpuPort)port).Elements.ToList();
        }
    }
}
