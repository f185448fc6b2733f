namespace torneTec.SystemDesk.Entities.Communication
{
  using System;
  using System.ComponentModel;
  using System.Linq;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

	[Serializable]
	[StandardIcon(typeof(CommunicationResources), "_031411_16")]
	[ContextID(eAdditionalInfoTextVersions.IDS_Communication, 820, 44)]
	[ElementTypeName("N PDU")]
	[IsSearchable]
	[Telerik.OpenAccess.Persistent]
	[DomainClassInfo]
	public sealed partial class NPduValue : IPduValue
	{

		#region Class Members

	
			#region Virtual Factories

			#region Full
            #region DefaultName

            /// <summary>
            /// Builds the name used when no explicit name is given, from the owner folder, the N
            /// PDU prefix and an optional proposal; the implicit constructor passes a null
            /// proposal.
            /// </summary>
            private static string DefaultName(CommunicationFolderValue owner, string proposalName)
            {
                return Namespace.CreateNewDefaultName(owner, CommunicationResources.NPduPrefix, proposalName);
            }
            #endregion
			
			#endregion//Full
			#endregion//Virtual Factories
		#region Default

			#region Direct

			#region Explicit
			/// <summary>
			/// Default constructor.
			/// This constructor is for internal use, in normal
			/// cases you should use the model's create methods.
			/// </summary><param name="name">A string naming the instance.</param><param name="owner">A instance of Communication Folder or null.</param>
			public NPduValue(string name, CommunicationFolderValue owner) : 
					base(name, owner)
			{
			}
			#endregion

			#region Implicit
			/// <summary>
			/// Default constructor.
			/// This constructor is for internal use, in normal
			/// cases you should use the model's create methods.
			/// </summary><param name="owner">A instance of Communication Folder or null.</param>
			public NPduValue(CommunicationFolderValue owner) : 
					this(DefaultName(owner, null), owner)
			{
			}

			#endregion

			#endregion	//Direct

			#region Indirect

						#region AtFolder
						#endregion//AtFolder
						#region AtHelperRootedToFolder
						#endregion//AtHelperRootedToFolder
						#region AtHelperRootedToHsmRoot
						#endregion//AtHelperRootedToHsmRoot

			#endregion//Indirect

			#endregion //Default

			#region Copy

			/// <summary>
			/// Copy constructor, used for instance by clone.
			/// </summary>
			/// <param name="source">A valid non-<see langword="null" />, <see cref="NPduValue" /> object to copy from</param>
			/// <param name="copyProtocol">An existing protocol for multiple copy</param>
			private NPduValue(NPduValue source, ICopyProtocol copyProtocol) : 
					base(source, copyProtocol)
			{
				InitializePrimitivesForCopy(source);
			}



			#endregion //Copy

		#endregion 

		#region BasicCode

			#region Light Interface Implementation
			/// <summary>
			/// Returns the copy already recorded in the protocol, so an element reached twice
			/// during one copy run maps to a single new instance.
			/// </summary>
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{		
				if (copyProtocol.Contains(this))
					return copyProtocol[this];
				else
				{
					NPduValue newNPduValue = new NPduValue(this, copyProtocol);
					// The copy constructor bypasses the ORM's instance creation, so the mapper
					// initialization is done here before returning.
					newNPduValue.InitializeByORMapper();
					return newNPduValue;
				}
			}

			#endregion

			#endregion

		#region Primitives

			/// <summary>
			/// This class declares no primitives of its own, so there is nothing to copy; all
			/// copied state comes from the base class.
			/// </summary>
			private void InitializePrimitivesForCopy(NPduValue source)
			{
			}

		#endregion

		#region Other Implementations
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
            // The cast throws if the source is not an NPduValue, even though nothing of this class
            // is copied.
            InitializePrimitivesForCopy((NPduValue) sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

			/// <summary>
			/// Returns a value indicating whether this Data object should be visible within an XML representation.
			/// </summary>
			[Category("Debug")]
			public override bool IsBrowsableEntity
			{
			get { return true; }
			}
			protected override DomainClassInfo CreateDomainClassInfo()
			{
			    // No fields are added beyond those the base class registers.
			    DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();

				return domainClassInfo;
			}

			private static DomainClassInfo staticClassInfo;

			protected override DomainClassInfo GetDomainClassInfo()
			{
				// Built lazily once and shared by all instances; concurrent first calls may each
				// build one, with the last assignment kept.
				if (staticClassInfo == null)
					staticClassInfo = CreateDomainClassInfo();
				return staticClassInfo;
			}
			#endregion


	}
}
