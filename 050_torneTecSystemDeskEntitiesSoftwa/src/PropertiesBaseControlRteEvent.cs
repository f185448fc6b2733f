namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This class represents the Properties control of the RteEvent entity.
	/// </summary>
	internal class PropertiesBaseControlRteEvent : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.PropertiesBaseControl<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertiesBaseControlRteEvent"/> class.
		/// </summary>
		public PropertiesBaseControlRteEvent()
		{
		}
	}
}
