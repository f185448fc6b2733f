using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;

/// <summary>
/// Specifies a transformer responsible of converting the internal data model into the intermediate SSD data model.
/// </summary>
internal interface IInternalDataModelToSsdDataModel
{
    /// <summary>
    /// Modifies the input <see cref="SsdNode"/> according to the given properties of the <see cref="SystemModelDescription"/>.
    /// </summary>
    /// <param name="description">The internal data source from which data is retrieved.</param>
    /// <param name="node">The SSD node reference which is used to fill all XML-based descriptions.</param>
    void InternalToSsd(SystemModelDescription description, ref SsdNode node);
}
