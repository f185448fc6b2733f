using System.Collections.Generic;
using System.Reflection;

namespace TorneTec.DataAccessOperations.DataTransformation;

/// <summary>
/// Can bring a data set up to the latest version via <see cref="Migrate"/>, after having
/// registered migration steps via <see cref="AddMigrationStep"/> or
/// <see cref="AutoAddMigrationSteps"/>, where the latter can be used to automatically
/// add migration steps of all classes extending the IMigrationStep interface within the
/// given assemblies.
/// </summary>
public interface IMigration
{
    IEqualityComparer<double> VersionComparer { get; }
    void AutoAddMigrationSteps(params Assembly[] assemblies);
    void AddMigrationStep(double from, double to, IMigrationStep migrationStep);
    /// <summary>
    /// Passed by ref so that a migration may replace the data set instance rather than only modify
    /// it.
    /// </summary>
    void Migrate(ref IDataSet dataSet);
}
