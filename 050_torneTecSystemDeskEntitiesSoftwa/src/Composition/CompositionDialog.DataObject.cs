using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Composition
{
    /// <summary>
    /// The entity the dialog manager hands over: as in the other property dialogs, the pool's working copy of it is
    /// opened (iPool, entityCopy, which Apply, OK and Cancel use) and InitDialog wraps and binds it; the wrapper that
    /// InitDialog sets goes on to the base dialog.
    /// </summary>
    public partial class CompositionDialog
    {
        public override object DataObject
        {
            get { return base.DataObject; }
            set
            {
                if (value is BaseElement element)
                {
                    iPool = (IPoolDialogHelper)BaseElement.Pool;
                    entityCopy = iPool.OpenDialog(element, null) as BaseElement;
                    InitDialog();
                }
                else
                {
                    base.DataObject = value;
                }
            }
        }
    }
}
