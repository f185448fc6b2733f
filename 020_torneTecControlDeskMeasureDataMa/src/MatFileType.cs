using torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.Interfaces;
using torneTec.Common.Configuration;
using torneTec.Common.ServiceProvider;

namespace torneTec.ControlDesk.MeasureDataManagement.MatFileType
{
    /// <summary>
    /// Provides different "save as mat-file" options
    /// </summary>
    public class MatFileType : IFileType, IFileTypeIntegrationTest
    {
        /// <summary>
        /// Creates an instance of this type.
        /// </summary>
         public MatFileType()
        {

        }

        /// <summary>
        /// Creates an instance of this type.
        /// </summary>
        public MatFileType(string installationSetPath)
        {
            // A set path is used as is; an empty one is resolved from the environment on first
            // load or save.
            InstallationSetPath = installationSetPath;
        }
        /// <summary>
        /// Current file extension e.g. "*.mat".
        /// </summary>
        public string FileExtension
        {
            get
            {
                return ".mat";
            }

        }

        /// <summary>
        /// Brief description of the file format provided by this instance.
        /// </summary>
        public string Description
        {
            // No public T&I resource is used because the file is internal (like *.mf4).
            get
            {
                return "MATLAB Files (*.mat)";
            }
        }

        /// <summary>
        /// The file is savable with this instance.
        /// </summary>
        public bool CanSave
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The file can be quick-saved with this instance.
        /// </summary>
        public bool CanQuickSave
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The file can be saved in sections with this instance.
        /// </summary>
        public bool CanSaveSectionwise
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The file can be recorded with this instance.
        /// </summary>
        public bool CanRecord
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Path of the current ControlDesk installation set
        /// </summary>
        public string InstallationSetPath { get; set; }


        /// <summary>
        /// Loads the file from the specified path.
        /// </summary>
        /// <param name="options">Path of the file that should be loaded.</param>
        /// <returns>Messages and the IMeasurementRun object that stands for the loaded file.</returns>
        public FileTypeResult Load(FileTypeLoadOptions options)
        {
            // The native libraries must be loaded before any loader or saver calls into them.
            LoadLibraries();

            MatFileLoader loader = new MatFileLoader();
            return loader.Load(options.FilePath, options.AlternativeName);            
        }

        /// <summary>
        /// Save the file to the specified path.
        /// </summary>
        /// <param name="options">Path of the file that should be saved.</param>
        /// <returns>Messages and the IMeasurementRun object that was saved.</returns>
        public FileTypeResult Save(FileTypeSaveOptions options)
        {
            // Each save reloads the libraries; a fresh saver is created because it keeps per-save
            // state in fields.
            LoadLibraries();

            MatFileSaver saver = new MatFileSaver();
            return saver.Save(options.FilePath, options.FinalFilePath, options.File);
        }

        private void LoadLibraries()
        {
            // Without an explicit path, the installation set path is taken from the host
            // environment when available; otherwise the empty value is passed on to the library
            // loaders.
            if (string.IsNullOrEmpty(InstallationSetPath))
            {
                IEnvironmentAccessor environmentAccessor = new ServiceProvider().GetService(typeof(IEnvironmentAccessor).GUID) as IEnvironmentAccessor;
                if (environmentAccessor != null)
                {
                    //running in ControlDesk context
                    InstallationSetPath = environmentAccessor.InstallationSetPath;
                }
            }
            // libmat depends on libmx and the i18n library, all loaded from the same installation
            // set; i18n is initialized last, after loading.
            LibmatDllAccess.LoadLibrary(InstallationSetPath);
            LibmxDllAccess.LoadLibrary(InstallationSetPath);
            Libmwi18nDllAccess.LoadLibrary(InstallationSetPath);
            Libmwi18nDllAccess.i18n_init();
        }
    }
}
