using System.IO;
using System.Linq;
using torneTec.SimulationSystems.DataModel.Implementation;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers.Interfaces;
using torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO.Interfaces;
using Microsoft.Extensions.Logging;
using FluentResults;
using System.Xml.Linq;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.IO
{
    /// <summary>
    /// SSD writer
    /// </summary>
    internal class SsdWriter : ISsdWriter
    {
        private readonly ISsdDataModelToXmlTree ssdDataModelToXmlTree;
        private readonly ILogger<SsdWriter> logger;
        private readonly IInternalDataModelToSsdDataModel internalToSsdTransformer;
        /// <summary>
        /// ctor
        /// </summary>
        public SsdWriter(ILogger<SsdWriter> logger, IInternalDataModelToSsdDataModel internalToSsdTransformer,
            ISsdDataModelToXmlTree ssdDataModelToXmlTree)
        {
            this.logger = logger;
            this.internalToSsdTransformer = internalToSsdTransformer;
            this.ssdDataModelToXmlTree = ssdDataModelToXmlTree;
        }

        /// <summary>
        /// Write a system model description to a stream.
        /// </summary>
        /// <param name="systemModelDescription">The system model description to be written.</param>
        /// <param name="node">The root ssd node. If it is <c>null</c>, the default empty root node will be used.</param>
        /// <returns>The exported stream.</returns>
        public MemoryStream Write(SystemModelDescription systemModelDescription, SsdNode node = null!)
        {
            // Passed by ref so the transformer can replace a null node with the root it builds;
            // the node used below is the one set here.
            internalToSsdTransformer.InternalToSsd(systemModelDescription, ref node);

            var tree = ssdDataModelToXmlTree.SsdNodeToXmlTree(node);

            // Validation runs on a copy wrapped in a new document; failures are logged, and an
            // invalid tree is still written out.
            var validation = SsdValidator.ValidateSsd(new XDocument(tree));
            if (validation.IsFailed)
                logger.LogWarning("Generated SSD failed schema validation: {Errors}",
                    string.Join("; ", validation.Errors.Select(e => e.Message)));

            logger.LogInformation(Resources.Writer_ExportToStream);
            // The caller owns the returned stream and is responsible for disposing it.
            var stream = new MemoryStream();
            tree.Save(stream);
            // Rewound so that callers can read the written SSD straight away.
            stream.Position = 0;

            return stream;
        }
    }
}
