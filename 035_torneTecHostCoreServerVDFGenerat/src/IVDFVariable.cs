namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// A variable of a group: a scalar, an array or a struct instance at an address.
  /// </summary>
  public interface IVDFVariable : IVDFArrayType
  {
    string Name { get; }

    /// <summary>
    /// The document-wide unique alias, the group identifiers and the name joined by dots.
    /// </summary>
    string Alias { get; }

    /// <summary>
    /// Name of the variable's symbol in the application; the name unless set.
    /// </summary>
    string InternalName { get; set; }

    ulong Address { get; }

    /// <summary>
    /// The struct of a struct instance, or null.
    /// </summary>
    IVDFStruct StructType { get; }

    string Description { get; set; }

    string Unit { get; set; }

    /// <summary>
    /// Lower limit as text; null for the limit of the data type.
    /// </summary>
    string Min { get; set; }

    /// <summary>
    /// Upper limit as text; null for the limit of the data type.
    /// </summary>
    string Max { get; set; }

    /// <summary>
    /// The service that computes the variable, or null.
    /// </summary>
    IVDFServiceInfo ServiceInfo { get; set; }
  }
}
