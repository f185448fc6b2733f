/*
 * Declares the conversion of a parsed SSD XDocument into an ISystemStructureDescription model
 * object tree.
 */
using torneTec.SimulationSystems.DataModel.Abstractions;
using System.Xml.Linq;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions.Converters
{
    internal interface IXDocumentToDataModel
    {
        public ISystemStructureDescription TransformToSystemStructureDescription(XDocument xDocument);
    }
}
