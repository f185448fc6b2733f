/*
 * Holds one import's intermediate results: a replaceable list of ResultPair entries and a list
 * pairing a PackageGroup with its Pathname, both reset by Clear.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    public class GroupInfoPair
    {
        internal PackageGroup group;
        internal Pathname path;
    }

    internal class ThisIntermediateResults : IntermediateResults
    {
        List<ResultPair> entities;
        /// <summary>
        /// Created once and only emptied by Clear, never replaced, so a reference taken from
        /// GroupStructure stays current.
        /// </summary>
        List<GroupInfoPair> groupStructure = new List<GroupInfoPair>();

        internal ThisIntermediateResults()
        {
            Clear();
        }

        override public void Clear()
        {
            // Unlike groupStructure, entities gets a fresh list, so a list previously read from or
            // assigned through Entities is not emptied.
            entities = new List<ResultPair>();
            groupStructure.Clear();
        }

        #region Properties

        /// <summary>
        /// Get or set a reference to the intermediate data of the import.
        /// </summary>
        internal List<ResultPair> Entities
        {
            get { return entities; }
            set { entities = value; }
        }

        public List<GroupInfoPair> GroupStructure
        {
            get { return groupStructure; }
        }

        #endregion
    }
}
