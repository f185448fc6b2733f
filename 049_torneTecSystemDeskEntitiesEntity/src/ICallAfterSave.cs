namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// A CallAfterSave is a call that is made after the transactioncommit has been performed.
    /// It should be used to inform some components about changes.
    /// </summary>
    public interface ICallAfterSave
    {
        /// <summary>
        /// This method will be called after save of all entities.
        /// </summary>
        void CallAfterSave();
    }
}
