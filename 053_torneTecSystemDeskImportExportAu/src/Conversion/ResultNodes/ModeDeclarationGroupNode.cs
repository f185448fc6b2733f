/*
 * Represents an imported mode declaration group type. AddEntityToProject places it into a library
 * folder found or created from TargetInProject and the node's name.
 */
using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	internal class ModeDeclarationGroupNode : LibraryNode
	{
		internal ModeDeclarationGroupNode(SimplexEntities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType entity, string fileName)
			: base(entity, fileName)
		{ 
			this.Visible = true;
		}

		internal SimplexEntities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType ThisEntity
		{
			get { return this.Entity as SimplexEntities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType; }
		}

		protected override void AddEntityToProject(ArDistributor distributor)
		{
			// The folder is created when missing. The library index reported by
			// TryAddModeDeclarationGroupType is not used afterwards.
			SimplexEntities.Projects.LibraryFolder targetFolder = distributor.CreateOrGetFolder(TargetInProject, this.Name);
			int libIndex;
			targetFolder.TryAddModeDeclarationGroupType(this.ThisEntity, out libIndex);
		}		

	}
}
