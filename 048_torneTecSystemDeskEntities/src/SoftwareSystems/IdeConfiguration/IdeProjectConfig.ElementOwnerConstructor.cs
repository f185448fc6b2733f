namespace torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration
{
    public partial class IdeProjectConfig
    {
        /// <summary>
        /// Creates a new, empty project configuration for the given element (an implementation
        /// value), which takes it as its configuration when it is set there.
        /// </summary>
        public IdeProjectConfig(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement owner)
            : this()
        {
        }
    }
}
