namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// The base types a target configuration XML can list, by their "name" attribute.
  /// </summary>
  internal enum TargetTypeKind
  {
    Int8,
    UInt8,
    Int16,
    UInt16,
    Int32,
    UInt32,
    Int64,
    UInt64,
    Float32,
    Float64,
    Bool,
    Struct,
    Pointer16,
    Pointer32,
    Pointer64
  }
}
