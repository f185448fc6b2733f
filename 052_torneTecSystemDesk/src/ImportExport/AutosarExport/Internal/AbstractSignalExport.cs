/*
 * Writes communication signals into the AUTOSAR XML export as SYSTEM-SIGNAL and
 * SYSTEM-SIGNAL-GROUP elements. ExportAbstractSignal is the entry point. It honours the plugin's
 * communication exclusion switch, skips entities already exported and places the element in the
 * package structure obtained from the shared BasicsExport. It then picks the writer by runtime
 * type. Naming, references, package layout and init values are handed to that shared helper, and a
 * signal's linked data type may be exported with it.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;


namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    public class AbstractSignalExport
    {
        /// <summary>
        /// Shared export context; parent.Parent gives access to plugin settings such as
        /// ExcludeCommunication and ExportReferecedEntities.
        /// </summary>
        private BasicsExport parent;

        internal AbstractSignalExport(BasicsExport parent)
        {
            this.parent = parent;            
        }

        internal void ExportAbstractSignal(AbstractSignalValue entityToExport)
        {
            if (this.parent.Parent.ExcludeCommunication)
            {
                return;
            }
            // This check comes before the package structure is created, so an entity that was
            // already exported adds nothing more to the document.
            if (parent.CheckAlreadyExported(entityToExport))
                return;

            XmlElement autosarPackageNode = parent.CreateOrGetPackageStructure(entityToExport);

            // The writer is chosen by runtime type; any other AbstractSignalValue subtype gets its
            // package node but no element.
            if (entityToExport is SystemSignalValue)
            {
                ExportSystemSignal((SystemSignalValue)entityToExport, autosarPackageNode);
            }
            else if (entityToExport is SystemSignalGroupValue)
            {
                ExportSystemSignalGroup((SystemSignalGroupValue)entityToExport, autosarPackageNode);
            }
        }

        internal void ExportSystemSignal(SystemSignalValue entityToExport, XmlElement parentNode)
        {
            // The check is repeated here because callers that reach this method directly must also
            // honour the exclusion switch.
            if (this.parent.Parent.ExcludeCommunication)
            {
                return;
            }
            XmlElement systemSignalNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "SYSTEM-SIGNAL", entityToExport.Name);
            parent.ExportNamedEntity(entityToExport, systemSignalNode);

            DataType dataType = null;
            // The data type is used only when a library link is set. Otherwise no DATA-TYPE-REF is
            // written, and dataType stays null for the init value export below.
            if (entityToExport.DataType != null && entityToExport.DataType.LibraryElementLink != null)
            {
                dataType = (DataType)entityToExport.DataType.LibraryElementLink;

                parent.ExportReference(systemSignalNode, (torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity)
                       entityToExport.DataType.LibraryElementLink, "DATA-TYPE-REF");

                // When referenced entities are exported, the linked data type is also passed to
                // the data type export after the reference is written.
                if (parent.Parent.ExportReferecedEntities)
                {
                    parent.SwSystemExport.DataTypeExport.ExportDataType(entityToExport.DataType.LibraryElementLink as
                        torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType);                                                            
                }
            }
            if (entityToExport.InitValue != null)
            {
                string dest;
                // The init value export yields the reference text and, through dest, the element
                // kind written as the DEST attribute; without a data type it is written as UINT8.
                XmlElement initValueNode = Common.CreateXmlElement(systemSignalNode, "INIT-VALUE-REF",  
                     parent.ExportInitValue(entityToExport, entityToExport.InitValue, dataType, out dest));
                Common.CreateAttribute(initValueNode, "DEST", dest);                   
            }
            // LENGTH is written for every signal, with or without a data type or init value, as
            // the decimal text of Length.
            Common.CreateXmlElement(systemSignalNode, "LENGTH", (entityToExport.Length).ToString());
        }

        internal void ExportSystemSignalGroup(SystemSignalGroupValue entityToExport, XmlElement parentNode)
        {
            // This method does not check ExcludeCommunication itself; the switch is applied only
            // when it is reached through ExportAbstractSignal.
            XmlElement signalGroupNode = BasicsExport.CreateAndOrderXmlElement(parentNode, "SYSTEM-SIGNAL-GROUP", entityToExport.Name);
            parent.ExportNamedEntity(entityToExport, signalGroupNode);                        

            // An empty group gets no SYSTEM-SIGNAL-REFS container. Otherwise one SYSTEM-SIGNAL-REF
            // is added for each entry, in list order.
            if (entityToExport.SystemSignals.Count!=0)
            {
                XmlElement signalRefsNode = Common.CreateXmlElement(signalGroupNode, "SYSTEM-SIGNAL-REFS", string.Empty);

                foreach (ObjectReference signalReference in entityToExport.SystemSignals)
                {
                    parent.ExportReference(signalRefsNode, signalReference, "SYSTEM-SIGNAL-REF");
                }
            }
        }
        
    }
}
