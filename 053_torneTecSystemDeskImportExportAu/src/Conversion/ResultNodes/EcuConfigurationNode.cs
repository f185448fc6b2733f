/*
 * Places an imported ECU configuration under an ECU instance value. PreconfigureTarget or
 * SetTarget first picks the instance and looks for a same-named configuration there as replace
 * partner. Distribute then either deep-updates that partner or adds the configuration to the
 * instance. When replacing, module parameter definitions are kept and the partner's IDE working
 * directory is carried over. When adding, default parameter definitions are set and a default
 * working directory is taken from the IDE adapter. Unselected configurations, or those with no
 * target instance, are deleted.
 */
namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
  using torneTec.SystemDesk.Entities.EcuConfigurations;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
  using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
  using torneTec.SystemDesk.Entities.Systems;
  using torneTec.SystemDesk.Entities.Topology;
  using ImportExport.AutosarImport.Distribution;
  using System;
  using System.Collections.Generic;

  /// <summary>
  /// Node class for ECU configuration.
  /// </summary>
  internal class EcuConfigurationNode : PackageEntityNode
  {
    /// <summary>
    /// Null until PreconfigureTarget or SetTarget finds an instance; Distribute needs it non-null
    /// to add or replace.
    /// </summary>
    internal EcuInstanceValue targetEcuInstanceValue = null;

    /// <summary>
    /// Modules hands out this same list instance, so callers change it directly.
    /// </summary>
    private List<ModuleConfiguration> modules = new List<ModuleConfiguration>();

    internal EcuConfigurationNode(EcuConfiguration entity, string fileName)
      : base(entity, fileName)
    {
      this.Visible = true;
    }

    internal EcuConfiguration ThisEntity
    {
      get
      {
        return this.Entity as EcuConfiguration;
      }
    }

    public List<ModuleConfiguration> Modules
    {
      get
      {
        return this.modules;
      }
    }

    internal override void Distribute(ArDistributor arDistributor)
    {
      arDistributor.Parent.DoProgressImport();
      // Both selection and a resolved target instance are required; otherwise the imported
      // configuration is deleted.
      if (this.SelectedForImport && this.targetEcuInstanceValue != null)
      {

        if (this.ReplacePartner != null)
        {
          // Each child is cast to ModuleConfigurationNode, so every child must be one.
          foreach (ModuleConfigurationNode child in this.Children)
          {
            child.KeepParameterDefinition();
          }

          IdeProjectConfig thisIdeConfig = this.ThisEntity.IdeProjectConfigData;
          IdeProjectConfig partnerIdeConfig = ((EcuConfiguration)this.ReplacePartner).IdeProjectConfigData;
          // The working directory comes from the partner and overrides the import's. An IDE config
          // is created on the imported entity when it has none.
          if (partnerIdeConfig != null)
          {
            if (thisIdeConfig == null)
            {
              thisIdeConfig = new IdeProjectConfig(this.ThisEntity);
              this.ThisEntity.IdeProjectConfigData = thisIdeConfig;
            }

            thisIdeConfig.WorkingDirectory = partnerIdeConfig.WorkingDirectory;
          }

          arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity);
        }
        else
        {
          foreach (ModuleConfigurationNode child in this.Children)
          {
            child.SetDefaultParameterDefinition();
          }

          this.AddEntityToProject(arDistributor);

          // A default working directory is set only when an IDE adapter exists and returns a
          // non-empty path.
          string workingDir = null;
          if (arDistributor.Parent.IdeAdapter != null)
          {
            workingDir = arDistributor.Parent.IdeAdapter.GetDefaultWorkingDirectory(this.ThisEntity);
          }

          if (!String.IsNullOrEmpty(workingDir))
          {
            IdeProjectConfig thisIdeConfig = this.ThisEntity.IdeProjectConfigData;
            if (thisIdeConfig == null)
            {
              thisIdeConfig = new IdeProjectConfig(this.ThisEntity);
              this.ThisEntity.IdeProjectConfigData = thisIdeConfig;
            }

            thisIdeConfig.WorkingDirectory = workingDir;
          }
        }

        arDistributor.HandlePackageAssignment(this);
      }
      else
      {
        this.ThisEntity.Delete();
      }
    }

    protected override void AddEntityToProject(ArDistributor distributor)
    {
      this.targetEcuInstanceValue.AddEcuConfiguration(this.ThisEntity);
    }

    internal override BaseNode Clone()
    {
      return null;
    }

    /// <summary>
    /// Returns true only when the classic search path ran SetTarget logic. The reuse path and the
    /// import-target path return false.
    /// </summary>
    internal override bool PreconfigureTarget(ArDistributor distributor)
    {
      bool preconfigureTargetExecuted = false;

      this.TargetInProject.Clear();

      // INFO: this is the ReUse case
      if (this.ReplacePartner != null)
      {
        // used to store element by name, to allow user preview
        this.TargetInProject.AddRange(this.ReplacePartner.QualifiedName.NameList);
        // In the reuse case the target instance is the partner's owner. The preview path is the
        // partner's own qualified name, not the instance's.
        this.targetEcuInstanceValue = this.ReplacePartner.Owner as EcuInstanceValue;
        return false;
      }

      // INFO: This is the classic path to set or get an already set ecuConfigManager
      if (this.targetEcuInstanceValue == null)
      {
        if (distributor.Parent.ImportTarget is EcuInstanceValue)
        {
          this.targetEcuInstanceValue = (EcuInstanceValue)distributor.Parent.ImportTarget;
        }

        if (this.targetEcuInstanceValue == null)
        {
          PackageEntityNode partner;
          // Looks up the first ECU instance matching this configuration's name. The partner node,
          // if any, is configured before this one.
          this.targetEcuInstanceValue = distributor.Parent.ThisConverter.ConversionContext.SearchFirstMatchingEcuInstance(out partner, this.Name);

          if (partner != null)
          {
            partner.PreconfigureTarget(distributor); // this will also delete the duplicate ecu instance value
            if (partner.ReplacePartner != null) // if suppressDuplicates is set, the SetTarget call will set the ReplacePartner
            {
              this.SetTarget(partner.ReplacePartner, partner, false, distributor);
            }
          }
          else
          {
            // With no partner node, the found instance is used directly. If it is null,
            // SetTarget's cast fails and nothing is set.
            this.SetTarget(this.targetEcuInstanceValue, partner, false, distributor);
          }

          preconfigureTargetExecuted = true;
        }
      }
      // end: INFO: This is the classic path to set or get an already set ecuConfigManager

      if (this.targetEcuInstanceValue == null)
      {
        return false;
      }

      // used to store element by name, to allow user preview
      this.TargetInProject.AddRange(this.targetEcuInstanceValue.QualifiedName.NameList);
      // The replace partner is searched under the project root along the instance's path by this
      // node's Name.
      this.ReplacePartner = ArDistributor.SearchReplacePartner(distributor.ProjectRoot.Root, this.TargetInProject.ToArray(), this.Name, true);

      return preconfigureTargetExecuted;
    }

    internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
    {
      EcuInstanceValue targetValue = target as EcuInstanceValue;
      if (targetValue != null)
      {
        this.TargetInProject.Clear();
        this.TargetInProject.AddRange(targetValue.QualifiedName.NameList);
        this.targetEcuInstanceValue = targetValue;
        // Only an EcuInstanceValue target is accepted; other targets leave the node unchanged.
        this.ReplacePartner = ArDistributor.SearchReplacePartner(targetValue, null, this.Name);
      }
    }

    internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
    {
    }
  }
}
