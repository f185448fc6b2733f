/*
 * Contract for handlers of one parameter link type: each claims a type tag, encodes link info, and
 * adds context menu items.
 */
namespace torneTec.Veos.Common.Components.MessageBrowserPanel.Internal
{
    using torneTec.Common.MessageHandler;
    using torneTec.Common.MessageHandler.MessageClient;
    using System.Windows.Forms;

	interface IParameterLinkManager
	{
		bool SupportsLinkType(string linkType);
		string EncodeParameterLinkInfo(object urlAsObject);
		void AddContextMenuItems(IMessage message, IParameterListItem parameter, ContextMenuStrip contextMenuStrip);
	}
}
