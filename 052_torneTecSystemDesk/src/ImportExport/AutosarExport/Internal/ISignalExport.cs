/*
 * Writes an I-SIGNAL element for one ISignalValue under its package node, after the same
 * communication-exclusion and already-exported checks the other exporters use, and adds a
 * SYSTEM-SIGNAL-REF when a system signal is set.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	using System.Xml;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Plugins.ImportExport.BusImExportHelper;
    
   public class ISignalExport
    {
        private BasicsExport parent;
			
        internal ISignalExport(BasicsExport parent)
			{
            this.parent = parent;
        }

        /// <internalonly/>
		internal void ExportISignal(ISignalValue entityToExport)
		{
            if (this.parent.Parent.ExcludeCommunication)
			{
                return;
            }

            if (this.parent.CheckAlreadyExported(entityToExport))
			{
                return;
            }

            XmlElement packageNode = this.parent.CreateOrGetPackageStructure(entityToExport);
            XmlElement signalNode = BasicsExport.CreateAndOrderXmlElement(packageNode, "I-SIGNAL", entityToExport.Name);
            this.parent.ExportNamedEntity(entityToExport, signalNode);

            if (entityToExport.SystemSignal != null)
            {
                this.parent.ExportReference(signalNode, entityToExport.SystemSignal, "SYSTEM-SIGNAL-REF");
                // SystemSignal serves both as the reference source and as the entity passed to the
                // abstract-signal exporter, so no separate target lookup is done here.
                if (this.parent.Parent.ExportReferecedEntities)
                {
                    this.parent.SystemExport.CommunicationExport.AbstractSignalExport.ExportAbstractSignal(entityToExport.SystemSignal);
                }
            }
        }
    }
}
