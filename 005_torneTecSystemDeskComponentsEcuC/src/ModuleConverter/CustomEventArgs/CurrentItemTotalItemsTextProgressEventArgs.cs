/*
 * Extends the item-count progress event data with a text message, so listeners get the counts, the
 * derived fraction and a description together.
 */
namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleConverter.CustomEventArgs
{
    class CurrentItemTotalItemsTextProgressEventArgs : CurrentItemTotalItemsProgressEventArgs
    {
        public string Text { get; }
        public CurrentItemTotalItemsTextProgressEventArgs(int currentItem, int totalItems, string text) : base(currentItem, totalItems)
        {
            Text = text;
        }
    }
}
