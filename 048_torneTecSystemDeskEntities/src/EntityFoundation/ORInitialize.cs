namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Argument of the constructors the object-relational mapper calls to create an element it
    /// then fills from the database; it tells them apart from the constructors that make new
    /// elements.
    /// </summary>
    public sealed class ORInitialize
    {
    }
}
