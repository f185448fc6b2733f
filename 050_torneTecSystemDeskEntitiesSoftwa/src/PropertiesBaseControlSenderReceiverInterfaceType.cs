using torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// Provides the possibility to append new tab pages (to the basic properties
	/// dialog for SenderReceiverInterfaceType.) must inherit from PropertiesBaseControl<SenderReceiverInterfaceType>
	/// </summary>
	public class PropertiesBaseControlSenderReceiverInterfaceType : PropertiesBaseControl<SenderReceiverInterfaceType>
	{
	}
}
