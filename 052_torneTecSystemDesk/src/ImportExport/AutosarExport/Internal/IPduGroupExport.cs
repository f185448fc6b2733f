/*
 * Writes an I-PDU-GROUP element for one IPduGroupValue into the package node supplied by the
 * shared BasicsExport parent. The method first checks the communication-exclusion flag and the
 * parent's already-exported check. It then adds the named-entity data, the direction, an optional
 * mode, and reference lists for contained groups and I-PDUs. When ExportReferecedEntities is set,
 * each resolvable target is exported through the exporters reached from parent.SystemExport, which
 * can re-enter this method for nested groups.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
	using System.Xml;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Plugins.AutosarExport.Messages;

   public class IPduGroupExport
    {
        /// <summary>
        /// Shared export context that supplies the settings through Parent, the package tree,
        /// reference writing and the sibling exporters.
        /// </summary>
        private BasicsExport parent;

        internal IPduGroupExport(BasicsExport parent)
            {
            this.parent = parent;
        }

        /// <internalonly/>
		internal void ExportIPduGroup(IPduGroupValue entityToExport)
			{
            if (this.parent.Parent.ExcludeCommunication)
            {
                return;
            }

            // Returns without writing when the parent's check reports true; the contained-group
            // loop below re-enters this method for each target, so every nested call passes
            // through this check.
            if (this.parent.CheckAlreadyExported(entityToExport))
            {
                return;
            }

            XmlElement packageNode = this.parent.CreateOrGetPackageStructure(entityToExport);
            XmlElement pduGroupNode = BasicsExport.CreateAndOrderXmlElement(packageNode, "I-PDU-GROUP", entityToExport.Name);

            this.parent.ExportNamedEntity(entityToExport, pduGroupNode);
            this.ExportCommunicationDirection(pduGroupNode, entityToExport.CommunicationDirection);
            
            if (!string.IsNullOrEmpty(entityToExport.CommunicationMode))
            {
                Common.CreateXmlElement(pduGroupNode, "COMMUNICATION-MODE", entityToExport.CommunicationMode);
            }

            if (entityToExport.ContainedIPduGroups.Count > 0)
            {
                XmlElement iPduGroupRefsNode = Common.CreateXmlElement(pduGroupNode, "CONTAINED-I-PDU-GROUPS-REFS", string.Empty);
                // Each reference is written even if its target cannot be resolved; only the
                // follow-up export of the target depends on the flag and on CheckGetTarget.
                foreach (ObjectReference containedGroupsReferences in entityToExport.ContainedIPduGroups)
                {
                    this.parent.ExportReference(iPduGroupRefsNode, containedGroupsReferences, "CONTAINED-I-PDU-GROUPS-REF");
                    if (this.parent.Parent.ExportReferecedEntities && containedGroupsReferences.CheckGetTarget())
                    {
						this.parent.SystemExport.CommunicationExport.IPduGroupExport.ExportIPduGroup(containedGroupsReferences.Target as IPduGroupValue);
                    }
                }
            }

            if (entityToExport.IPdus.Count > 0)
            {
                XmlElement pduRefsNode = Common.CreateXmlElement(pduGroupNode, "I-PDU-REFS", string.Empty);
                foreach (ObjectReference iPduReferences in entityToExport.IPdus)
                {
                    this.parent.ExportReference(pduRefsNode, iPduReferences, "I-PDU-REF");
                    if (this.parent.Parent.ExportReferecedEntities && iPduReferences.CheckGetTarget())
                    {
                        this.parent.SystemExport.CommunicationExport.PduExport.ExportPdu(iPduReferences.Target as IPduValue);
                    }
                }
            }
        }
        
        /// <summary>
        /// Only In maps to IN; every other direction value is written as OUT.
        /// </summary>
        private void ExportCommunicationDirection(XmlElement parentNode, CommunicationDirectionType communicationDirection)
        {
			if (communicationDirection == CommunicationDirectionType.In) 
			{
                Common.CreateXmlElement(parentNode, "COMMUNICATION-DIRECTION", "IN");
			}
			else
			{
                Common.CreateXmlElement(parentNode, "COMMUNICATION-DIRECTION", "OUT");
			}
        }
    }
}
