/*
 * Component that provides IMessageBrowserPanel and, when its parts are created, stores the single
 * panel part in a static property for internal use. The constants give the panel's module name and
 * numbers.
 */
namespace torneTec.Veos.Common.Components.MessageBrowserPanel
{
	using torneTec.Veos.Common.Components.MessageBrowserPanel.Internal;
	using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;

	[MultiPortProvider(typeof(IMessageBrowserPanel))]
	public class MessageBrowserPanelComponent : ComponentBase
	{
		internal const string ModuleName = "MessageBrowserPanel";
		internal const int MainModuleNumber = 99;
		internal const int SubModuleNumber = 257;

		internal static MessageBrowserPanelPart MessageBrowserPanelPart
		{
			get;
			private set;
		}

		protected override void ConnectRequiredInternal()
		{
		}

		protected override void CreateParts()
		{
			MessageBrowserPanelPart = this.CreateIncludedComponentPart<MessageBrowserPanelPart>();
		}
	}
}
