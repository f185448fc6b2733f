namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The order in which the elements of a two-dimensional array lie in memory.
  /// </summary>
  public enum ArrayMajorOrder
  {
    RowMajorOrder,
    ColumnMajorOrder
  }
}
