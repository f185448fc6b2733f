using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExportBasics;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
  /// <summary>
  /// A result structure of the conversion process
  /// </summary>
  internal class ThisConversionContext : ConversionContextBase
  {
    /// <summary>
    /// List of objects to call Init methods
    /// </summary>
    private List<Identifiable> initCallList = new List<Identifiable>();

    /// <summary>
    /// The intermediate results to fill
    /// </summary>
    private ThisIntermediateResults results;

    /// <summary>
    /// Contructor of conversion context
    /// </summary>
    /// <param name="results">The results structure to fill</param>
    internal ThisConversionContext( ThisIntermediateResults results )
    {
      this.results = results;
    }

    public override void Clear()
    {
      // Only the pending init list is reset here. Results already collected remain until
      // ClearResults is called.
      initCallList.Clear();
    }

    public void ClearResults()
    {
      if ( results != null )
        results.Clear();
    }


    /// <summary>
    /// Get func for Iinit call list
    /// </summary>
    internal List<Identifiable> InitCallList
    {
      get
      {
        return initCallList;
      }
    }

    /// <summary>
    /// Adds current entity to exported entities
    /// </summary>
    /// <param name="entity">The entity to export</param>
    internal void AddEntityToResults( Identifiable entity )
    {
      ResultPair pair = new ResultPair();
      pair.entity = entity;
      // The current init list goes to this entity's pair, and a fresh list replaces it below.
      // Clearing it instead would also empty the list already stored.
      pair.initList = initCallList;
      results.Entities.Add( pair );
      initCallList = new List<Identifiable>();
    }

    internal void AddGroupInformation( PackageGroup group, string pathString )
    {
      // The path string is stored as a Pathname rather than kept as a raw string.
      Pathname pathname = new Pathname( pathString );
      GroupInfoPair groupInfo = new GroupInfoPair();
      groupInfo.group = group;
      groupInfo.path = pathname;
      results.GroupStructure.Add( groupInfo );
    }
  }
}
