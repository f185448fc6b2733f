/*
 * Declares the component that offers variable description writing through a singleton part. Start
 * must run after ApplicationCoreServices has been supplied through the requiring port. It resolves
 * and checks the variable file parser bin directory, then the extension accessor, and stores both
 * in static properties read elsewhere in the assembly. Any failure throws, which stops the start.
 */
using System.IO;

using torneTec.Veos.Common.Libraries.VeosCore.IO;

namespace torneTec.Veos.Components
{
    using Foundation.Contracts;
    using Foundation.DependencyDeclaration.Attributes;
    using ApplicationCoreServices.Environment;
    using ApplicationCoreServices.ExtensionService;

    /// <summary>
    /// Offers the functionality to create variable description files such as MAPX, A2L and HEX files.
    /// </summary>
    public sealed class VariableDescriptionHandlerComponent : ComponentBase
    {
        /// <summary>
        /// The module name and these two numbers stamp every builder message and trace line of this
        /// component. Changing them changes how all its messages are identified.
        /// </summary>
        internal const string ModuleName = "VariableDescriptionHandler";
        internal const int MainModuleNumber = 99;
        internal const int SubModuleNumber = 812;

        /// <summary>
        /// Supplied by the host through the port. Start reaches every member through ?., so an
        /// unset value ends in the DirectoryNotFoundException below rather than a
        /// NullReferenceException.
        /// </summary>
        [RequiringPort]
        public static IApplicationCoreServices ApplicationCoreServices { get; set; }

        internal static DirectoryAccess VariableFileParserBinDirectory { get; private set; }

        internal static IExtensionAccessor ExtensionAccessor { get; private set; }

        /// <summary>
        /// The part the component offers: it hands out the writers.
        /// </summary>
        [ProvidingPort]
        public static VariableDescriptionHandler.IVariableDescriptionHandler VariableDescriptionHandler { get; } = new VariableDescriptionHandler.Internal.VariableDescriptionHandlerPart();

        public override void Start()
        {
            // Any null link in this chain yields null. For example, a missing BuildFolder makes
            // variableFileParserDirectory null.
            IDirectoryAccess variableFileParserDirectory = ApplicationCoreServices?.ApplicationEnvironment?.ApplicationRootDirectory?.BuildFolder?.GetBuildDirectory(BuildDirectoryKind.VariableFileParserBinDirectory);
            if (variableFileParserDirectory == null)
            {
                throw new DirectoryNotFoundException("Could not find the path to the variable file parser directory.");
            }
            // The path is wrapped in a new DirectoryAccess so that Exists can be checked on it.
            DirectoryAccess variableFileParserBinDirectory = new DirectoryAccess(variableFileParserDirectory.FullPath);
            if (!variableFileParserBinDirectory.Exists)
            {
                throw new DirectoryNotFoundException("Could not find the following directory: " + variableFileParserBinDirectory.FullPath);
            }
            // This is assigned only after the existence check, but before the accessor check
            // below. A missing accessor therefore still leaves the directory set.
            VariableFileParserBinDirectory = variableFileParserBinDirectory;
            ExtensionAccessor = ApplicationCoreServices?.ApplicationServices?.ExtensionAccessor;
            if (ExtensionAccessor == null)
            {
                throw new System.InvalidOperationException("Could not find extension accessor.");
            }
        }

        public override void Shutdown()
        {
        }

        /// <inheritdoc />
        public override ComponentPartLifeCycleModel OfferedLifeCycleModel { get; } = ComponentPartLifeCycleModel.Singleton;
    }
}
