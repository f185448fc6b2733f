/*
 * Registers the data model services through AddDataModel, then the SSD service, reader, writer,
 * XDocument converter and validator as transient services. Each resolution therefore yields a
 * fresh instance.
 */
using torneTec.SimulationSystems.DataModel;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Converters;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Workflows;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Converters;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Schemas;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport
{
    public class SystemModelEditorPlugin
    {
        public void ConfigureServices(IServiceCollection serviceCollection)
        {
            // With Microsoft's container, the last registration of a service type wins when a
            // single instance is resolved. Any matching type added by AddDataModel would therefore
            // be replaced by the lines below.
            serviceCollection.AddDataModel();
            serviceCollection.AddTransient<ISsdService, SsdService>();
            serviceCollection.AddTransient<ISsdReader, SsdReader>();
            serviceCollection.AddTransient<ISsdWriter, SsdWriter>();
            serviceCollection.AddTransient<IXDocumentToDataModel, XDocumentToDataModel>();
            serviceCollection.AddTransient<ISsdValidator, SsdValidator>();
        }
    }
}
