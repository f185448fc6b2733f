namespace TorneTec.DataAccessOperations.DataTransformation;

/// <summary>
/// Represents a migration step for a dataset.
///
/// This allows to migrate older datasets to the latest version. Each instance
/// implements the migration the from/to version for which it is registered in
/// the migration (this occurs automatically for classes extending this interface
/// annotated with the attribute <see cref="ImportMigrationStepsAttribute"/>).
/// </summary>
public interface IMigrationStep
{
    /// <summary>
    /// Passed by ref so that a step can return a new data set object; the caller must use the
    /// reference it gets back.
    /// </summary>
    void Migrate(ref IDataSet source);
}
