/*
 * Holds three physical dimension ids for a computation table and gives them value equality. The
 * ids are named for the factor or quotient, the divisor, and the product or dividend. Equals
 * compares all three strings ordinally. GetHashCode XORs the non-empty ids into a seed of 1, so
 * null and empty ids hash alike while Equals keeps them apart.
 */
namespace torneTec.Common.XilMappingHandler
{
    internal class MappingComputationTableListComputationTable
    {
        internal string Factor1QuotientPhysicalDimensionId;
        internal string Factor2DivisorPhysicalDimensionId;
        internal string ProductDividendPhysicalDimensionId;
        #region --- GetHashCode() & Equals() ---
        public override int GetHashCode ()
        {
            int hashCode = 1;
            if (!string.IsNullOrEmpty (Factor1QuotientPhysicalDimensionId))
                hashCode ^= Factor1QuotientPhysicalDimensionId.GetHashCode ();
            if (!string.IsNullOrEmpty (Factor2DivisorPhysicalDimensionId))
                hashCode ^= Factor2DivisorPhysicalDimensionId.GetHashCode ();
            if (!string.IsNullOrEmpty (ProductDividendPhysicalDimensionId))
                hashCode ^= ProductDividendPhysicalDimensionId.GetHashCode ();
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            // Using as makes an argument of any other type return false instead of throwing.
            var otherType = other as MappingComputationTableListComputationTable;
            if (null == otherType)
                return false;
            if ((Factor1QuotientPhysicalDimensionId != otherType.Factor1QuotientPhysicalDimensionId) ||
                (Factor2DivisorPhysicalDimensionId != otherType.Factor2DivisorPhysicalDimensionId) ||
                (ProductDividendPhysicalDimensionId != otherType.ProductDividendPhysicalDimensionId))
                return false;
            return true;
        }
        #endregion
    }
}
