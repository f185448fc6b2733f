using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;

using System = torneTec.SimulationSystems.DataModel.Implementation.System;

/// <summary>
/// Specifies the transformer responsible of converting the SSD data model into the internal system model description.
/// </summary>
internal interface ISsdDataModelToInternalDataModel
{
    /// <summary>
    /// Transforms an intermediate SSD data model node into the internal system model description format.
    /// </summary>
    /// <param name="intermediateDataModel">The intermediate SSD data model node to transform.</param>
    /// <returns>The transformed <see cref="SystemModelDescription"/> object.</returns>
    SystemModelDescription TransformToSystemModelDescription(SsdNode intermediateDataModel);

    /// <summary>
    /// Transforms an SSD node representing a system element into a <see cref="System"/> object.
    /// </summary>
    /// <param name="systemElement">The SSD node representing the system element.</param>
    /// <returns>The transformed <see cref="System"/> object.</returns>
    System TransformToSystem(SsdNode systemElement);

    /// <summary>
    /// Transforms an SSD node representing elements into a list of <see cref="ElementBase"/> objects.
    /// </summary>
    /// <param name="elementElements">The SSD node representing the elements collection.</param>
    /// <returns>A list of transformed <see cref="ElementBase"/> objects.</returns>
    List<ElementBase> TransformToElement(SsdNode elementElements);

    /// <summary>
    /// Transforms an SSD node representing connections into a list of <see cref="Connection"/> objects.
    /// </summary>
    /// <param name="connections">The SSD node representing the connections collection.</param>
    /// <param name="system">The parent system containing the connections.</param>
    /// <returns>A list of transformed <see cref="Connection"/> objects.</returns>
    List<Connection> TransformToConnections(SsdNode connections, System system);

    /// <summary>
    /// Transforms an SSD node representing connectors into a list of <see cref="Connector"/> objects.
    /// </summary>
    /// <param name="connectorElement">The SSD node representing the connectors collection.</param>
    /// <returns>A list of transformed <see cref="Connector"/> objects.</returns>
    List<Connector> TransformToConnectors(SsdNode connectorElement);
}
