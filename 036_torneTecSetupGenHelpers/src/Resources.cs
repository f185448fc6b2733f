/*
 * Supplies fixed English error texts for argument and column-count checks of MSI database access;
 * each property returns a constant literal, so every call yields the same culture-independent
 * text.
 */
namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Texts of the MSI access errors.
    /// </summary>
    internal static class Resources
    {
        internal static string Error_ParameterFileNameNotNull
        {
            get { return "The parameter fileName must not be null."; }
        }

        internal static string Error_ParamterMsiDatabaseNotNull
        {
            get { return "The MSI database connector must not be null."; }
        }

        internal static string Error_ParameterTableNameNotNull
        {
            get { return "The parameter tableName must not be null."; }
        }

        internal static string Error_ParameterTableNameNotEmpty
        {
            get { return "The parameter tableName must not be empty."; }
        }

        /// <summary>
        /// Text for a check where the names, the types and the columns do not all have the same
        /// count.
        /// </summary>
        internal static string Error_ColumnTypesColumnNameColumnMismatch
        {
            get { return "The number of column names and column types must match the number of columns."; }
        }
    }
}
