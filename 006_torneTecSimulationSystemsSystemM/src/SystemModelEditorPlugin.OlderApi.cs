/*
 * Registers the SSD workflow service and what it depends on with a Microsoft dependency injection
 * container. Those are a reader, a writer, transformers between the SSD and internal data models,
 * a modification factory and implementation, an XML tree converter and file-system wrappers. Every
 * registration is transient, so each resolution builds a new instance and no state is shared
 * between consumers. The logger that SsdWorkflowService's constructor needs is not added here.
 */
using torneTec.SimulationSystems.DataModel.Modification.Implementation;
using torneTec.SimulationSystems.DataModel.Modification.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows;
using Microsoft.Extensions.DependencyInjection;
using System.IO.Abstractions;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport
{
    /// <summary>
    /// Registers all available services for the plugin using the dependency injection-approach.
    /// </summary>
    public class SystemModelEditorPlugin
    {
        /// <summary>
        /// Adds all available services to the provided list.
        /// </summary>
        /// <param name="serviceCollection">The collection containing the previous services.</param>
        public void ConfigureServices(IServiceCollection serviceCollection)
        {
            // The workflow service's constructor pulls in the factory, reader, writer and
            // SSD-to-internal transformer registered below; registration order does not matter,
            // because they are resolved only when the service is requested.
            serviceCollection.AddTransient<ISsdWorkflowService, SsdWorkflowService>();
            serviceCollection.AddTransient<ISsdReader, SsdReader>();
            serviceCollection.AddTransient<ISsdWriter, SsdWriter>();
            serviceCollection.AddTransient<ISsdDataModelToInternalDataModel, SsdDataModelToInternalDataModel>();
            serviceCollection.AddTransient<IInternalDataModelToSsdDataModel, InternalDataModelToSsdDataModel>();
            serviceCollection.AddTransient<IDataModelModificationFactory, DataModelModificationFactory>();
            serviceCollection.AddTransient<ISsdDataModelToXmlTree, SsdDataModelToXmlTree>();
            serviceCollection.AddTransient<IModification, DataModelModificator>();
            // IFile is bound to FileWrapper, whose constructor takes an IFileSystem; that is
            // satisfied by the line above.
            serviceCollection.AddTransient<IFileSystem, FileSystem>();
            serviceCollection.AddTransient<IFile, FileWrapper>();
        }
    }
}
