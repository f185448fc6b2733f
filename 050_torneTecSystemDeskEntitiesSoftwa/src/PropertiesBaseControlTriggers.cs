namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This class represents the Properties control of the WaitPoint entity.
	/// </summary>
	internal class PropertiesBaseControlTriggers : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.PropertiesBaseControl<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.WaitPoint>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertiesBaseControlTriggers"/> class.
		/// </summary>
		public PropertiesBaseControlTriggers()
		{
		}
	}
}
