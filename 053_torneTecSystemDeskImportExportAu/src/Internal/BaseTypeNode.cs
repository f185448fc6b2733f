/*
 * Wraps a data type in the import result tree. The type counts as selected when the user picked it
 * or when any other selection references it. In the data type distribution pass, selected types go
 * to the library distributor and all others have their entity deleted.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
internal class BaseTypeNode : LibraryNode
{
	private bool baseTypeDefined;
	private bool explicitLimits;

	internal BaseTypeNode(DataType entity, string fileName)
	  : base(entity, fileName)
	{
		Visible = true;
		baseTypeDefined = false;
		explicitLimits = false;
	}

	internal DataType ThisType
	{
		get { return Entity as DataType; }
	}

	public override bool Enabled
	{
		// A type that another selection references cannot be toggled, because the reference forces
		// its selection anyway.
		get { return potentiallyEnabled && this.SelectedAsReferencedCount == 0; }
	}

	internal override bool SelectedForImport
	{
		get
		{
			if (selectedByUser)
				return true;
			return SelectedAsReferencedCount > 0;
		}
		set { base.SelectedForImport = value; }
	}

	public bool BaseTypeDefined
	{
		get { return baseTypeDefined; }
		set { baseTypeDefined = value; }
	}
	public bool ExplicitLimits
	{
		get { return explicitLimits; }
		set { explicitLimits = value; }
	}
	internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace)
	{
		if (t != typeof(DataType))
			return;
		// With a null distributor the method does nothing at all, so the entity is not deleted
		// either.
		if (arDistributor == null)
			return;
		if (SelectedForImport)
			arDistributor.LibDistributor.AddDataType(this);
		else
			Entity.Delete();
	}
}
}
