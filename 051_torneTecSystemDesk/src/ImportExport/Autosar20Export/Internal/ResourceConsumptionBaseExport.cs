/*
 * Writes a resource-consumption entity into XML by passing it to the parent export's named-entity
 * routine; it adds no output of its own.
 */
using System.Xml;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    internal class ResourceConsumptionBaseExport
    {
        protected BasicsExport parent;

        internal ResourceConsumptionBaseExport(BasicsExport parent)
        {
            this.parent = parent;
        }

        internal void ExportResourceConsumptionBase(ResourceConsumptionBase resourceConsumptionBase, XmlElement parentNode)
        {
            // A null entity or a null target node makes the call a silent no-op, so callers need
            // not check either value.
            if ((resourceConsumptionBase == null) || (parentNode == null))
            {
                return;
            }
            parent.ExportNamedEntity(resourceConsumptionBase, parentNode);
        }
    }
}
