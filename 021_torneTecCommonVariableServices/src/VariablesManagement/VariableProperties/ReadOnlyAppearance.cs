using System.Drawing;

namespace torneTec.Common.VariableServices.VariablesManagement.VariableProperties
{
    /// <summary>  
    /// Provides defined appearance properties for the grid.  
    /// </summary>  
    public class ReadOnlyAppearance : Visualization.PropertyGrid.Appearance.UIAppearance
    {
        /// <summary>
        /// Grid cells using this appearance draw their text in the system gray text color, so
        /// read-only values stand apart from editable ones.
        /// </summary>
        public override Color? ForegroundColor
        {
            get
            {
                return SystemColors.GrayText;
            }
        }
    }
}
