/*
 * Names the element kinds of a system structure description, tagging each with its data model
 * implementation type and the XML element name it corresponds to.
 */
namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Workflows.Enums
{
    using Attributes;

    public enum ElementType
    {
        /// <summary>
        /// The XML name here differs from the member name; global:: makes System mean the root
        /// namespace, not the member below.
        /// </summary>
        [AdditionalValue<global::System.Type>(typeof(DataModel.Implementation.SystemModelDescription)), XmlName("SystemStructureDescription")]
        SystemModelDescription,

        [AdditionalValue<global::System.Type>(typeof(DataModel.Implementation.System)), XmlName("System")]
        System,

        [AdditionalValue<global::System.Type>(typeof(DataModel.Implementation.Component)), XmlName("Component")]
        Component,

        [AdditionalValue<global::System.Type>(typeof(DataModel.Implementation.Connector)), XmlName("Connector")]
        Connector,

        [AdditionalValue<global::System.Type>(typeof(DataModel.Implementation.Connection)), XmlName("Connection")]
        Connection
    }
}
