namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class InternalBehaviourEntity
    {
        /// <summary>
        /// Removes a port argument list from this behaviour (the port does so when its
        /// client-server interface goes or changes); false when the list was not here.
        /// </summary>
        public bool RemovePortArgumentList(PortArgumentList portArgumentList)
        {
            return this.PortArgumentLists.Remove(portArgumentList);
        }
    }
}
