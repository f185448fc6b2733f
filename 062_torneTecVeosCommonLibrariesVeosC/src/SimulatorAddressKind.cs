namespace torneTec.Veos.Common.Libraries.VeosCore
{
	/// <summary>
	/// Specification of address kind.
	/// Note: Add a variable, if needed.
	/// </summary>
	public enum SimulatorAddressKind
	{
		/// <summary>
		/// The default address kind used by the simulator.
		/// </summary>
		Default,

		/// <summary>
		/// The near address kind used by the simulator.
		/// </summary>
		Near,

		/// <summary>
		/// The far address kind used by the simulator.
		/// </summary>
		Far,

		/// <summary>
		/// The OP32 address kind used by the simulator.
		/// </summary>
		OP32,

		///<summary>
		///The OP16 address kind used by the simulator.
		///</summary>
		OP16,

		///<summary>
		///The MIL address kind used by the simulator.
		///</summary>
		MIL
	}
}
