using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration
{
    public partial class IdeProjectConfig
    {
        /// <summary>
        /// A new IDE project configuration for <paramref name="owner"/> (a V-ECU); an entity
        /// owner becomes its owner.
        /// </summary>
        public IdeProjectConfig(object owner)
            : this()
        {
            HierarchicallyEntity ownerEntity = owner as HierarchicallyEntity;
            if (ownerEntity != null)
            {
                SetOwner(ownerEntity);
            }
        }
    }
}
