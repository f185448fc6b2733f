using torneTec.Veos.Contracts.VeosKernel;
using torneTec.Veos.Libraries.SimulationCore.DataContracts;

namespace torneTec.Veos.Components.BackplaneManager
{
	/// <summary>
	/// Event argument for <see cref="IBackplane.Initializing"/> containing the <see cref="UploadedFile.EscapedDownloadFileName"/>
	/// and the new <see cref="SimulatorStateType"/>.
	/// </summary>
	public sealed class InitializingEventArgs : SimulatorStateChangedEventArgs
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="InitializingEventArgs"/> class.</summary>
		public InitializingEventArgs(string osaFileName, SimulatorStateType simulatorState)
			: base(simulatorState)
		{
			// The name is stored exactly as given, with no escaping or null check here. Callers
			// pass the already escaped download file name, and ToString prints it after the
			// "OsaFileName: " prefix.
			OsaFileName = osaFileName;
		}

		#endregion

		#region Properties

		/// <summary>Gets the escaped name of the osa file (<see cref="UploadedFile.EscapedDownloadFileName"></see>).</summary>
		public string OsaFileName { get; }

		#endregion

		#region Methods

		/// <inheritdoc />
		public override string ToString() => "OsaFileName: " + OsaFileName;

		#endregion
	}
}
