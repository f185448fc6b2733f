namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class ImplementationEntity
    {
        /// <summary>
        /// The resource consumption library element (with its memory sections) the implementation
        /// owns, as made for it from a resource consumption value; null when it owns none.
        /// </summary>
        public ResourceConsumption ResourceConsumption
        {
            get
            {
                foreach (object member in this.OwnedMembers)
                {
                    ResourceConsumption resourceConsumption = member as ResourceConsumption;
                    if (resourceConsumption != null && !resourceConsumption.IsDeleted)
                    {
                        return resourceConsumption;
                    }
                }
                return null;
            }
        }
    }
}
