using System.Collections.Generic;

namespace torneTec.Common.AddressOffsetCalculator
{
    /// <summary>
    /// One element of a memory layout: a scalar, an array of scalars or a structure with children.
    /// <see cref="AddressOffsetCalculator.CalculateOffsets"/> sets <see cref="Offset"/> and <see cref="Size"/>.
    /// </summary>
    public class Element
    {
        /// <summary>
        /// Creates an element.
        /// </summary>
        /// <param name="dataType">The data type of one item.</param>
        /// <param name="arraySize">Number of items (1 for a scalar).</param>
        /// <param name="occurrence">Occurrence of the element as the caller numbers it; -1 when it is not numbered.</param>
        public Element(DataType dataType, uint arraySize = 1, int occurrence = 0)
        {
            DataType = dataType;
            ArraySize = arraySize;
            Occurrence = occurrence;
        }

        public DataType DataType { get; }

        /// <summary>
        /// Number of items of the element; a structure with an array size greater than 1 is an array of structures.
        /// </summary>
        public uint ArraySize { get; set; }

        public int Occurrence { get; }

        /// <summary>
        /// Offset in bytes from the start of the parent structure.
        /// </summary>
        public uint Offset { get; internal set; }

        /// <summary>
        /// Size in bytes of the whole element (all items, with padding).
        /// </summary>
        public uint Size { get; internal set; }

        /// <summary>
        /// Alignment in bytes of the element.
        /// </summary>
        public uint Alignment { get; internal set; } = 1;

        public IReadOnlyList<Element> Children => children;

        public void AddChild(Element child)
        {
            children.Add(child);
        }

        private readonly List<Element> children = new();
    }
}
