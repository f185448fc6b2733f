using System;

namespace TorneTec.DataAccessOperations.DataTransformation;

/// <summary>
/// Each class that inherits from IMigrationStep and is marked
/// with this attribute will be automatically be registered in
/// the dataset migration strategy.
/// </summary>
/// <param name="source">the source dataset version</param>
/// <param name="target">the target dataset version</param>
[AttributeUsage(AttributeTargets.Class)]
public sealed class ImportMigrationStepsAttribute(double source, double target) : Attribute
{
  public double Source { get; } = source;
  public double Target { get; } = target;

  /// <summary>
  /// The parameterless form registers with version 0 to 0.
  /// </summary>
  public ImportMigrationStepsAttribute() : this(0, 0)
  { }
}
