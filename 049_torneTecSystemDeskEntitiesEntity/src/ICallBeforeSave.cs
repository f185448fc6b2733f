namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// A CallBeforeSave is a call that is made before the transactioncommit is performed.
    /// It can be used to manipulate/enrich the content before it is saved.
    /// </summary>
    public interface ICallBeforeSave
    {
        /// <summary>
        /// This method will be called before save of all entities.
        /// </summary>
        /// <returns>result of the call</returns>
        bool CallBeforeSave();
    }
}
