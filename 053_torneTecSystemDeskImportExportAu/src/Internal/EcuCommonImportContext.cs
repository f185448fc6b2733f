using System.Collections.Generic;
using System.Xml;

using torneTec.SystemDesk.Entities;

using torneTec.SystemDesk.ImportExport.AutosarImport.Internal;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;


using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Helper class for the <see cref="EcuConfigurationImportContext"/> class.
    /// It handles the AUTOSAR element: ECUC.
    /// </summary>
    /// <remarks>The AUTOSAR schema defines an abstract element ECUC(composite), which is the common ancestor of all configured AUTOSAR beans, such as a module or a container.</remarks>
    internal class EcuCommonImportContext
    {
        private EcuConfigurationImportContext parent;

        internal EcuCommonImportContext(EcuConfigurationImportContext parent)
        {
            this.parent = parent;
        }

        internal void ProcessSecondPass()
        {
        }

        // Creates a common ecu configuration
        internal ArResultNode CreateECUC(
            XmlReader reader,
            ArBasicsImport.IdentifiableData data,
            ArPackage ownerPackage,
            ArResultNode parentNode,
            string definitionRef)
        {
            // The entity is built with ArBasicsImport.OrDummy and marked as supported before
            // ConfigureCreatedModule attaches it under parentNode, so the configured node already
            // carries that flag.
            EcuConfigurationCommon ec = new EcuConfigurationCommon(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(ec);
            return this.parent.ConfigureCreatedModule(reader, data, ec, parentNode, definitionRef);
        }

        /// <summary>
        /// Creates a PDU container and registers it in the owning configuration's Pdus set, which
        /// rejects duplicate names.
        /// </summary>
        internal ArResultNode CreatePDU(
            ArBasicsImport.IdentifiableData data,
            EcuConfigurationCommon ecuConfiguration,
            ArResultNode parentNode,
            string definitionRef
            )
        {
            Pdu pdu = new Pdu(ArBasicsImport.OrDummy);
            RteImport.SetSupportedBySD(pdu);
            ArResultNode result = this.parent.ConfigureCreatedContainer(data, parentNode, pdu, definitionRef);
            // The container node is configured before this check, so a duplicate name throws
            // NameCollisionException only after ConfigureCreatedContainer has run; the caller must
            // handle the exception.
            if (!ecuConfiguration.Pdus.TryAdd(pdu))
            {
                throw new NameCollisionException(pdu.Name);
            }
            return result;
        }

        internal void Clear()
        {
        }
    }
}
