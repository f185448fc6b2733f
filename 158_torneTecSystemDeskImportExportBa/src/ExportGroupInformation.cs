using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ImportExportBasics
{
    /// <summary>
    /// A group of entities that an export writes into one file.
    /// </summary>
    public partial class ExportGroupInformation
    {
        private readonly string fileName;
        private readonly List<EntityBase> entityList = new List<EntityBase>();

        public ExportGroupInformation(string fileName)
        {
            this.fileName = fileName;
        }

        /// <summary>The file the group is written to.</summary>
        public string FileName
        {
            get { return this.fileName; }
        }

        /// <summary>The entities of the group, in export order.</summary>
        public List<EntityBase> EntityList
        {
            get { return this.entityList; }
        }
    }
}
