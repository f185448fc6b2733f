using ECUC = torneTec.SystemDesk.Entities.EcuConfigurations;
using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.Generic;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ModuleConfigurationNode --> Holds an ModuleConfigurationValue
  /// </summary>
  internal class ModuleConfigurationNode : ArResultNode {
    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ModuleConfigurationNode"/> class.
    /// </summary>
    internal ModuleConfigurationNode(
      ECUC.ModuleConfiguration entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to a module configuration entity
    /// </summary>
    internal ECUC.ModuleConfiguration ThisConfiguration {
      get {
        return (Entity as ECUC.ModuleConfiguration);
      } // get
    } // PROP ThisConfiguration

    /***************************************************************************
      Methods
    ***************************************************************************/

    /// <summary>
    /// Distribute the entity hold by the node.
    /// </summary>
    /// <param name="arDistributor"></param>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // Only the module configuration pass handles this node.
      if (t != typeof(ECUC.ModuleConfiguration))
        return;
      if (SelectedAsReferencedCount > 0 || SelectedForImport) {
        // Modules are attached only when the import target is an ECU configuration; otherwise even
        // a selected module falls through to the deletion check.
        if (arDistributor.Parent.ImportTarget is ECUC.EcuConfiguration) {
          arDistributor.EcuDistributor.AddModuleToConfiguration(this);
          return;
        }
      }
      // A module is deleted only when nothing references it, even if it was selected but could not
      // be attached.
      if (SelectedAsReferencedCount.Equals(0))
        Entity.Delete();
    } // Distribute

   
    /// <summary>
    /// Calls its dispatchers and are used to update object references, e.g.
    /// when replacing a node.
    /// </summary>
    internal override void AdjustObjectReferences(List<EFC.IUpdateProtocol> updateProtocols) {
      if (!SelectedForImport && SelectedAsReferencedCount <= 0)
        return;
      if (null != ReplacePartner)
        ArDistributor.UpdateObjectReference(ReplacePartner, updateProtocols);
      ArDistributor.UpdateObjectReference(Entity, updateProtocols);
    } // AdjustObjectReferences

    /// <summary>
    /// Searches the replacement partner in the import target or in the
    /// replacement partners of the referencing ECU configurations.
    /// </summary>
    internal override void UpdateReplacementStates(ArResultViewer viewer) {
      if (!traversing)
        return;
      traversing = false;
      if (SelectedForImport) {
        // A selected module is matched directly below the import target.
        ReplacePartner = viewer.SearchReplacementPartner(ThisConfiguration, new EFC.Pathname(), viewer.Parent.ImportTarget as EFC.HierarchicallyEntity);
      } else {
        // An unselected module first loses any old partner and is then matched inside the partners
        // of the ECU configurations that reference it.
        ReplacePartner = null;
        foreach (ArResultNode child in ReferencedBy) {
          child.UpdateReplacementStates(viewer);
          // When several referencing configurations have partners, the last one found wins.
          if (child.ReplacePartner != null && child is EcuConfigurationNode) {
            ReplacePartner = viewer.SearchReplacementPartner(Entity as EFC.NamedEntity, new EFC.Pathname(), child.ReplacePartner);
          }
        }
      }
    } // UpdateReplacementStates

    /// <summary>
    /// Whether the node is selected for import
    /// </summary>
    internal override bool HasElementsSelected {
      get {
        return SelectedForImport;
      } // get
    } // PROP HasElementsSelected
  } // CLSSTRC ModuleConfigurationNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
