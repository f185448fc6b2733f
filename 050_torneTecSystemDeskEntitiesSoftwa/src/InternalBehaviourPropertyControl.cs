#region Using Directives

using System.Windows.Forms;

using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Closes the generic base over InternalBehaviourEntity so the properties page can be
    /// instantiated without a generic type argument.
    /// </summary>
    internal class InternalBehaviourPropertyControl : PropertiesBaseControl<InternalBehaviourEntity>
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the InternalBehaviourPropertyControl class.
        /// </summary>
        public InternalBehaviourPropertyControl()
            : base()
        {
        }
        #endregion
                
    }// End Class InternalBehaviourPropertyControl
}//End namespace SoftwareSystems.Presentation
