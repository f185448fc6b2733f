using System;

namespace TorneTec.DataAccessOperations.DataTransformation;

/// <summary>
/// Each method of each class that inherits IMigrationStep and is
/// annotated with this attribute will be automatically registered in
/// the dataset migration strategy. Alternatively, such a method can
/// be registered via IMigration.AddMigrationStep in the code.
/// </summary>
/// <param name="source">the source dataset version</param>
/// <param name="target">the target dataset version</param>
[AttributeUsage(AttributeTargets.Method)]
public sealed class ImportMigrationStepsAdapterAttribute(double source, double target) : Attribute
{
  /// <summary>
  /// Source and Target are doubles, so versions are compared the way IMigration.VersionComparer
  /// compares them, not by exact text.
  /// </summary>
  public double Source { get; } = source;
  public double Target { get; } = target;
}
