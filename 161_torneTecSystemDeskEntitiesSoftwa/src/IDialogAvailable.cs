namespace torneTec.SystemDesk.Entities
{
    /// <summary>
    /// A row of a dialog's list (an access detail...) that has a property dialog of its own: the dialog opens it on
    /// ObjectForDialog (the element the row stands for).
    /// </summary>
    public interface IDialogAvailable
    {
        object ObjectForDialog { get; }
    }
}
