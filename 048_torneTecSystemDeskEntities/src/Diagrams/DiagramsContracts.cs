/*
 * Declares empty marker interfaces; with no members, only type checks on them matter.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
    public interface IEntityInDiagram
    {
    }

    public partial interface ICompositionInDiagram
    {
    }

    public interface IContainsPropertyNoticeInformation
    {
    }
}
