/*
 * Declares one validation of an SSD XDocument, which reports its outcome as an IResult carrying no
 * value.
 */
using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions
{
    internal interface ISsdValidator
    {
        public IResult ValidateSsd(XDocument ssdDocument);
    }
}
