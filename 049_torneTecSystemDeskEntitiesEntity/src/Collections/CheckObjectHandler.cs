namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Called to check an entity before it is added or removed to an EntityList.
    /// </summary>
    /// <param name="item">An entity to check before it is added or removed to an EntityList.</param>
    /// <param name="errorHandling">How the handler should report errors.</param>
    /// <param name="messages">Output paramter, in which additional error messages can be added.</param>
    /// <returns>true if the check is successfull, false otherwise.</returns>
    public delegate bool CheckObjectHandler(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);
}
