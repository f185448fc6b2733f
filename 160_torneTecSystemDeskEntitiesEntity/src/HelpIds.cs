namespace torneTec.SystemDesk.Entities.EntityFoundation
{
    /// <summary>
    /// Help ids of the common entity dialog pages: the epilogue topic file (130) and its anchor for the base
    /// setup (Advanced) page (361), the numbers the dialogs that pass them literally give for the Advanced tab.
    /// </summary>
    public static class EntityFoundation
    {
        public enum TOPIC
        {
            Common_Dialogs_Epilogue = 130
        }

        public enum CONTEXT
        {
            Epilog_BaseSetup = 361
        }
    }
}
