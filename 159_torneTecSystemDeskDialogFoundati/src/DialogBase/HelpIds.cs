namespace torneTec.SystemDesk.DialogFoundation
{
    /// <summary>
    /// Help ids of the dialog foundation, as the dialogs pass them to HelpManager.CreateHelpContext (help file,
    /// topic file, anchor): the dialogs' topic file is 730, as the dialogs that pass the number itself give it.
    /// </summary>
    public static class DialogFoundation
    {
        public enum TOPIC
        {
            Dialogs_BaseClasses = 730
        }
    }
}
