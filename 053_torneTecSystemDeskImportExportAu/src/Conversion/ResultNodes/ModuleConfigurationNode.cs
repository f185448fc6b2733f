/*
 * Represents an imported ECU module configuration and attaches it to a target ECU configuration
 * during distribution. PreconfigureTarget picks the ECU from a replace partner, the import target,
 * an existing package at the node's path, or the first ECU configuration found in the conversion.
 * It then looks up a replace partner there. Distribute either deep-updates that partner while
 * keeping its parameter definition, or adds the entity to the ECU with a default definition file
 * chosen by AUTOSAR version. LockTargetEcu fixes the target and makes Distribute skip a selected
 * node.
 */
using System;
using System.Collections.Generic;

using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	internal class ModuleConfigurationNode : PackageEntityNode
	{
		private EcuConfiguration targetEcu;
		private bool lockTargetEcu;
		/// <summary>
		/// Read by SetDefaultParameterDefinition to choose the default definition file.
		/// </summary>
		private AutosarVersion recognizedARVersion;

		internal ModuleConfigurationNode(ModuleConfiguration entity, string fileName, AutosarVersion version)
			: base(entity, fileName)
		{
			this.Visible = true;
			this.recognizedARVersion = version;
		}

		internal ModuleConfiguration ThisEntity
		{
			get { return this.Entity as ModuleConfiguration; }
		}

		internal override BaseNode Clone()
		{ return null; }
		// --------------------------------------------------------------
		internal override void Distribute(ArDistributor arDistributor)
		{
			arDistributor.Parent.DoProgressImport();
			if (SelectedForImport)
			{
				// A locked, selected node is neither added nor deleted.
				if (lockTargetEcu)
					return;
				if (ReplacePartner != null)
				{
					// The partner's definition file and refined definition are copied onto the
					// imported entity before it is merged into the partner.
					this.KeepParameterDefinition();
					this.ReplacePartner.DeepUpdate(this.ThisEntity, null);
				}
				else
				{
					// targetEcu must be set at this point, as PreconfigureTarget or SetTarget
					// leave it.
					targetEcu.AddModuleConfiguration(ThisEntity);
					this.SetDefaultParameterDefinition();
				}
				HandlePackageAssignment(arDistributor);
			}
			else
				ThisEntity.Delete();
		}

		/// <summary>
		/// Sets the ParameterDefinition Filename to a running default, based on 
		/// the autosar version that was recognized from the xml namespaces.
		/// </summary>
		internal void SetDefaultParameterDefinition()
		{
			// Cleared first, so only the vendor reference cases below set a refined definition.
			this.ThisEntity.RefinedModuleDef = null;
			switch(recognizedARVersion)
			{
				case AutosarVersion.Autosar2_1:
					this.ThisEntity.DefinitionFilename = @".\BswPlugins\AUTOSAR_EcucParamDef_2.1.arxml";
					// Each version case sets its standard file and then jumps to Autosar2_0, where
					// vendor definition references can override both the file and the refined
					// definition.
					goto case AutosarVersion.Autosar2_0;
				case AutosarVersion.Autosar3_0:
					this.ThisEntity.DefinitionFilename = @".\BswPlugins\AUTOSAR_EcucParamDef_3.0.arxml";
					goto case AutosarVersion.Autosar2_0;
				case AutosarVersion.Autosar3_1:
					// A 3.1 namespace whose top version starts with "AR32" uses the 3.2 definition
					// file instead.
					if (ArBasicsImport.topVersion.StartsWith("AR32", StringComparison.InvariantCulture))
					{
						this.ThisEntity.DefinitionFilename = @".\BswPlugins\AUTOSAR_EcucParamDef_3.2.arxml";
						goto case AutosarVersion.Autosar2_0;
					}
					this.ThisEntity.DefinitionFilename = @".\BswPlugins\AUTOSAR_EcucParamDef_3.1.arxml";
					goto case AutosarVersion.Autosar2_0;
				default:
					// Versions without a case stop the import with an exception.
					throw new Exception("Unhandled AUTOSAR version during creation of ModuleConfiguration.");
				case AutosarVersion.Autosar2_0:
					// Example: the exact Rte reference selects the vendor Rte definition file and
					// sets /AUTOSAR/Rte as the refined definition.
					if (((string)ThisEntity.DefinitionReference).Equals("/torneTec/Rte", StringComparison.InvariantCulture))
					{
						this.ThisEntity.DefinitionFilename = @".\BswPlugins\torneTec_Rte_3.2.arxml";
						this.ThisEntity.RefinedModuleDef = "/AUTOSAR/Rte";
					}
					if (((string)ThisEntity.DefinitionReference).StartsWith("/torneTec_Sim/", StringComparison.InvariantCulture))
					{
						this.ThisEntity.DefinitionFilename = @".\BswPlugins\torneTec_Sim_EcuCParamDef_VET_1.0.arxml";
						// The vendor prefix is swapped for "/AUTOSAR/", so "/torneTec_Sim/Can"
						// refines "/AUTOSAR/Can".
						this.ThisEntity.RefinedModuleDef = "/AUTOSAR/" + ((string)ThisEntity.DefinitionReference).Substring("/torneTec_Sim/".Length);
					}
					// The MemMap reference gets its own file and /AUTOSAR/EcucDefs/MemMap as the
					// refined definition.
					if (((string)ThisEntity.DefinitionReference).Equals("/torneTec/EcucDefs/MemMap", StringComparison.InvariantCulture))
					{
						this.ThisEntity.DefinitionFilename = @".\BswPlugins\torneTec_MemMap.arxml";
						this.ThisEntity.RefinedModuleDef = "/AUTOSAR/EcucDefs/MemMap";
					}
					break;
			}
		}

		internal void KeepParameterDefinition()
		{
			if(this.ReplacePartner != null)
			{
				// These casts require the partner to be a ModuleConfiguration.
				this.ThisEntity.DefinitionFilename = ((ModuleConfiguration)this.ReplacePartner).DefinitionFilename;
				this.ThisEntity.RefinedModuleDef = ((ModuleConfiguration)this.ReplacePartner).RefinedModuleDef;
			}
		}

		// ------------------------------------------------------------
		internal override bool PreconfigureTarget(ArDistributor distributor)
		{
			bool result = false;
			if (this.ReplacePartner != null)
			{
				// With a partner, the target is fixed to the partner's path and owner, which must
				// be an EcuConfiguration, and false is returned.
				this.TargetInProject.AddRange(this.ReplacePartner.QualifiedName.NameList);
				this.targetEcu = (EcuConfiguration)this.ReplacePartner.Owner;
				return false;
			}

			// Fallback order: an earlier target, then the import target, then an existing package
			// at ArPath, then the first ECU configuration found in the conversion.
			if (this.targetEcu == null)
				this.targetEcu = distributor.Parent.ImportTarget as EcuConfiguration;

			if (targetEcu == null)
			{
				TrySetTargetFolderViaExistingPackage(distributor);
			}

			if (targetEcu == null)
			{
				PackageEntityNode node;
				this.SetTarget(
					distributor.Parent.ThisConverter.ConversionContext.SearchFirstEcuConfiguration(out node),
					node,
					false,
					distributor);
				// True only on the last fallback, where SetTarget may have moved this node under
				// another parent.
				result = true;
			}

			if (targetEcu == null)
				return false;
			else
				ReplacePartner = ArDistributor.SearchReplacePartner(targetEcu, TargetInProject.ToArray(), this.Name, false);

			return result;
		}

		private bool TrySetTargetFolderViaExistingPackage(ArDistributor distributor)
		{
			int outIndex = 0;
			// ArPath is split on slashes with empty segments dropped, so "/A/B" searches for
			// package A and then B from the project's root package.
			Package package = distributor.Parent.ThisConverter.ConversionContext.Search.SearchForPackage(distributor.Parent.ProjectRoot.RootPackage, ArPath.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries), ref outIndex);
			if (package != null)
			{
				foreach (PackageGroup group in package.Groups)
				{
					foreach (IPackageElement element in group.PackageElements)
					{
						// The first package element whose owner is an ECU configuration decides
						// the target, so element order matters.
						EcuConfiguration ecu = ((BaseElement)element).Owner as EcuConfiguration;
						if (ecu != null)
						{
							targetEcu = ecu;
							return true;
						}
					}
				}
			}

			return false;
		}
			

		// --------------------------------------------------------------
		
		#region Properties
		
		public EcuConfiguration TargetEcu
		{
			get { return this.targetEcu; }
			set
			{
				this.targetEcu = value;
			}
		}

		/// <summary>
		/// Locking is one-way; nothing here clears it.
		/// </summary>
		public void LockTargetEcu()
		{
			this.lockTargetEcu = true;
		}

		// ------------------------------------------------------------
		internal override string ReadableTarget
		{
			get 
			{
				if(this.targetEcu != null)
					return this.targetEcu.QualifiedName.FullPath;
				else
					return string.Empty;
			}
		}

		#endregion

		// ------------------------------------------------------------
		public override bool IsTargetSelectable
		{
			// A locked ECU also blocks target selection.
			get { return base.IsTargetSelectable && !this.lockTargetEcu; }
		}

		// ------------------------------------------------------------
		internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
		{
			// A target that is not an EcuConfiguration clears targetEcu and leaves the previous
			// ReplacePartner in place.
			this.targetEcu = target as EcuConfiguration;
			if (this.targetEcu != null)
				this.ReplacePartner = ArDistributor.SearchReplacePartner(this.targetEcu, null, this.Name);
			if (node != null)
			{
				// The node moves under the given node, or back to its original parent when none is
				// given.
				this.MoveTo(node);
				return;
			}
			this.MoveTo(originalParent);
		}

		// ------------------------------------------------------------

		/// <summary>
		/// Determines whether the node is enabled dependent on the its real parent node and the entities available.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				// Without a target ECU the node is disabled, whatever the base state.
				return base.Enabled && this.targetEcu != null;
			}
		}

        internal override void GatherAffectedSystems(HashSet<SimplexEntities.Systems.SystemValue> systemValues)
        {
            // Module configurations add nothing to the affected systems.
            return;
        }
    }
}
