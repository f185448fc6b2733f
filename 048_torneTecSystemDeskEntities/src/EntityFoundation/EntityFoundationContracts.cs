/*
 * Declares one empty marker interface in the entity foundation namespace.
 */
namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    public interface IPropertyDialogElement
    {
    }
}
