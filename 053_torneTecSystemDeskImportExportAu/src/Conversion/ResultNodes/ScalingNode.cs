/*
 * Represents an imported scaling type. AddEntityToProject places it into a library folder found or
 * created from TargetInProject and the node's name.
 */
using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	internal class ScalingNode : LibraryNode
	{
		internal ScalingNode(SimplexEntities.SoftwareSystems.Datatype.ScalingType entity, string fileName)
			: base(entity, fileName)
		{
			this.Visible = true;
		}

		// ------------------------------------------------------------
		protected override void AddEntityToProject(ArDistributor distributor)
		{
			SimplexEntities.Projects.LibraryFolder targetFolder = distributor.CreateOrGetFolder(TargetInProject, this.Name);
			int libIndex;
			// The library index reported through TryAddScalingType is not used afterwards.
			targetFolder.TryAddScalingType(this.ThisType, out libIndex);
		}

		internal SimplexEntities.SoftwareSystems.Datatype.ScalingType ThisType
		{
			get { return this.Entity as SimplexEntities.SoftwareSystems.Datatype.ScalingType; }
		}
		internal override BaseNode Clone()
		{ return null; }


	}
}
