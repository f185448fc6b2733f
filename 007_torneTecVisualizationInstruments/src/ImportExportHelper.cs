#region Using directives

using System;
using System.Linq;
using System.Windows.Forms;
using torneTec.Visualization.Instruments.TableEditor.Properties;

#endregion

namespace torneTec.Visualization.Instruments.TableEditor;

/// <summary>
/// Helpers for mapping file extensions.
/// </summary>
internal static class ImportExportHelper
{
    /// <summary>
    /// Supported <see cref="ITableEditorFileAccess"/> implementations.
    /// </summary>
    private static readonly ITableEditorFileAccess[] FileTypes = [new CsvAccess(), new MatAccess()];

    /// <summary>
    /// Gets a <see cref="OpenFileDialog"/> export filter string.
    /// </summary>
    /// <returns>filter for export</returns>
    internal static string ExportFilter
    {
        get
        {
            // Each file type yields one description/pattern pair. Both lower- and upper-case
            // extensions are listed so that files match either way, for example "CSV files
            // (*.csv)|*.csv;*.CSV". The pairs are joined with "|" as the dialog filter format
            // requires.
            return string.Join("|", FileTypes.Select(ft => $"{ft.Description} (*.{ft.FileExtension.ToLower()})|*.{ft.FileExtension.ToLower()};*.{ft.FileExtension.ToUpper()}"));
        }
    }

    /// <summary>
    /// Gets a <see cref="OpenFileDialog"/> import filter string.
    /// </summary>
    /// <returns>filter for import</returns>
    internal static string ImportFilter
    {
        get
        {
            string extensions = string.Join("|", FileTypes.Select(ft => $"{ft.Description} (*.{ft.FileExtension.ToLower()})|*.{ft.FileExtension.ToLower()};*.{ft.FileExtension.ToUpper()}"));

            // This combined pattern uses the extension exactly as each file type supplies it,
            // without case variants, and joins the patterns with ";" into a single filter entry.
            string allRelevantFiles = string.Join(";", FileTypes.Select(c => "*." + c.FileExtension));

            // The "all relevant files" entry comes first, so the open dialog selects it by
            // default. The per-type entries follow and are separated by "|".
            return $"{Properties.Resources.FILEACCESS_ALLRELEVANTFILES} ({allRelevantFiles})|{allRelevantFiles}" + "|" + extensions;
        }
    }
}
