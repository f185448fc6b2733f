/*
 * Checks a selection of entities before export and trims it. A single entity is wrapped into a
 * one-item group under the parent plugin's file name. The group then goes through two checks: no
 * exclude-table entry below a selected entity may be directly owned by an EntityPart, and AR
 * systems may not be mixed with other kinds. The result is true only if both pass. Afterwards, and
 * whatever the result, entries lying below another selected entry are removed from the list in
 * place.
 */
using System.Collections.Generic;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.Projects;

using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
  internal class PreValidator : PreExportValidator
  {
    /// <summary>
    /// Supplies the file name, the root message for reporting and the ErrorAborted flag.
    /// </summary>
    private SystemDeskExportPlugin parent;

    public PreValidator( SystemDeskExportPlugin p )
    {
      parent = p;
    }

    public override bool Validate( EntityBase entityToExport )
    {
      ExportGroupInformation s = new ExportGroupInformation( parent.FileName );
      s.EntityList.Add( entityToExport );
      bool b = ValidateGroup( s );
      return b;
    }

    public override bool ValidateGroup( ExportGroupInformation groupExport )
    {
      // The &= rather than && lets the AR system check run and report even after this check fails.
      bool b = ValidateNoUntenedLocalTypes( groupExport );
      b &= ValidateArSystemLimitation( groupExport );
      // Runs even on failure, so the caller's list is changed either way.
      this.FilterShelterdChildsInGroup( groupExport );
      return b;
    }

    
    private bool ValidateNoUntenedLocalTypes( ExportGroupInformation groupExport )
    {
      List<NamedEntity> l = GetUntendedLocalTypes( groupExport );
      if ( l.Count > 0 )
      {
        // Only this check marks the plugin aborted; the AR system check just posts a message.
        parent.ErrorAborted=true;
        MessageForwarder.SubmitDisplay( new UntendedLocalTypesError( DistributionHelper.NamedEntityListToString(l) ) );
        return false;
      }
      return true;
    }

    private bool ValidateArSystemLimitation(ExportGroupInformation groupExport)
    {
      return !ArSystemLimitation(groupExport);
    }

    private bool ArSystemLimitation( ExportGroupInformation groupInfo )
    {
      // The flags are shared across all selected entities. For [ARSystem A, SoftwareSystem S], A
      // sets systemFound and passes, then S sets otherFound and the check fails.
      bool otherFound = false;
      bool systemFound = false;
      foreach ( EntityBase entity in groupInfo.EntityList )
      {
        if ( TestArSystemLimitiation( entity as HierarchicallyEntity, ref otherFound, ref systemFound ) )
        {
          MessageForwarder.SubmitDisplay(new ArSystemLimitationMessage(),parent.RootMessage);
          return true;
        }
      }
      return false;
    }

    private bool TestArSystemLimitiation( HierarchicallyEntity entity, ref bool otherFound, ref bool systemFound )
    {
      // Returns before touching either flag, so a project counts as neither kind.
      if ( entity is Project ) // Project is not an error
        return false;
      if ( entity is Folder )
      {
        Folder folder = entity as Folder;
        // Each folder ORs its own contents into both flags, so kinds already seen elsewhere in
        // the selection are kept.
        otherFound |= folder.SoftwareSystems.Count > 0 || folder.CommunicationSystems.Count > 0;
        systemFound |= folder.Systems.Count > 0;
        // Child folders are tested recursively with the same flags, stopping at the first
        // offending one.
        foreach ( HierarchicallyEntity child in folder.ChildFolders )
          if ( TestArSystemLimitiation( child, ref otherFound, ref systemFound ) )
            return true;
      }
      else if ( entity is ARSystem )
        systemFound = true;
      else
        otherFound = true; // All other types are not applicable
      // Fails only once both kinds have been seen. An entity that is not a HierarchicallyEntity
      // arrives as null, reaches the else branch and counts as other content.
      if ( otherFound )
        return systemFound;
      return false;
    }

    private List<NamedEntity> GetUntendedLocalTypes( ExportGroupInformation groupInfo )
    {
      List<NamedEntity> result = new List<NamedEntity>();
      foreach ( EntityBase entity in groupInfo.EntityList )
        foreach ( KeyValuePair<EntityBase, int> pair in groupInfo.ExcludeTable )
        {
          EntityBase e = pair.Key;
          if ( e is InternalBehaviourEntity || e is ImplementationEntity ) // Never export internal behaviour and implementation contents
            continue;
          if ( IsEntityScionOf( e as HierarchicallyEntity, entity as HierarchicallyEntity ) && IsEntityLocalType( e ) )
            result.Add( e as NamedEntity );
        }
      return result;
    }

    /// <summary>
    /// Walks scion's Owner chain upward and is true only if ancestor appears above it. An entity is
    /// never its own scion, and null on either side gives false.
    /// </summary>
    private static bool IsEntityScionOf( HierarchicallyEntity scion, HierarchicallyEntity ancastor )
    {
      if ( scion == null || ancastor == null )
        return false;
      if ( scion.Owner == null )
        return false;
      if ( scion.Owner == ancastor )
        return true;
      return IsEntityScionOf( scion.Owner, ancastor );
    }

    private bool IsEntityLocalType( EntityBase entity )
    {
      if ( entity == null || !(entity is HierarchicallyEntity ) )
        return false;
      return ( (HierarchicallyEntity)entity ).Owner is EntityPart;
    }

    /// <summary>
    /// Removes all entities which are children of an other entity from the export entity list.
    /// </summary>
    /// <param name="groupInfo"></param>
    private void FilterShelterdChildsInGroup(ExportGroupInformation groupInfo)
    {
      List<EntityBase> entities = groupInfo.EntityList;
      // Count is reread on each pass because removals shrink the list.
      for ( int i = 0; i < entities.Count - 1; i++ )
      {
        bool correctI = false;
        for ( int k = i + 1; k < entities.Count; k++ )
        {
          if ( IsEntityScionOf( entities[ k ] as HierarchicallyEntity, entities[ i ] as HierarchicallyEntity ) )
          {
            // The later entry lies below entry i. Stepping k back also tests the element shifted
            // into index k.
            entities.RemoveAt( k );
            k--;
          }
          else if ( IsEntityScionOf( entities[ i ] as HierarchicallyEntity, entities[ k ] as HierarchicallyEntity ) )
          {
            // Entry i lies below entry k. Setting correctI steps i back so the entry shifted into
            // index i is compared again. For [Child C, Folder F], C is removed at i=0 and the list
            // ends as [F].
            entities.RemoveAt( i );
            correctI = true;
          }
        }
        if ( correctI )
          i--;
      }
    }
  }
}
