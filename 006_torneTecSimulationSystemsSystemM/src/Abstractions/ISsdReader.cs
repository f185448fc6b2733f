using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Abstractions;
using torneTec.SimulationSystems.DataModel.Attributes;
using torneTec.SimulationSystems.DataModel.Enums;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication;
using torneTec.SimulationSystems.DataModel.Implementation.LayeredStandards.NetworkCommunication.Enums;
using torneTec.SimulationSystems.DataModel.Implementation.XmlHandling;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Abstractions
{
    /// <summary>
    /// Turns the raw bytes of a file into XML only; mapping to the model is done elsewhere.
    /// </summary>
    internal interface ISsdReader
    {
        /// <summary>
        /// Read ssd-File and save result to <see cref="XDocument"/>
        /// </summary>
        /// <param name="stream">stream with data of ssd file</param>
        /// <returns><see cref="IResult"/></returns>
        public IResult<XDocument> ReadToXDocument(Stream stream);

    }
}
