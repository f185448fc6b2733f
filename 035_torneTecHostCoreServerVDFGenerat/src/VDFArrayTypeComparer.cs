using System.Collections.Generic;

namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Compares a <see cref="IVDFArrayType"/> for equality/inequality. Note that the implementation performs "semantic equality" testing,
  /// meaning that it does not just test the objects for referential equality.
  /// </summary>
  /// <remarks>
  /// This class is unfortunately not universally usable, such as for example for IVDFVariable instances. The reason of this limitation is that a
  /// width-one array (rows == 1 OR columns == 1) is always equal to a scalar variable by semantics and voids the proper IEqualityComparer implementation. 
  /// In internal usage of the VDFGeneratorer, however, this is not a limitation, since there should never be such type of array/scalar mixtures.
  /// </remarks>
  public sealed class VDFArrayTypeComparer : IEqualityComparer<IVDFArrayType>
  {
    #region IEqualityComparer<IVDFArrayType> Members

    /// <summary>
    /// Tests two <see cref="IVDFArrayType"/> instances semantically for equality.
    /// </summary>
    /// <param name="x">The first instance.</param>
    /// <param name="y">The second instance.</param>
    /// <returns>True, if both instances are semantically equal. False, otherwise.</returns>
    public bool Equals(IVDFArrayType x, IVDFArrayType y)
    {
      // Throws NullReferenceException when x or y is null. Major order is compared only when both
      // dimensions exceed 1.
      var enumTypeComparer = new VDFEnumTypeComparer();
      return ((x.Rows == y.Rows) && (x.Columns == y.Columns) && (x.DataType == y.DataType)
              && enumTypeComparer.Equals(x.EnumType, y.EnumType) && (x.Rows == 1 || x.Columns == 1 || x.MajorOrder == y.MajorOrder));
    }

    /// <summary>
    /// Computes a semantically correct hash code for a specific <see cref="IVDFArrayType"/>.
    /// </summary>
    /// <param name="obj">The instance.</param>
    /// <returns>The semantic hash code.</returns>
    public int GetHashCode(IVDFArrayType obj)
    {
      var enumTypeComparer = new VDFEnumTypeComparer();
      // Column/Row order not important when array has one dimension (aka "is a VDFScalar")
      var majorOrderCode = ((obj.Rows == 1) || (obj.Columns == 1)) ? 0 : 1 + (int)obj.MajorOrder;
      // Example: Rows 2 and Columns 3 give (13+2)*(3+17)=300. That is XORed with the data type and
      // enum hashes, shifted left by one, and the order code is added.
      return (((((Inital + obj.Rows) * (obj.Columns + Constant)) ^ (obj.DataType.GetHashCode() + enumTypeComparer.GetHashCode(obj.EnumType))) << 1) + majorOrderCode);
    }
    #endregion

    #region Private Fields

    private const int Constant = 17;
    private const int Inital = 13;

    #endregion
  }
}
