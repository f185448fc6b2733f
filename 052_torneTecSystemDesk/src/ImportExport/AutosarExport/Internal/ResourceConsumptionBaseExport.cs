using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Helper class for exporting <see cref="ResourceConsumptionBase"/> entities.
    /// </summary>
    internal class ResourceConsumptionBaseExport
    {
        #region private members
        /// <summary>
        /// Kept protected so derived exporters can reach the shared export helpers through the same
        /// owner.
        /// </summary>
        protected BasicsExport parent;
        #endregion

        #region ctor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The owning <see cref="BasicsExport"/> object.</param>
        internal ResourceConsumptionBaseExport(BasicsExport parent)
        {
            this.parent = parent;
        }
        #endregion

        #region internal entry points
        /// <summary>
        /// Exports the given <see cref="ResourceConsumptionBase"/> entity.
        /// </summary>
        /// <param name="resourceConsumptionBase">The entity to export.</param>
        /// <param name="parentNode">The xml node where the element should be created below.</param>
        internal void ExportResourceConsumptionBase(ResourceConsumptionBase resourceConsumptionBase, XmlElement parentNode)
        {
            // Both a missing entity and a missing target node are silently ignored, so callers may
            // pass optional values without checking them first.
            if ((resourceConsumptionBase == null) || (parentNode == null))
                return;

            // Only the named-entity part is written here; the resource consumption adds no
            // elements of its own at this level.
            parent.ExportNamedEntity(resourceConsumptionBase, parentNode);
        }
        #endregion
    }
}
