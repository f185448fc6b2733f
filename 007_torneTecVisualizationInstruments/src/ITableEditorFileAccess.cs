/*
 * Describes a file format with a description and an extension, and saves an IValueStore to a path
 * or loads one from it.
 */
namespace torneTec.Visualization.Instruments.TableEditor
{
    using torneTec.ValueStoreKernelLib3;
    internal interface ITableEditorFileAccess
    {
        string Description { get; }

        string FileExtension { get; }

        bool Save(string filePath, IValueStore valueStore);

        IValueStore Load(string filePath);
    }
}
