namespace torneTec.SystemDesk.Entities.Diagrams
{
    public interface IEntityInDiagram
    {
    }

    public interface ICompositionInDiagram
    {
    }

    public interface IContainsPropertyNoticeInformation
    {
    }
}
