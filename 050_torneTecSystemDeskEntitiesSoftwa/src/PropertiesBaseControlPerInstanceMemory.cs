#region Using Directives

using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Closes the generic base over PerInstanceMemory so the designer can host
    /// PerInstanceMemoryDialog, which cannot derive from an open generic type in the designer.
    /// </summary>
    internal class PropertiesBaseControlPerInstanceMemory : PropertiesBaseControl<PerInstanceMemory>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the PropertiesBaseControlPerInstanceMemory class.
        /// </summary>
        public PropertiesBaseControlPerInstanceMemory()
            : base()
        {
        }
        #endregion
                
    }// End Class PropertiesBaseControlPerInstanceMemory
}//End namespace SoftwareSystems.Presentation
