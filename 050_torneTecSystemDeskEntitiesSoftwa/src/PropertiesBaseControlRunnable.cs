namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	/// <summary>
	/// This class represents the Properties control of the Runnable entity.
	/// </summary>
	internal class PropertiesBaseControlRunnable : torneTec.SystemDesk.Entities.EntityFoundation.Presentation.CommonControls.PropertiesBaseControl<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.Runnable>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PropertiesBaseControlRunnable"/> class.
		/// </summary>
		public PropertiesBaseControlRunnable()
		{
		}
	}
}
