using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// An array: <c>typedef array Name type[d1][d2]...</c>, or <c>type[d1]...</c> written in place.
    /// </summary>
    public class TrcArrayTypedef : TrcTypedef
    {
        public TrcArrayTypedef(string name, TrcType elementType, IReadOnlyList<int> dimensions) : base(name)
        {
            ElementType = elementType;
            Dimensions = dimensions;
        }

        public TrcType ElementType { get; }

        public IReadOnlyList<int> Dimensions { get; }

        /// <summary>
        /// Size of all elements, from the element size and the dimensions.
        /// </summary>
        public override ulong SizeInBytes => Dimensions.Aggregate(ElementType.SizeInBytes, (size, dimension) => size * (ulong)dimension);

        /// <summary>
        /// The element type and dimensions as written in place, e.g. <c>uint(8)[2][3]</c>.
        /// </summary>
        internal string Declaration => ElementType + string.Concat(Dimensions.Select(d => $"[{d}]"));

        public override string ToString() => Name ?? Declaration;
    }
}
