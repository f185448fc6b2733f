namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.ScriptGeneration
{
  /// <summary>
  /// Enum to specifiy the reason to comment a line in the like.
  /// </summary>
  internal enum CommentReason
  {
    /// <summary>
    /// Matching alement has a different type (no modification possible).
    /// </summary>
    DifferentType,
    /// <summary>
    /// No matching elemenet with the same name is available.
    /// </summary>
    NoMatchingName,
    /// <summary>
    /// Upper Multiplicity is 0 i.e. the element must not be used at all.
    /// </summary>
    UpperMultiplicity0,
    /// <summary>
    /// One element is a single parameter and the other one a list.
    /// </summary>
    ListAndSingle,
    /// <summary>
    /// Enum lists are different:
    /// - lower
    /// - upper
    /// - different literals
    /// </summary>
    DifferentEnumValues,
    /// <summary>
    /// Order of enum values is different. Not supported by migration.
    /// </summary>
    DifferentEnumValueOrder
  }
}
