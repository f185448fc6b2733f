/*
 * Holds one base type's properties as read from a target configuration document. Only TypeKind is
 * fixed at construction, and Description starts empty so that the not-supported check always has
 * text to match.
 */
namespace torneTec.HostCoreServer.VDFGenerator
{
  /// <summary>
  /// Representation of target type.
  /// </summary>
  internal sealed class TargetType
  {
    #region Public Methods

    internal TargetType(TargetTypeKind kind)
    {
      Description = "";
      TypeKind = kind;
    }

    #endregion

    #region Internal Properties

    internal TargetTypeKind TypeKind { get; }

    internal string Description { get; set; }

    internal byte NumberOfBits { get; set; }

    internal string Min { get; set; }

    internal string Max { get; set; }

    internal TargetAlignment Alignment { get; set; }

    internal TargetByteOrder ByteOrder { get; set; }

    #endregion
  }
}
