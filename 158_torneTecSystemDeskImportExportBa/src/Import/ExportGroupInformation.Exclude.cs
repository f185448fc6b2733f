using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExportBasics
{
    public partial class ExportGroupInformation
    {
        private readonly Dictionary<EntityBase, int> excludeTable = new Dictionary<EntityBase, int>();

        /// <summary>
        /// The entities below the group's entities that are not written with them (a converter
        /// writes only their reference); empty when nothing is excluded.
        /// </summary>
        public Dictionary<EntityBase, int> ExcludeTable
        {
            get { return this.excludeTable; }
        }
    }
}
