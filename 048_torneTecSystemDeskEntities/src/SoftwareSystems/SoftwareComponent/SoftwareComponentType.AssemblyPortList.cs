using System;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	public partial class SoftwareComponentType
	{
		/// <summary>Represents a collection of <see cref="AssemblyPortPart"/>s.</summary>
		[Serializable]
		public class AssemblyPortList : AssemblyPortCollection
		{
			#region Constructors

			/// <summary>Creates a collection used as the subset implementation of the <see cref="SoftwareComponentType.AssemblyPorts"/> collection.</summary>
			/// <param name="namespaceContext">The definition of the specialization.</param>
			internal AssemblyPortList(SoftwareComponentType namespaceContext)
				: base(namespaceContext)
			{
				// Subtypes skip this registration, because of the exact-type check below.
				InitializeByConstructor();
			}

			#endregion

			#region Clone

			/// <summary>Constructs a new instance by copying the passed instance.</summary>
			/// <param name="source">Item to copy.</param>
			/// <param name="copyKind">Specifies whether a deep copy or a shallow copy of the instance should be created.</param>
			/// <param name="copyProtocol">Clone protocol.</param>
			protected AssemblyPortList(SoftwareComponentType.AssemblyPortList source, CopyKind copyKind, ICopyProtocol copyProtocol)
				: base(source, copyKind, copyProtocol)
			{
				switch (copyKind)
				{
					case CopyKind.DeepCopy:
					case CopyKind.ShallowCopy:
						break;
					default:
						string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						throw new ArgumentException(message);
				}
			}
			
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				// If this list was already copied through the protocol, the same copy is returned.
				// That keeps shared references pointing at a single copy.
				if (copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}

				AssemblyPortList copy = new AssemblyPortList(this, CopyKind.DeepCopy, copyProtocol);
				// The copy is set up the way a loaded entity is, so its subset roles get
				// registered.
				copy.InitializeByORMapper();
				return copy;
			}
			
			private void InitializeByConstructor()
			{
				// Exact-type check: a derived list registers its roles itself, once its own fields
				// exist.
				if (GetType() == typeof(AssemblyPortList))
				{
					InitializeSubsettedRolls();
				}
			}

			/// <summary>
			/// Constructs a new instance by shallow copying the current instance.
			/// </summary>
			/// <returns>The shallow copy.</returns>
			public override object ShallowCopy()
			{
				// No protocol is passed; the shallow path ignores it.
				AssemblyPortList copy = new AssemblyPortList(this, CopyKind.ShallowCopy, null);
				copy.InitializeByORMapper();
				return copy;
			}

			#endregion
		}
	}
}
