namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    public partial class EventMessageSenderControl
    {
        /// <summary>The dialog manager the owning com spec dialog hands on (as to the receiver control).</summary>
        internal torneTec.SystemDesk.Components.IDialogManager DialogManager { get; set; }
    }
}
