using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Simulations;
using System.Resources;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	public partial class InterfaceDelegationConnection
	{
		[Serializable]
		public class ConnectionEnd : Identifiable
		{
			const string      InterfacePartPropertyName            = "InterfacePartGui";
			const string      PortPropertyName                     = "PortGui";
			NamedObjectReference                    interfacePart;
			NamedObjectReference                    port;
			Guid                                    referenceId;
			Guid                                    variantValue;

			protected override void ShallowEntityUpdate(EntityBase sourceEntity)
			{
				// typed roles
				((ObjectReference)this.interfacePart).Update(((InterfaceDelegationConnection.ConnectionEnd)sourceEntity).interfacePart.Target);
				((ObjectReference)this.port).Update(((InterfaceDelegationConnection.ConnectionEnd)sourceEntity).port.Target);

				// Attributes
				base.ShallowEntityUpdate(sourceEntity);
			}

         	/// <summary>
		/// Initializes a new instance of the <see cref="InterfaceDelegationConnection.ConnectionEnd"/> class.
		/// </summary>
		/// <param name="port">Port</param>
		/// <param name="interfacePart">Interface</param>
		/// <exception cref="System.ArgumentNullException"> port or interfacePart is null. </exception>
		public ConnectionEnd(AssemblyPortPart port, InterfacePart interfacePart)
		{
			// Both references are created empty in InitializeByConstructor and then pointed at the
			// arguments, so validation must come first.
			if (port == null)
			{
				throw new ArgumentNullException("port");
			}
			if (interfacePart == null)
			{
				throw new ArgumentNullException("interfacePart");
			}
			InitializeByConstructor();
			// Update runs after InitializeByConstructor, so the references already exist, are
			// registered and are persistent.
			this.port.Update(port);
			this.interfacePart.Update(interfacePart);
		}

		public bool Equals(ObjectReference portPart, ObjectReference interfacePart)
		{
			// The parameter interfacePart hides the field here, so the property is needed to reach
			// this end's own reference.
			return interfacePart.Equals(this.InterfacePart) && portPart.Equals(this.Port);			 
		}

					
         	public ConnectionEnd(ORInitialize init)
				: base(init)
			{
				// Mapper-created ends need empty references in place before the mapper fills them.
				Initialize();
			}	

			
			protected ConnectionEnd(InterfaceDelegationConnection.ConnectionEnd source, CopyKind copyKind, ICopyProtocol copyProtocol)
				: base(source, copyKind, copyProtocol)
			{
				switch (copyKind)
				{
					case CopyKind.DeepCopy:
						// Deep copy clones the reference objects; unlike the outer class, this
						// code assumes neither reference is null.
						interfacePart = source.interfacePart.DeepCopy(copyProtocol) as NamedObjectReference;
						port = source.port.DeepCopy(copyProtocol) as NamedObjectReference;

						break;
					case CopyKind.ShallowCopy:
						interfacePart = source.interfacePart.ShallowCopy() as NamedObjectReference;
						port = source.port.ShallowCopy() as NamedObjectReference;

						break;
					default:
						string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
				}
				// The copied references must name this end as owner before registration in
				// InitializeByORMapper or InitializeShallowCopy.
				this.UpdateOwnerAfterCopy(this.port);
				this.UpdateOwnerAfterCopy(this.interfacePart);
			}

		public bool CheckGetInterfacePart(params EntityMessageContainer[] messages)
		{
			return CheckGetInterfacePart(ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}

		internal bool CheckGetInterfacePart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Remove all messages for the property if the error handling is logiing aonly.
			if (errorHandling == ErrorHandlingEnum.RemoveError)
				PropertyErrorMessages.Remove(InterfacePartPropertyName);
			return true;
		}

		public bool CheckGetPort(params EntityMessageContainer[] messages)
		{
			return CheckGetPort(ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}

		internal bool CheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Remove all messages for the property if the error handling is logiing aonly.
			if (errorHandling == ErrorHandlingEnum.RemoveError)
				PropertyErrorMessages.Remove(PortPropertyName);
			return true;
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// Perform deep copy.
			InterfaceDelegationConnection.ConnectionEnd result = new InterfaceDelegationConnection.ConnectionEnd(this, CopyKind.DeepCopy, copyProtocol);
			result.InitializeByORMapper();
			return result;
		}

		/// <summary>
		/// Gets the interface part of the connection part. May return null if no interface part is contained.
		/// </summary>
		/// <returns> The interface part. </returns>
		[Category("Debug")]		public NamedObjectReference InterfacePart
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetInterfacePart(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the interface part of the connection part. May return null if no interface part is contained.
		/// </summary>
		/// <returns> The interface part. </returns>
		[Category("Content")]		public NamedObjectReference InterfacePartGui
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetInterfacePart(out __result, ErrorHandlingEnum.RemoveError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the interface part of the connection part. May return null if no interface part is contained.
		/// </summary>
		/// <returns> The interface part. </returns>
		[Category("Debug")]		public InterfacePart InterfacePartTarget
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetInterfacePart(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				// If the reference is empty or points at another type, this yields null rather
				// than throwing.
				return __result.NamedTarget as InterfacePart;
			}
		}

		NamedObjectReference GetInterfacePart()
		{
			return interfacePart;
		}

		/// <summary>
		/// Gets the port of the connection end. May return null if no port is contained.
		/// </summary>
		/// <returns> The port. </returns>
		[Category("Debug")]		public NamedObjectReference Port
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetPort(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the port of the connection end. May return null if no port is contained.
		/// </summary>
		/// <returns> The port. </returns>
		[Category("Content")]		public NamedObjectReference PortGui
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetPort(out __result, ErrorHandlingEnum.RemoveError);
				return __result;
			}
		}

		/// <summary>
		/// Gets the port of the connection end. May return null if no port is contained.
		/// </summary>
		/// <returns> The port. </returns>
		[Category("Debug")]		public AssemblyPortPart PortTarget
		{
			get
			{
				NamedObjectReference __result;
				this.TryGetPort(out __result, ErrorHandlingEnum.ReturnPartialValueOnError);
				// Gives null when the target is not an AssemblyPortPart.
				return __result.NamedTarget as AssemblyPortPart;
			}
		}

		NamedObjectReference GetPort()
		{
			return port;
		}

		void Initialize()
		{
			// Each reference is typed on creation, which limits the kind of target it will accept.
			interfacePart = new NamedObjectReference(null, typeof(InterfacePart));
			port = new NamedObjectReference(null, typeof(AssemblyPortPart));
		}

		void InitializeByConstructor()
		{
			Initialize();
			// Subclasses skip registration and persistence here and must do both themselves.
			if (this.GetType() == typeof(InterfaceDelegationConnection.ConnectionEnd))
			{
				this.InitializeSubsettedRolls();
			}

			if (this.GetType() == typeof(InterfaceDelegationConnection.ConnectionEnd))
			{
				MakePersistent();
			}
		}

		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			if (this.GetType() == typeof(InterfaceDelegationConnection.ConnectionEnd))
			{
				this.InitializeSubsettedRolls();
			}
		}

		protected override void InitializeSubsettedRolls()
		{
			// Registration names the roles that persistence and copying use to find the owned
			// references.
			this.OwnedEntities.RegisterEntity(interfacePart, this, "InterfacePart");
			this.OwnedEntities.RegisterEntity(port, this, "Port");
			base.InitializeSubsettedRolls();
		}

		public override object ShallowCopy()
		{
			// Perform shallow copy.
			InterfaceDelegationConnection.ConnectionEnd result = new InterfaceDelegationConnection.ConnectionEnd(this, CopyKind.ShallowCopy, null);
			result.InitializeShallowCopy(this);
			return result;
		}

		bool TryGetInterfacePart(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool __result = true;
			if ( CheckGetInterfacePart(errorHandling, messages) )
			{
				value = GetInterfacePart();
			}
            else
            {
				__result = false; value = null;
			}
			
			return __result;
		}

	
		public bool TryGetInterfacePart(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetInterfacePart(out value, ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}
		
		bool TryGetPort(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool __result = true;
			if ( CheckGetPort(errorHandling, messages) )
			{
				value = GetPort();
			}
            else
            {
				__result = false; value = null;
			}
			
			return __result;
		}

	
		public bool TryGetPort(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPort(out value, ErrorHandlingEnum.ThrowExceptionOnError, messages);
		}
		}
	}
}
