using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    public partial class ModeDeclarationGroupValue
    {
        /// <summary>
        /// The mode declaration values the group owns, in the order they were added (not an owner list).
        /// </summary>
        public IEntityList<ModeDeclarationValue> ModeDeclarations
        {
            get
            {
                EntityList<ModeDeclarationValue> modeDeclarations = new EntityList<ModeDeclarationValue>(false);
                foreach (object owned in this.OwnedEntities)
                {
                    ModeDeclarationValue modeDeclaration = owned as ModeDeclarationValue;
                    if (modeDeclaration != null && !modeDeclaration.IsDeleted)
                    {
                        modeDeclarations.Add(modeDeclaration);
                    }
                }
                return modeDeclarations;
            }
        }
    }
}
