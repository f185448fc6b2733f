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
	[StandardIcon(typeof(CommunicationResources), "_033626_16")]
	[ContextID(eAdditionalInfoTextVersions.IDS_Communication, 820, 18)]
	[ElementTypeName("Dcm IPDU")]
	[IsSearchable]
	[Telerik.OpenAccess.Persistent]
	[DomainClassInfo]
	public sealed partial class DcmIPduValue : IPduValue
	{

		#region Class Members

	
			#region Virtual Factories

			#region Full
            #region DefaultName

            /// <summary>
            /// Builds the name used when no explicit name is given, from the owner folder, the Dcm
            /// IPDU prefix and an optional proposal; the implicit constructor passes a null
            /// proposal.
            /// </summary>
            private static string DefaultName(CommunicationFolderValue owner, string proposalName)
            {
                return Namespace.CreateNewDefaultName(owner, CommunicationResources.DcmIPduValuePrefix, proposalName);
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
			public DcmIPduValue(string name, CommunicationFolderValue owner) : 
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
			public DcmIPduValue(CommunicationFolderValue owner) : 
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
			/// <param name="source">A valid non-<see langword="null" />, <see cref="DcmIPduValue" /> object to copy from</param>
			/// <param name="copyProtocol">An existing protocol for multiple copy</param>
			private DcmIPduValue(DcmIPduValue source, ICopyProtocol copyProtocol) : 
					base(source, copyProtocol)
			{
				// Runs after the base copy constructor, so inherited state is in place before the
				// diagnostic type is copied from the source.
				InitializePrimitivesForCopy(source);
			}



			#endregion //Copy

		#endregion 

		#region BasicCode

			#region Light Interface Implementation
			/// <summary>
			/// Returns the copy already recorded in the protocol, so an element reached twice
			/// during one copy run maps to a single new instance instead of being duplicated.
			/// </summary>
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{		
				if (copyProtocol.Contains(this))
					return copyProtocol[this];
				else
				{
					DcmIPduValue newDcmIPduValue = new DcmIPduValue(this, copyProtocol);
					// The copy constructor bypasses the ORM's own instance creation, so the new
					// object is initialized for the mapper here before it is handed out.
					newDcmIPduValue.InitializeByORMapper();
					return newDcmIPduValue;
				}
			}

			#endregion

			#endregion

		#region Primitives


			/// <summary>
			/// Specifies an additional diagnostic type
            /// See <see cref="DiagPduType" />.
			/// </summary>
			[UncheckedGetter]
			[PropertyChangedEvent]
			[Category("Debug")]
            [Telerik.OpenAccess.FieldAlias("diagPduType")]
			public DiagPduType DiagPduType
			{
                get { return OpenAccessEnhancedGetdiagPduType(this); }
				set 
				{
					// Assigning through the property throws when the check fails, while
					// TrySetDiagPduType reports the failure through its result instead.
					ElementCheckResult checkResult = TrySetDiagPduType(value);
					BaseElement.EvaluateResultForException(checkResult);
				}
			}

			private void SetDiagPduType(DiagPduType value)
			{
                // Setting the same value again is a no-op, so no change notification is raised for
                // it.
                if (OpenAccessEnhancedGetdiagPduType(this) != value)
				{
                    OpenAccessEnhancedSetdiagPduType(this, value);
					// Raises the change for DiagPduType; the DontUpdateCounter kind marks the
					// change as not relevant to the synchronization counter.
					UpdateAfterPrimitiveChange("DiagPduType", SynchronizationRelevanceKind.DontUpdateCounter);
				}
			}

			/// <summary>
			/// Tries to set Specifies an additional diagnostic type 
			/// See <see cref="DiagPduType" />. on this instance.
			/// </summary>
			/// <param name="value">A valid, non-null value for DiagPduType<see cref="DiagPduType" /> </param>
			/// <returns>
            /// See <see cref="ElementCheckResult" />
			/// </returns>
			public ElementCheckResult TrySetDiagPduType(DiagPduType value)
			{
				ElementCheckResult checkResult = CheckSetDiagPduType(value);
				// The value is written only when the check passes; the check result is returned
				// either way.
				if (checkResult)
				{
					SetDiagPduType(value);
				}
				return checkResult;
			}

			/// <summary>
			/// Checks if TrySetDiagPduType is possible this instance.
			/// </summary>
			/// <param name="value">A valid, non-null value for DiagPduType<see cref="DiagPduType" />.</param>
			/// <returns>
            /// See <see cref="ElementCheckResult" />
			/// </returns>
			public ElementCheckResult CheckSetDiagPduType(DiagPduType value)
			{
			    // The only rule for this value is that the element is writeable; any enum value is
			    // accepted.
			    return CheckIsWriteable();
			}

			private void InitializePrimitivesForCopy(DcmIPduValue source)
			{
				// Copies the raw field through the ORM accessors, so no write check and no change
				// notification take place.
				OpenAccessEnhancedSetdiagPduType(this, OpenAccessEnhancedGetdiagPduType(source));
			}


      #endregion

		#region Other Implementations
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
            // Primitives are taken from the source before the base update runs; the cast throws if
            // the source is not a DcmIPduValue.
            InitializePrimitivesForCopy((DcmIPduValue) sourceEntity);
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
			    DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
                // Registers diagPduType under its field name so generic code can read and write it
                // through the getter and setter below without the write check.
                domainClassInfo.AddPrimitiveScalarFieldInfo("diagPduType", 
					new PrimitiveScalarFieldGetter<DiagPduType>(PrimitiveScalarFieldGetter_diagPduType),
					new PrimitiveScalarFieldSetter<DiagPduType>(PrimitiveScalarFieldSetter_diagPduType));
				return domainClassInfo;
			}

				private static DiagPduType PrimitiveScalarFieldGetter_diagPduType(IBaseElement item)
				{
					return OpenAccessEnhancedGetdiagPduType((DcmIPduValue)item);
				}


				private static void PrimitiveScalarFieldSetter_diagPduType(IBaseElement item, DiagPduType value)
				{
					OpenAccessEnhancedSetdiagPduType((DcmIPduValue)item, value);

				}


			private static DomainClassInfo staticClassInfo;

			protected override DomainClassInfo GetDomainClassInfo()
			{
				// Built lazily once and shared by all instances; the null test is unsynchronized,
				// so concurrent first calls may each build one, with the last assignment kept.
				if (staticClassInfo == null)
					staticClassInfo = CreateDomainClassInfo();
				return staticClassInfo;
			}
			#endregion


	}
}
