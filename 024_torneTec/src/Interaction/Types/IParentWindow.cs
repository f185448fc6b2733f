using System.Drawing;

namespace torneTec.Interaction.Types
{
    /// <summary>
    /// The window that a drawn item (such as a spin button) lies on: the item asks it to repaint
    /// the area whose look has changed.
    /// </summary>
    public interface IParentWindow
    {
        void Invalidate(Rectangle area);
    }
}
