/*
 * Groups what one interface connection between two assembly port ends needs: each end's port part,
 * the sender and receiver interface parts, a delegation connection and a flag. It only holds
 * state, with no checks, so any value can be replaced through its property.
 */
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
	internal class SelectorInterfaceConnection
	{
		AssemblyPortPart localPortFirstEnd, localPortSecondtEnd;
		InterfacePart localSender, localReceiver;
		InterfaceDelegationConnection interfaceDelegationConnection;
		private bool cellstatus;

		/// <summary>
		/// The receiver comes after the first end and the sender after the second, so swapping
		/// arguments silently swaps LocalSender and LocalReceiver; nulls are stored as given.
		/// </summary>
		public SelectorInterfaceConnection(AssemblyPortPart firstEnd, InterfacePart ReceiverPart, AssemblyPortPart secondEnd, InterfacePart senderPart)
		{
			this.localPortFirstEnd = firstEnd;
			this.localPortSecondtEnd = secondEnd;
			this.localSender = senderPart;
			this.localReceiver = ReceiverPart;

		}

		/// <summary>
		/// The constructor never sets this, so it stays null until assigned.
		/// </summary>
		public InterfaceDelegationConnection InterfaceDelegationConnection
		{
			get { return this.interfaceDelegationConnection; }
			set { this.interfaceDelegationConnection = value; }
		}

		public AssemblyPortPart LocalPortFirstEnd
		{
			get { return this.localPortFirstEnd; }
			set { this.localPortFirstEnd = value; }
		}

		public InterfacePart LocalSender
		{
			get { return this.localSender; }
			set { this.localSender = value; }
		}

		public InterfacePart LocalReceiver
		{
			get { return this.localReceiver; }
			set { this.localReceiver = value; }
		}

		public AssemblyPortPart LocalPortSecondEnd
		{
			get { return this.localPortSecondtEnd; }
			set { this.localPortSecondtEnd = value; }
		}

		/// <summary>
		/// Starts false because the constructor leaves it unset.
		/// </summary>
		public bool CellStatus
		{
			get { return this.cellstatus; }
			set { this.cellstatus = value; }
		}
	}
}
