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

        /// <summary>
        /// The AUTOSAR path of the container (its qualified name).
        /// </summary>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.Pathname ARPath
        {
            get { return QualifiedName; }
        }
    }
}
