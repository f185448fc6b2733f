using System;
using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
    #region VDF AUTOSAR_ASAP2_V1.6.0 document structure support

    /// <summary>Class that represents the VDF AUTOSAR_ASAP2_V1.6.0 document structure.</summary>
    /// <design>
    /// Implements the AUTOSAR_ASAP2_V1.6.0 document structure.
    /// </design>
    internal sealed class VDFAsap2DocumentFormatter : VDFDocumentFormatter
    {
        /// <summary>Marks a section-comment line.</summary>
        internal readonly char sectionCommentToken = '*';

        /// <summary>Fixed length of a section-comment line.</summary>
        internal readonly int sectionCommentLength = 76;

        /// <summary>Format string of embedded comments.</summary>
        internal readonly string commentFormat = "/* {0} */";

        /// <summary>Format string of embedded string literals.</summary>
        internal readonly string stringLiteralFormat = "\"{0}\"";

        /// <summary>Format string of bare attributes.</summary>
        internal readonly string attributeFormat = "{0}";

        /// <summary>Format string of annotated attributes.</summary>
        internal readonly string annotatedAttributeFormat = "{0,-35} {1}";

        /// <summary>Format string of annotated attributes with closing annotation.</summary>
        internal readonly string annotatedAttributeFormat2 = "{0,-35} {1} {2}";

        /// <summary>Format string of keyword attributes.</summary>
        internal readonly string keyWordAttributeFormat = "{0,-35} {1}";

        /// <summary>Format string of annotated variable addresses.</summary>
        internal readonly string annotatedAddressFormat = "{0,-35} {1} /* @MemoryAddress@{2}{3}@ */";

        /// <summary>Format string of annotated variable addresses using a keyword.</summary>
        internal readonly string keyWordAddressFormat = "{0,-35} 0x{1:x8} /* @MemoryAddress@{2}{3}@ */";

        /// <summary>Constructs a new 'VDFAsap2DocumentFormatter' instance.</summary>
        internal VDFAsap2DocumentFormatter() : base(VDFTypes.Asap2)
        {
            Comment = "";
            // This keyword opens a block, and EndScope closes it. The two must stay a matching
            // pair, or the blocks in the generated file will not nest correctly.
            BeginScope = "/begin";
            EndScope = "/end";
            // Left empty because this layout has no range-interval syntax in the generated text.
            RangeFormat = "";
            // Left empty, so items follow one another with no separator character between them.
            ValueSeparator = "";
            // Left empty because this layout has no token for an unbounded value.
            InfiniteValue = "";
            // The tab is the unit of one indentation level. Replacing it with spaces changes the
            // layout of every nested line, but not its meaning.
            IndentFormat = "\t";
            // Left empty because this layout has no keyword for declaring a type alias.
            TypeDefToken = "";
        }

        /// <summary>Gets the format of comment lines.</summary>
        public override string Comment { get; }

        /// <summary>Gets the keyword of an opening block sequence.</summary>
        public override string BeginScope { get; }

        /// <summary>Gets the keyword of a closing block sequence.</summary>
        public override string EndScope { get; }

        /// <summary>Gets the format specifier of range intervals.</summary>
        public override string RangeFormat { get; }

        /// <summary>Gets the character that separates items.</summary>
        public override string ValueSeparator { get; }

        /// <summary>Gets the indefinite value representation.</summary>
        public override string InfiniteValue { get; }

        /// <summary>Gets the format specifier of indentation levels.</summary>
        public override string IndentFormat { get; }

        /// <summary>Gets the keyword used to declare an alias for a data type.</summary>
        public override string TypeDefToken { get; }

        /// <summary>Gets the "data type to ASAP-2 data format-identifier" creator.</summary>
        internal override DataTypeMapCreator TypeMapCreator => Asap2DataTypeMapCreator;

        /// <summary>Creates a data-type map of ASAP-2 data format-identifiers.</summary>
        /// <returns>An ASAP-2 data format-identifier map.</returns>
        private static IDictionary<Type, KeyValuePair<int, string>> Asap2DataTypeMapCreator() =>
            new Dictionary<Type, KeyValuePair<int, string>>
            {
                [typeof(sbyte)] = new KeyValuePair<int, string>(5, "SBYTE"),
                [typeof(short)] = new KeyValuePair<int, string>(4, "SWORD"),
                [typeof(int)] = new KeyValuePair<int, string>(3, "SLONG"),
                [typeof(long)] = new KeyValuePair<int, string>(2, "A_INT64"),
                [typeof(byte)] = new KeyValuePair<int, string>(9, "UBYTE"),
                [typeof(ushort)] = new KeyValuePair<int, string>(8, "UWORD"),
                [typeof(uint)] = new KeyValuePair<int, string>(7, "ULONG"),
                [typeof(ulong)] = new KeyValuePair<int, string>(6, "A_UINT64"),
                [typeof(float)] = new KeyValuePair<int, string>(1, "FLOAT32_IEEE"),
                [typeof(double)] = new KeyValuePair<int, string>(0, "FLOAT64_IEEE"),
                [typeof(bool)] = new KeyValuePair<int, string>(10, "UBYTE")
            };
    }

    #endregion
}
