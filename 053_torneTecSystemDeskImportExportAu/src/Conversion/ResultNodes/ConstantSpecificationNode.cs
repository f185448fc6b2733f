/*
 * Wraps an imported constant value container as a hidden node. Its name is read from the
 * container's identifiable data, and setting Name has no effect. Clone yields null, and it
 * contributes no affected systems.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Systems;
  using ImportExport.AutosarImport.Internal;
  using System.Collections.Generic;

  /// <summary>
  /// Node class for constant specification.
  /// </summary>
  internal class ConstantSpecificationNode : PackageEntityNode
  {
    internal ConstantSpecificationNode(ConstantValueContainer entity, string fileName)
      : base(entity, fileName)
    {
      this.Visible = false;
    }

    public override string Name
    {
      get
      {
        return (this.Entity as ConstantValueContainer).identifiableData.name;
      }

      set
      {
      }
    }

    internal override BaseNode Clone()
    {
      return null;
    }

    /// <summary>
    /// Any search that reaches this node resolves to the wrapped entity, with this node as the
    /// found node, ignoring the qualifiers and index.
    /// </summary>
    internal override NamedEntity SearchEntity(string[] qualifiers, int index, out PackageEntityNode outNode)
    {
      outNode = this;
      return ((ConstantValueContainer)this.Entity).Entity;
    }

    internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
    {
    }
  }
}
