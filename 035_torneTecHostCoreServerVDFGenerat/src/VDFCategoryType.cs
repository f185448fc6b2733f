namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The parts of a document; the value is the sort order of the part.
  /// </summary>
  public enum VDFCategoryType
  {
    /// <summary>Values the model writes (ASAP2 MEASUREMENT).</summary>
    Measurements = 0,
    /// <summary>Values the user tunes (ASAP2 CHARACTERISTIC).</summary>
    Parameters = 1
  }
}
