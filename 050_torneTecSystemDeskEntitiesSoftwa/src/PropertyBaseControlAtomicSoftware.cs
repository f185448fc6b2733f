/*
 * Closes PropertiesBaseControl over AtomicSoftwareComponentType, giving a non-generic,
 * parameterless type for controls that edit an atomic software component type; its constructor
 * only calls the base constructor.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    internal class PropertyBaseControlAtomicSoftware : PropertiesBaseControl<AtomicSoftwareComponentType>
    {
        #region std ctors
        /// <summary>
        /// Creates a new <see cref="PropertyBaseControlAtomicSoftware"/> instance.
        /// </summary>
        public PropertyBaseControlAtomicSoftware() : base()
        {      
        }
        #endregion
    }
}
