using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using System.ComponentModel;
using System.Drawing;
using System.Text;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Operation type used in the HOST system to reflect function interfaces of an ECU software.
	/// </summary>
	[Serializable]
	public class OperationType : InterfaceElementType, IOperationType, IInterfaceElementType, IPropertyDialogElement, IEntityType, IOperation, IInterfaceElement, INamedEntity, ISortable, IComparable, IComparable<INamedEntity>, IBrowsableEntity, IOperationInformation, IInterfaceElementInformation, IContainsManagementInformation, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons, IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget
	{
		private OperationArgumentList arguments;
		private ObjectReferenceList possibleErrors;

		private void UpdateInternalStructureChangedListeners()
		{
			// Any change to the argument list tells every value of every operation part that its
			// data-connection-relevant data changed. The handler is added each time this method
			// runs, so calling it repeatedly on the same list adds duplicate handlers.
			Arguments.ListChanged += (sender, e) => {
				foreach (OperationPart part in GetAllParts())
				{
					foreach (OperationValue value in part.GetAllValues())
					{
						value.DataConnectionsRelevantDataChanged();
					}
				}
			};
		}

		/// <summary>
		/// The default entity icon.
		/// </summary>
		public static new Image DefaultEntityIcon
		{
			get { return OperationInformation.DefaultIcon.Value; }
		}

		/// <summary>
		/// Constructor for generating a new Operation instance.
		/// </summary>
		/// <param name="name">The unique name of the new Operation type.</param>
		/// <param name="owner">The parent object for this Operation type.</param>
		public OperationType(string name, LibraryFolder owner)
			: base(name, owner)
		{
			// Goes through InitializeByConstructor, not Initialize alone, so a newly created exact
			// OperationType also registers its owned lists and becomes persistent.
			InitializeByConstructor();
		}

		/// <summary>
		/// Customization of the ShallowEntityUpdate
		/// </summary>
		/// <param name="sourceEntity">The entity to which this instance should be shallow updated</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
			// After a shallow update the argument list may be a different instance, so the
			// listener is attached again to whatever Arguments now returns.
			UpdateInternalStructureChangedListeners();
		}

		#region Initializes

		#region ChangedCtor

		private void Initialize()
		{
			#region roles and ranges

			#region Initialization of "Arguments" (Arguments OwnedReferences)
			
			// Arguments are created with this operation as their namespace context.
			arguments = new OperationArgumentList(this);
			#endregion

			#region Initialization of "PossibleErrors" (PossibleErrors OwnedReferences)
			
			// This fixed Guid is passed to every possibleErrors list this class creates, so all
			// instances share the same value.
			possibleErrors = new ObjectReferenceList(new Guid("{85E36292-076E-4a8d-B5B0-B0CE04CBC48F}"));
			
			#endregion
			
			#endregion
		}

		#endregion //ChangedCtor

		/// <summary>
		/// A dictionary with all EntityImages for Entities of type OperationType
		/// </summary>
		/// <remarks>
		/// In order to add a BaseIcon, see the <see cref="OperationInformation.DefaultIcon"/> 
		/// </remarks>
		public override EntityImageDictionary EntityImages
		{
			// Adds this type's icons to the base dictionary on every read.
			get { return base.EntityImages.AddRange(OperationInformation.AllIcons); }
		}

		public override KeyValuePair<string, Image> DefaultImageInformation
		{
			get { return OperationInformation.DefaultIcon; }
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach (OperationArgument arg in Arguments)
			{
				sb.AppendFormat("{0}, ", arg.Name);
			}
			if (sb.Length > 0)
			{
				// Drops the trailing ", " left by the loop; the length check above guarantees at
				// least one argument, so at least two characters exist. Example: arguments a and b
				// give "a, b, ", trimmed to "a, b" and wrapped as "(a, b)". With no arguments
				// nothing is appended, so the result is just the base text.
				sb.Remove(sb.Length - 2, 2);
				sb.Insert(0, "(");
				sb.Append(")");
			}
			return base.ToString() + sb.ToString();
		}

		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get { return false; }
		}

		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				if (CheckGetName())
				{
					if (CheckGetOwner() && Owner != null)
					{
						// The visible name is the owning part's name; the as-cast throws a
						// NullReferenceException when the owner is not a SoftwareSystemEntityPart.
						return (Owner as SoftwareSystemEntityPart).VisibleQualifiedName;
					}
					return new Pathname(Name);
				}

				// Returns an empty path when the name cannot be read.
				return new Pathname();
			}
		}

		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			if (CheckGetOwner() && Owner != null)
			{
				// The visible entity is the owner's. The result is null when there is no readable
				// owner, and the as-cast fails the same way as in VisibleQualifiedName.
				return (Owner as SoftwareSystemEntityPart).GetVisibleEntity();
			}

			return null;
		}

		#endregion //Initializes


		#region ORMInitializer
		public OperationType(ORInitialize init)
			: base(init)
		{
			// Objects loaded by the mapper only get their lists here; role registration and the
			// listener follow in InitializeByORMapper.
			Initialize();
		}

		/// <summary>
		/// This constructor is used from the DeepCopy method.
		/// You must initialize the OR Ranges and Roles in this method.
		/// </summary>
		/// <param name="source"></param>
		/// <param name="copyKind"></param>
		/// <param name="copyProtocol"></param>
		/// <remarks>The usage of this constructor is assumed with white-list-only. 
		/// Any reference into a(n) OR list will be NOT copied automatically.</remarks>
		protected OperationType(OperationType source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			#region COPYKIND INIT
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					//You must initialize the OR Ranges and Roles in this method.

					//1:N Ranges are normally set in the constructor because the other end requires an owner.
					//1:1 Ranges are normally set seperate, because the nature of 1:1 association demands a switch of the ranges.

					#region Initialization of ranges & roles, that are Owned by OperationType
					//Note: CopyKind.ShallowCopy does not initialize the ORRanges and Roles
					//Bidirectional Roles can have either a 1->* or *->* navigability in OR
					//If a reference owns lists they are 0..* at the target and need to be initialized
					possibleErrors = source.possibleErrors.DeepCopy(copyProtocol) as ObjectReferenceList;
					//Bidirectional Roles can have either a 1->* or *->* navigability in OR
					//If a reference owns lists they are 0..* at the target and need to be initialized
					arguments = source.arguments.DeepCopy(copyProtocol) as OperationArgumentList;

					#endregion Initialization of ranges & roles
					break;
				case CopyKind.ShallowCopy:
					//Member initializations for shallow copy are assumed to be either copy-by-reference or value-copy

					#region Initialization of ranges & roles, that are Owned by OperationType
					possibleErrors = source.possibleErrors.ShallowCopy() as ObjectReferenceList;
					arguments = source.arguments.ShallowCopy() as OperationArgumentList;

					#endregion Initialization of ranges & roles
					break;
				default:
					{
						string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
						// Only DeepCopy and ShallowCopy are accepted; any other CopyKind value
						// fails construction.
						throw new ArgumentException(message);
					}
			}
			#endregion COPYKIND INIT
		}
		#endregion //ORMInitializer


		#region retrieval of attributes
		#region attribute retrieval
		/// <summary>
		/// A collection of all OperationArguments of this type.
		/// </summary>
		[Category("Debug")]
		public OperationArgumentList Arguments
		{
			get
			{
				OperationArgumentList value;
				// ReturnException mode; the value is null whenever the check fails.
				TryGetArguments(out value, ErrorHandlingEnum.ReturnException);
				return value;
			}
		}

		/// <summary>
		/// A collection of all OperationArguments of this type.
		/// </summary>
		[Category("Content")]
		public OperationArgumentList ArgumentsGui
		{
			get
			{
				OperationArgumentList value;
				// ReturnValueNull mode clears the stored error message for this property before
				// checking, so the GUI shows only the current result.
				TryGetArguments(out value, ErrorHandlingEnum.ReturnValueNull);
				return value;
			}
		}

		/// <summary>
		/// The key is the GUI property name, which is what PropertyErrorMessages is keyed by, not
		/// "Arguments".
		/// </summary>
		private const string ArgumentsPropertyName = "ArgumentsGui";
        
		/// <summary>
		/// Returns a value that specifies whether a collection of all OperationArguments of this type could be retrieved.
		/// </summary>
		/// <param name="messages">Container for messages.</param>
		/// <returns>True if a collection of all OperationArguments of this type could be retrieved; False if not.</returns>
		public bool CheckGetArguments(params EntityMessageContainer[] messages)
		{
			return CheckGetArguments(ErrorHandlingEnum.ThrowException, messages);
		}
        
		internal bool CheckGetArguments(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnValueNull)
			{
				PropertyErrorMessages.Remove(ArgumentsPropertyName);
			}
			// Whether the arguments can be read depends on the owned-members check, not on the
			// list itself.
			bool checkResult = CheckGetOwnedMembers(errorHandling, messages);

			return checkResult;
		}

		private OperationArgumentList GetArguments()
		{
			return this.arguments;
		}

		/// <summary>
		/// A collection of all possible errors that have been mapped to the return value of the service operation.
		/// </summary>
		public IObjectReferenceList PossibleErrors
		{
			get
			{
				IObjectReferenceList value;
				TryGetPossibleErrors(out value, ErrorHandlingEnum.ReturnException);
				return value;
			}
		}

		private const string PossibleErrorsPropertyName = "PossibleErrorsGui";
        
		/// <summary>
		/// Returns a value that specifies whether a collection of all possible errors that have been mapped to the return value of the service operation could be retrieved.
		/// </summary>
		/// <param name="messages">Container for messages.</param>
		/// <returns>True if a collection of all possible errors that have been mapped to the return value of the service operation could be retrieved; False if not.</returns>
		public bool CheckGetPossibleErrors(params EntityMessageContainer[] messages)
		{
			return CheckGetPossibleErrors(ErrorHandlingEnum.ThrowException, messages);
		}
        
		internal bool CheckGetPossibleErrors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ReturnValueNull)
			{
				PropertyErrorMessages.Remove(PossibleErrorsPropertyName);
			}
			// Always true, so the possible errors can always be read and the TryGet methods never
			// return null.
			return true;
		}

		private IObjectReferenceList GetPossibleErrors()
		{
			return this.possibleErrors;
		}

		#endregion //attribute retrieval
		#endregion // retrieval of attributes


		#region DeepCopy

		#region DeepCopy Main Method

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			//Check if protocol already contains instance
			if(copyProtocol.Contains(this))
			{
				// Returns the copy already made in this pass, which keeps cycles and shared
				// references in the graph to a single copy.
				return copyProtocol[this];
			}

			//Create new instance with private deep copy constructor 
			OperationType newOperationType = new OperationType(this, CopyKind.DeepCopy, copyProtocol);

			//Invoke object graph completion, initialization and activities
			newOperationType.InitializeByORMapper();

			return newOperationType;
		}

		#endregion
		#endregion // DeepCopy

		#region ShallowCopy

		/// <summary>
		/// Shallow copy of this OperationType.
		/// </summary>
		/// <returns>A shallow copy of this OperationType.</returns>
		public override object ShallowCopy()
		{
			//Create new instance with private shallow copy constructor 
			OperationType shallowCopy = new OperationType(this, CopyKind.ShallowCopy, null);

			//Invoke shallow initialization and activities
			shallowCopy.InitializeShallowCopy(this);

			return shallowCopy;
		}

		#endregion // ShallowCopy

		#region Initialization

		private void InitializeByConstructor()
		{
			Initialize();

			// Only the exact type registers its owned lists and becomes persistent here; a derived
			// type is expected to do both from its own constructor once its own fields exist.
			if (GetType() == typeof(OperationType))
			{
				InitializeSubsettedRolls();
				UpdateInternalStructureChangedListeners();
			}

			// MakePersistent comes last, after the lists are created and registered, so the object
			// is persisted fully built.
			if (GetType() == typeof(OperationType))
			{
				MakePersistent();
			}
		}

		/// <summary>
		/// Initialization will be called by ORMapper. 
		/// Here you can initalize the scope behind.
		/// </summary>		
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();

			if (GetType() == typeof(OperationType))
			{
				InitializeSubsettedRolls();
			}

			// Runs after the base initialization and the subsetted role registration, so the
			// listener sits on the final argument list of objects loaded by the mapper, deep
			// copies and shallow copies alike.
			UpdateInternalStructureChangedListeners();
		}

		#region Subsetted Rolls

		/// <summary>
		/// Initializes subsetted role members.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// Possible errors are registered as owned entities and arguments as owned members,
			// before the base registration runs.
			this.OwnedEntities.RegisterEntityList(this.possibleErrors);
			this.OwnedMembers.RegisterEntityList(this.arguments);
			base.InitializeSubsettedRolls();
		}

        
		#endregion Subsetted Rolls

        
		#endregion //Initialization

		#region TryGetAttribute

		private bool TryGetArguments(out OperationArgumentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool getPropertyResult = true;
			if (CheckGetArguments(errorHandling, messages))
			{
				value = GetArguments();
			}
			else
			{
				getPropertyResult = false;
				value = null;
			}

			return getPropertyResult;
		}
		
		/// <summary>
		/// Tries to retrieve a collection of all OperationArguments of this type.
		/// </summary>
		/// <param name="value">Retrieved collection of all OperationArguments of this type or NULL</param>
		/// <param name="messages">Container for messages.</param>
		/// <returns>True if a collection of all OperationArguments of this type could be retrieved; False if not.</returns>
		public bool TryGetArguments(out OperationArgumentList value, params EntityMessageContainer[] messages)
		{
			return TryGetArguments(out value, ErrorHandlingEnum.ThrowException, messages);
		}
		private bool TryGetPossibleErrors(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool getPropertyResult = true;
			if (CheckGetPossibleErrors(errorHandling, messages))
			{
				value = GetPossibleErrors();
			}
			else
			{
				getPropertyResult = false;
				value = null;
			}

			return getPropertyResult;
		}
		
		/// <summary>
		/// Tries to retrieve a collection of all possible errors that have been mapped to the return value of the service operation.
		/// </summary>
		/// <param name="value">Retrieved collection of all possible errors that have been mapped to the return value of the service operation or NULL</param>
		/// <param name="messages">Container for messages.</param>
		/// <returns>True if a collection of all possible errors that have been mapped to the return value of the service operation could be retrieved; False if not.</returns>
		public bool TryGetPossibleErrors(out IObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetPossibleErrors(out value, ErrorHandlingEnum.ThrowException, messages);
		}
		#endregion //TryGetAttribute

		#region Subtypes

		/// <summary>
		/// A list of OperationArguments.
		/// </summary>
		[Serializable]
		public class OperationArgumentList : OperationArgumentCollection
		{
			#region Ctors

			/// <summary>
			/// Creates a new OperationArgumentList.
			/// </summary>
			/// <param name="namespaceContext">The namespace context of the new list.</param>
			public OperationArgumentList(OperationType namespaceContext)
				: base(namespaceContext)
			{
				InitializeByConstructor();
			}

			/// <summary>
			/// Creates a new OperationArgumentList with a specific copy kind.
			/// </summary>
			/// <param name="source">The source instance to copy from.</param>
			/// <param name="copyKind">the copy kind, i.e. DeepCopy or ShallowCopy.</param>
			/// <param name="copyProtocol">the corresponding copy protocol (only used in DeepCopy).</param>
			protected OperationArgumentList(OperationArgumentList source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
				: base(source, copyKind, copyProtocol)
			{
				#region COPYKIND INIT
				switch (copyKind)
				{
						
					case CopyKind.ShallowCopy:
					case CopyKind.DeepCopy:
						// Both copy kinds just use the base copy and add nothing of their own.
						break;
					default:
						{
							string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
							throw new ArgumentException(message);
						}
				}
				#endregion COPYKIND INIT
			}


			/// <summary>
			/// Deep copy of a OperationArgumentList.
			/// </summary>
			/// <returns>A deep copy of the copy instance.</returns>
			internal override object DeepCopy(ICopyProtocol copyProtocol)
			{
				//Check if protocol already contains instance
				if(copyProtocol.Contains(this))
				{
					return copyProtocol[this];
				}

				//Create new instance with private deep copy constructor 
				OperationArgumentList newOperationArgumentList = new OperationArgumentList(this, CopyKind.DeepCopy, copyProtocol);

				//Invoke object graph completion, initialization and activities
				newOperationArgumentList.InitializeByORMapper();

				return newOperationArgumentList;
			}

			/// <summary>
			/// Initializes this instance.
			/// </summary>
			private void InitializeByConstructor()
			{
				// Only the exact list type registers its subsetted roles in the constructor.
				if (GetType() == typeof(OperationArgumentList))
				{
					InitializeSubsettedRolls();
				}
			}

			/// <summary>
			/// Shallow copy of this OperationArgumentList.
			/// </summary>
			/// <returns>A shallow copy of this OperationArgumentList.</returns>
			public override object ShallowCopy()
			{
				//Create new instance with private shallow copy constructor 
				OperationArgumentList shallowCopy = new OperationArgumentList(this, CopyKind.ShallowCopy, null);

				//Invoke shallow initialization and activities
				shallowCopy.InitializeByORMapper();

				return shallowCopy;
			}

			#endregion //Ctors

		}
		#endregion // Subtypes
	}
}
