using System.Collections.Generic;
using torneTec.Common.MessageHandler;

namespace torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces
{
    /// <summary>
    /// A measurement file format the measurement-file services load and save through.
    /// </summary>
    public interface IFileType
    {
        string FileExtension { get; }
        string Description { get; }
        bool CanSave { get; }
        bool CanQuickSave { get; }
        bool CanSaveSectionwise { get; }
        bool CanRecord { get; }
        FileTypeResult Load(FileTypeLoadOptions options);
        FileTypeResult Save(FileTypeSaveOptions options);
    }

    /// <summary>
    /// A file type that integration tests run outside the host, pointing it at the libraries' installation set.
    /// </summary>
    public interface IFileTypeIntegrationTest
    {
        string InstallationSetPath { get; set; }
    }

    public class FileTypeLoadOptions
    {
        public string FilePath { get; set; }

        /// <summary>Name the measurement gets instead of the file name, if set.</summary>
        public string AlternativeName { get; set; }
    }

    public class FileTypeSaveOptions
    {
        /// <summary>Path written to (may be a temporary file).</summary>
        public string FilePath { get; set; }

        /// <summary>Path the file ends up at.</summary>
        public string FinalFilePath { get; set; }

        public MeasurementFile File { get; set; }
    }

    /// <summary>The messages of a load or save, and the measurement it concerned.</summary>
    public class FileTypeResult
    {
        public FileTypeResult(List<BaseMessage> messages, MeasurementFile file)
        {
            Messages = messages;
            File = file;
        }

        public List<BaseMessage> Messages { get; }

        public MeasurementFile File { get; }
    }
}
