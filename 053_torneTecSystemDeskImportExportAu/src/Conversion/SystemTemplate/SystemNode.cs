using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
	/// <summary>
	/// Package entity node for systems.
	/// </summary>
	internal class SystemNode : PackageEntityNode
	{

		#region Construction

		public SystemNode(SystemValue entity, string fileName)
			:
			base(entity, fileName)
		{
			Visible = true;
			// Starts the imported system without a software architecture, so that AcquireChildren
			// can take over the one from a replaced system.
			entity.SoftwareArchitecture = null; // explicitly delete latent empty software architecture
		}

		#endregion

		public string SwaReference { get; set; }

		#region Base class implementaion

		/// <summary>
		/// Adds the represented entity to the specified SystemDesk project.
		/// </summary>
		/// <param name="distributor">System data that are needed for access to the SystemDesk project and to handle message requests.</param>
		protected override void AddEntityToProject(ArDistributor distributor)
		{
			Folder packageAsFolder = distributor.CreateOrGetFolder(TargetInProject);
			int indexOfAdded;
			packageAsFolder.TryAddSystemValue((SystemValue)Entity, out indexOfAdded);
		}

		/// <summary>
		/// Distributes <code>this</code> <code>SystemNode.</code> This means 
		/// 1. It will acquire all children from the existing system <code>SystemValue</code> (if it exists).
		/// 2. It will add <code>this</code> <code>SystemNode</code> to the root project withing its target folder.
		/// </summary>
		/// <param name="arDistributor">Data that are needed for access to the project.</param>
		internal override void Distribute(ArDistributor arDistributor)
		{
			arDistributor.Parent.DoProgressImport();
			string workingDir = null;
			if (SelectedForImport)
			{
				// When replacing, the old system's working directory is read before deletion,
				// because it is later written into the new system's IDE configuration.
				if (ReplacePartner != null)
				{
					if (((SystemValue)ReplacePartner).IdeProjectConfigData != null)
					{
						workingDir = ((SystemValue)ReplacePartner).IdeProjectConfigData.WorkingDirectory;
					}
					// Children must be taken over before the old system is deleted.
					AcquireChildren((SystemValue)ReplacePartner);
					bool targetIsPartnerPath = TargetInProject.SequenceEqual(ReplacePartner.QualifiedName.NameList);
					if (((SystemValue)ReplacePartner).PackageGroup != null)
					{
						((SystemValue)ReplacePartner).PackageGroup.RemovePackageElement< SystemValue >((SystemValue)ReplacePartner);
					}
					ReplacePartner.Delete();
					ReplacePartner = null;
					// When PreconfigureTarget filled the target from the replaced system's qualified
					// name, it ends with its own name. Removing that last part leaves the
					// containing folder.
					if (targetIsPartnerPath)
					{
						TargetInProject.RemoveAt(TargetInProject.Count - 1);
					}
				}
			
				else if (arDistributor.Parent.IdeAdapter != null)
				{
					workingDir = arDistributor.Parent.IdeAdapter.GetDefaultWorkingDirectory(ThisEntity);
				}

				AddEntityToProject(arDistributor);
				HandlePackageAssignment(arDistributor);

				// An IDE configuration is created only when there is a working directory to store.
				if (!string.IsNullOrEmpty(workingDir))
				{
					IdeProjectConfig config = ((SystemValue)ThisEntity).IdeProjectConfigData;
					if (config == null)
					{
						config = new IdeProjectConfig(ThisEntity);
						((SystemValue)ThisEntity).IdeProjectConfigData = config;
					}
					config.WorkingDirectory = workingDir;
				}
			}
			else
			{
				// A system not selected for import is discarded.
				ThisEntity.Delete();
			}
		}

		/// <summary>
		/// Acquires all children from the specified source system <code>SystemValue</code>.
		/// </summary>
		/// <param name="source">The specified source system <code>SystemValue<code>.</param>
		private void AcquireChildren(SystemValue source)
		{
			SystemValue sv = (SystemValue)ThisEntity;
			// Network and hardware are always taken over from the old system. The software
			// architecture is taken over only if the import brought none.
			sv.NetworkCommunication = source.NetworkCommunication;
			sv.HardwareTopology = source.HardwareTopology;
			if (sv.SoftwareArchitecture == null)
			{
				sv.SoftwareArchitecture = source.SoftwareArchitecture;
			}
			if (sv.HardwareTopology != null)
			{
				foreach (var ecu in sv.HardwareTopology.Ecus)
				{
					// The old ECU mappings are cleared so that only mappings from the import
					// remain.
					ecu.ClearMappedSoftwareComponentValues();
				}
			}
		}


		/// <summary>
		/// Gets the represented SystemDesk <code>System</code>
		/// (intended for convenience).
		/// </summary>
		internal SystemValue SystemValue
		{
			get { return (SystemValue)Entity; }
		}


		/// <summary>
		/// Always returns false. A known replace partner fixes the target at its location;
		/// otherwise the project root is the target and a same-named system there becomes the
		/// replace partner.
		/// </summary>
		internal override bool PreconfigureTarget(ArDistributor distributor)
		{
			TargetInProject.Clear();
			if (ReplacePartner != null)
			{
				TargetInProject.AddRange(ReplacePartner.QualifiedName.NameList);
				return false;
			}
			TargetInProject.AddRange(distributor.ProjectRoot.QualifiedName.NameList);
			ReplacePartner = ArDistributor.SearchReplacePartner(distributor.ProjectRoot.Root, TargetInProject.ToArray(), Name, true);
			return false;
		}


		/// <summary>
		/// Gets all SystemDesk <code>System</code>( List<code>systemValues</code>).
		/// </summary>
		/// <param name="systemValues">list of SystemDesk <code>System<code/>.</param>
		internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
		{
			systemValues.Add(SystemValue);
		}

		#endregion

		#region Auxilliary routines

		/// <summary>
		/// Creates a deep copy of this <code>SystemNode</code>. 
		/// </summary>
		/// <returns>A deep copy of this <code>SystemNode</code>.</returns>
		internal override BaseNode Clone()
		{
			return new SystemNode((SystemValue)Entity, FileName);
		}

		internal override void SetTarget(BaseElement target, PackageEntityNode node, bool unused, ArDistributor distributor)
		{
			Folder projPackage = target as Folder;
			if (projPackage != null)
			{
				TargetInProject.Clear();
				TargetInProject.AddRange(projPackage.QualifiedName.NameList);
			}
			BaseElement oldReplacePartner = ReplacePartner;
			ReplacePartner = ArDistributor.SearchReplacePartner(projPackage, new string[0], Name);
			// Network nodes refer to the system being replaced, so a changed partner requires them
			// to be updated.
			if (oldReplacePartner != ReplacePartner)
			{ // since we changed the replace partner during action - we need to update the network references
				distributor.UpdateNetworkReplacePartners();
			}
		}
		#endregion
	}
}
