namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        /// <summary>
        /// Marks the container as modified (dirty), as its reference values do when they change.
        /// </summary>
        internal void MarkAsModified()
        {
            IsDirty = true;
        }
    }
}
