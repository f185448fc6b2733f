namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    /// The pool of the entities is also the helper of the property dialogs: they open, apply and cancel their
    /// working copy through BaseElement.Pool (part 050), and the pool (PoolPartOA) implements both.
    /// </summary>
    public partial interface IPoolEntities : IPoolDialogHelper
    {
    }
}
