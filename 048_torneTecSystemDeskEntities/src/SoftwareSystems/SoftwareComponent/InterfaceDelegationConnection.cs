using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Resources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	[Serializable]
	public partial class InterfaceDelegationConnection : Identifiable
	{
		const string                                      FirstEndPropertyName    = "FirstEndGui";
		const string                                      SecondEndPropertyName   = "SecondEndGui";
		ConnectionEnd                       firstEnd;
		Guid                                firstEndId;
		ConnectionEnd                       secondEnd;
		Guid                                secondEndId;

		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Attributes
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		///	Tests if the specified interfaces and ports can be connected by the specified software component.
		/// </summary>
		/// <param name="softwareComponent">Software component which may be possible to connect the interfaces</param>
		/// <param name="firstInterface">First interface</param>
		/// <param name="firstPort">First port</param>
		/// <param name="secondInterface">Second interface</param>
		/// <param name="secondPort">Second port</param>
		/// <returns>true, if the interfaces and ports can be connected; otherwise, false.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="softwareComponent"/> or <paramref name="firstInterface"/> or <paramref name="firstPort"/>
		/// or <paramref name="secondInterface"/> or <paramref name="secondPort"/> is null.</exception>
		public static bool CheckInterfaceDelegationConnection(SelectorSoftwareComponentType softwareComponent, InterfacePart firstInterface, AssemblyPortPart firstPort,
            	 InterfacePart secondInterface, AssemblyPortPart secondPort)
		{
			// These assertions run before any membership test, so a null argument surfaces as an
			// exception, never as a false result.
			DoAssert.IfArgumentNull(softwareComponent, "softwareComponent");
			DoAssert.IfArgumentNull(firstInterface, "firstInterface");
			DoAssert.IfArgumentNull(firstPort, "firstPort");
			DoAssert.IfArgumentNull(secondInterface, "secondInterface");
			DoAssert.IfArgumentNull(secondPort, "secondPort");

			// Each interface must belong to the component; an interface from elsewhere gives
			// false, not an exception.
			if (!softwareComponent.ContainsInterface(firstInterface))
			{
				return false;
			}

			if (!softwareComponent.ContainsInterface(secondInterface))
			{
				return false;
			}
			// The order of arguments reaches this compatibility test unchanged, so callers that
			// care about order must pass the provided side first.
			return InterfacePart.AreCompatibleAssemblyConnectionPartners(firstInterface, secondInterface);
		}

		/// <summary>
		/// Tries to connect the specified interfaces and ports by the specified software component.
		/// </summary>
		/// <param name="softwareComponent">Software component which may  be possible to connect the interfaces</param>
		/// <param name="firstInterface">First interface</param>
		/// <param name="firstPort">First port</param>
		/// <param name="secondInterface">Second interface</param>
		/// <param name="secondPort">Second port</param>
		/// <param name="connection">The interface connection successfully created.</param>
		/// <returns>true, if the interfaces and ports are successfully connected; otherwise, false.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="softwareComponent"/> or <paramref name="firstInterface"/> or <paramref name="firstPort"/>
		/// or <paramref name="secondInterface"/> or <paramref name="secondPort"/> is null.</exception>
		public static bool TryInterfaceDelegationConnection(SelectorSoftwareComponentType softwareComponent, InterfacePart firstInterface, AssemblyPortPart firstPort,
           	 InterfacePart secondInterface, AssemblyPortPart secondPort, out InterfaceDelegationConnection connection)
		{
			// The out value stays null on every false return; callers must test the bool before
			// using connection.
			connection = null;

			// Only the first interface's mode is tested: if it is provided, the arguments keep
			// their order; otherwise first and second swap, so the new connection's FirstEnd is
			// the provided side when the first interface was provided. Null arguments reach
			// CheckInterfaceDelegationConnection, which asserts on them, but a null firstInterface
			// fails here first on the InterfaceMode access.
			if (firstInterface.InterfaceMode == InterfaceClass.Provided)
			{
				if (!CheckInterfaceDelegationConnection(softwareComponent, firstInterface, firstPort, secondInterface, secondPort))
				{
					return false;
				}
				connection = new InterfaceDelegationConnection(softwareComponent, firstInterface, firstPort, secondInterface, secondPort);
			}
			else
			{
				// The swapped order also goes to the compatibility check, so the check and the
				// connection see the same end order.
				if (!CheckInterfaceDelegationConnection(softwareComponent, secondInterface, secondPort, firstInterface, firstPort))
				{
					return false;
				}
				connection = new InterfaceDelegationConnection(softwareComponent, secondInterface, secondPort, firstInterface, firstPort);
			}

			return true;
		}


		/// <summary>
		/// Connects the specified interfaces and ports by the specified software component.
		/// </summary>
		/// <param name="softwareComponent">Software component which may  be possible to connect the interfaces</param>
		/// <param name="firstInterface">First interface</param>
		/// <param name="firstPort">First port</param>
		/// <param name="secondInterface">Second interface</param>
		/// <param name="secondPort">Second port</param>
		/// <returns>If the interfaces and ports could be successfully connected, the created interface connection is returned,
		/// otherwise an exception is thrown.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="softwareComponent"/> or <paramref name="firstInterface"/> or <paramref name="firstPort"/>
		/// or <paramref name="secondInterface"/> or <paramref name="secondPort"/> is null.</exception>
		/// <exception cref="IncompatibleInterfaceException">If the interface ends are incompatible (for example, they are both specified as provided ends).</exception>
		public static InterfaceDelegationConnection ConnectInterfaces(SelectorSoftwareComponentType softwareComponent, InterfacePart firstInterface, AssemblyPortPart firstPort,
           				           InterfacePart secondInterface, AssemblyPortPart secondPort)
		{
			InterfaceDelegationConnection connection;

			// Any false result from the try, whether a foreign interface or an incompatible pair,
			// becomes an IncompatibleInterfaceException here.
			if (TryInterfaceDelegationConnection(softwareComponent, firstInterface, firstPort, secondInterface, secondPort, out connection))
			{
				return connection;
			}
			else
			{
				// The exception names the interfaces in caller order, not in the swapped order the
				// connection would have used.
				throw new IncompatibleInterfaceException(firstInterface, secondInterface);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="InterfaceDelegationConnection"/> class.
		/// </summary>
		/// <param name="softwareComponent">Software component</param>
		/// <param name="firstInterface">The first interface (can be a provided or a required interface)</param>
		/// <param name="firstPort">The first port</param>
		/// <param name="secondInterface">The second interface (must be contrary to <paramref name="firstInterface"/>)</param>
		/// <param name="secondPort">The second port</param>
		InterfaceDelegationConnection(SelectorSoftwareComponentType softwareComponent, InterfacePart firstInterface, AssemblyPortPart firstPort, InterfacePart secondInterface, AssemblyPortPart secondPort)
		{
			// The ConnectionEnd constructor throws ArgumentNullException for a null port or
			// interface; the component argument is not stored, it serves only the earlier checks.
			firstEnd = new ConnectionEnd(firstPort, firstInterface);
			secondEnd = new ConnectionEnd(secondPort, secondInterface);

			// The ends must exist before this call, because InitializeSubsettedRolls registers
			// firstEnd and secondEnd as owned entities.
			InitializeByConstructor();
		}

		/// <summary>
		/// Gets whether the described connection contains the given connection end.
		/// </summary>
		/// <param name="end">Connection end</param>
		/// <returns>True, if the connection contains the connection end; otherwise false.</returns>
		public bool ContainsInterface(ConnectionEnd end)
        {
			// Only interface references are compared; the ports play no part, so two ends on
			// different ports with the same interface count as a match.
			return this.FirstEnd.InterfacePart.EqualsOref(end.InterfacePart) || this.SecondEnd.InterfacePart.EqualsOref(end.InterfacePart);			   
        }
		
        /// <summary>
        /// Returns the interface connected to the specified connection end of this connection.
        /// </summary>
        /// <param name="end">Connected interface end.</param>
        /// <returns>Connected interface or <c>null</c> if the specified connection end is not part of this connection.</returns>
        public NamedObjectReference GetConnectedInterface(ConnectionEnd end)
        {
            // Matches by interface only; if both ends hold the same interface, the first branch
            // wins and the second end's interface is returned.
            if (this.FirstEnd.InterfacePart.EqualsOref(end.InterfacePart))
            {
                return this.SecondEnd.InterfacePart;
            }
            else if (this.SecondEnd.InterfacePart.EqualsOref(end.InterfacePart))
            {
                return this.FirstEnd.InterfacePart;
            }
            return null;
        }

        /// <summary>
        /// Returns the opposite connection end, to a given port and interface.
        /// </summary>
        /// <param name="portPart">Port part</param>
        /// <param name="interfacePart">Interface part</param>
        /// <returns>Opposite connection end, or <c>null</c>, if no opposite connection end was found.</returns>
		public ConnectionEnd GetOppositeConnectionEnd(ObjectReference portPart, ObjectReference interfacePart)
		{
			// Unlike GetConnectedInterface, this requires both the port and the interface to
			// match.
			if (this.FirstEnd.Equals(portPart, interfacePart))
            {
                return this.SecondEnd;
            }
            else if (this.SecondEnd.Equals(portPart, interfacePart))
            {
                return this.FirstEnd;
            }
            return null;
		}

		/// <summary>
		/// Used by the OR mapper; the ends are loaded later and registered in InitializeByORMapper.
		/// </summary>
		public InterfaceDelegationConnection(ORInitialize init)
			: base(init)
		{
		}	

		
		protected InterfaceDelegationConnection(InterfaceDelegationConnection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Each end gets a copy of its own kind; a null end stays null, so a partly loaded
			// connection can still be copied.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					if (source.secondEnd != null) { this.secondEnd = source.secondEnd.DeepCopy(copyProtocol) as ConnectionEnd;  }
					else                          { this.secondEnd = null;  }
					if (source.firstEnd != null) { this.firstEnd = source.firstEnd.DeepCopy(copyProtocol) as ConnectionEnd;  }
					else                          { this.firstEnd = null;  }

					break;
				case CopyKind.ShallowCopy:
					if (source.secondEnd != null) { this.secondEnd = source.secondEnd.ShallowCopy() as ConnectionEnd;  }
					else                          { this.secondEnd = null;  }
					if (source.firstEnd != null) { this.firstEnd = source.firstEnd.ShallowCopy() as ConnectionEnd;  }
					else                          { this.firstEnd = null;  }

					break;
					
				default:
					// Any CopyKind other than deep or shallow is rejected before owner update
					// runs.
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
			// Copied ends must point at this new connection as owner, not at the source.
			UpdateOwnerAfterCopy(this.firstEnd);
			UpdateOwnerAfterCopy(this.secondEnd);
		}

		public bool CheckGetFirstEnd(params EntityMessageContainer[] messages)
		{
			return CheckGetFirstEnd(ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}

		internal bool CheckGetFirstEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Remove all messages for the property if the error handling is logiing aonly.
			if (errorHandling == ErrorHandlingEnum.RemoveError)
				PropertyErrorMessages.Remove(FirstEndPropertyName);
			return true;
		}

		public bool CheckGetSecondEnd(params EntityMessageContainer[] messages)
		{
			return CheckGetSecondEnd(ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}

		internal bool CheckGetSecondEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Remove all messages for the property if the error handling is logiing aonly.
			if (errorHandling == ErrorHandlingEnum.RemoveError)
				PropertyErrorMessages.Remove(SecondEndPropertyName);
			return true;
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps originals to copies, so an entity reached twice in one deep copy
			// yields the same copy and cycles end.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// Perform deep copy.
			InterfaceDelegationConnection result = new InterfaceDelegationConnection(this, CopyKind.DeepCopy, copyProtocol);
			// The copy constructor does not register owned ends; this call does it for the new
			// instance.
			result.InitializeByORMapper();
			return result;
		}

		/// <summary>
		/// Gets the first end. May return null if no first end is contained.
		/// </summary>
		/// <returns> The first end. </returns>
		[Category("Debug")]		public ConnectionEnd FirstEnd
		{
			get
			{
				ConnectionEnd __result;
				// ReturnPartialValueOnError leaves the stored messages alone, while the Gui
				// property clears them via RemoveError.
				this.TryGetFirstEnd(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the first end. May return null if no first end is contained.
		/// </summary>
		/// <returns> The first end. </returns>
		[Category("Content")]		public ConnectionEnd FirstEndGui
		{
			get
			{
				ConnectionEnd __result;
				this.TryGetFirstEnd(out __result, ErrorHandlingEnum.RemoveError);
				return __result;
			}
		}

		ConnectionEnd GetFirstEnd()
		{
			return firstEnd;
		}

		/// <summary>
		/// Gets the second end. May return null if no second end is contained.
		/// </summary>
		/// <returns> The second end. </returns>
		ConnectionEnd GetSecondEnd()
		{
			return secondEnd;
		}

		void InitializeByConstructor()
		{
			// The type checks skip registration and persistence for subclasses, which are expected
			// to run these steps themselves.
			if (this.GetType() == typeof(InterfaceDelegationConnection))
			{
				this.InitializeSubsettedRolls();
			}

			if (this.GetType() == typeof(InterfaceDelegationConnection))
			{
				// Persistence comes after registration, so the owned ends are known when the
				// entity is made persistent.
				MakePersistent();
			}
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();

			// Constructor-built objects register in InitializeByConstructor; objects loaded by the
			// mapper register here instead.
			if (this.GetType() == typeof(InterfaceDelegationConnection))
			{
				this.InitializeSubsettedRolls();
			}
		}

		protected override void InitializeSubsettedRolls()
		{
			// Ends may still be null at this point, for example after copying a source that had no
			// ends.
			this.OwnedEntities.RegisterEntity(secondEnd, this, "SecondEnd");
			this.OwnedEntities.RegisterEntity(firstEnd, this, "FirstEnd");
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Gets the second end. May return null if no second end is contained.
		/// </summary>
		/// <returns> The second end. </returns>
		[Category("Debug")]		public ConnectionEnd SecondEnd
		{
			get
			{
				ConnectionEnd __result;
				this.TryGetSecondEnd(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the second end. May return null if no second end is contained.
		/// </summary>
		/// <returns> The second end. </returns>
		[Category("Content")]		public ConnectionEnd SecondEndGui
		{
			get
			{
				ConnectionEnd __result;
				this.TryGetSecondEnd(out __result, ErrorHandlingEnum.RemoveError);
				return __result;
			}
		}

		public override object ShallowCopy()
		{
			// Perform shallow copy.
			InterfaceDelegationConnection result = new InterfaceDelegationConnection(this, CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}

		bool TryGetFirstEnd(out ConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool __result = true;
			if ( CheckGetFirstEnd(errorHandling, messages) )
			{
				value = GetFirstEnd();
			}
            else
            {
				__result = false; value = null;
			}
			
			return __result;
		}

	
		public bool TryGetFirstEnd(out ConnectionEnd value, params EntityMessageContainer[] messages)
		{
			return this.TryGetFirstEnd(out value, ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}
		
		bool TryGetSecondEnd(out ConnectionEnd value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool __result = true;
			if ( CheckGetSecondEnd(errorHandling, messages) )
			{
				value = GetSecondEnd();
			}
            else
            {
				__result = false; value = null;
			}
			
			return __result;
		}

	
		public bool TryGetSecondEnd(out ConnectionEnd value, params EntityMessageContainer[] messages)
		{
			return this.TryGetSecondEnd(out value, ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}
	}
}
