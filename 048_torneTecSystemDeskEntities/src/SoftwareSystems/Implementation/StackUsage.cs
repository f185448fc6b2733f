using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using Guid = System.Guid;
using DataTable = System.Data.DataTable;
using WmfMetafile = System.Drawing.Imaging.Metafile;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
	/// <summary>
	/// The abstract <see cref="StackUsage"/> references a <see cref="Entities.SoftwareSystems.InternalBehaviour.Runnable"/>
	/// and is owned by an <see cref="ImplementationEntity"/>.
	/// </summary>
	
	[Serializable]
	[NotificationDelegation("StackUsageOwner", "Owner")]
	public abstract class StackUsage : MemoryUsage
	{
		#region Interface of MetaModel2Runtime;StackUsage

		// --------------------------------------------------------------------

			/// <summary>
			/// Constructor of <see cref="StackUsage"/> for usage by ORMapper.
			/// </summary>
			/// <param name="init">Parameter for Constructor forwarding.</param>
			/// <remarks>Never use this constructor to create a <see cref="StackUsage"/>.</remarks>
			public StackUsage(ORInitialize init)
				: base(init)
			{
				// The ORMapper path still creates the empty reference, so an entity loaded this
				// way has a runnable before its stored values are applied.
				this.Initialize();
			}

			/// <summary>
			/// Copy constructor.
			/// The behavior for collections is as follows:
			/// Deep copy --> copy collections and copy items,
			/// shallow copy --> copy collections and copy item references,
			/// shared copy --> copy collection references.
			/// </summary>
			/// <param name="source">The source of the copy operation.</param>
			/// <param name="copyKind">Specifies whether to perform a deep or shallow copy.</param>
			/// <param name="copyProtocol">A ICopyProtocol to keep track of already copied objects.</param>
			[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults",
				MessageId = "torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference",
				Justification = "Generated Code: The ref parameter could be returned, but will be ignored because ORMapper calls constructor for creation and the variable already contains the value.",
				Scope = "member",
				Target = "torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.StackUsage.#.ctor(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize)")]
			protected StackUsage(StackUsage source, CopyKind copyKind, ICopyProtocol copyProtocol)
				: base(source, copyKind, copyProtocol)
			{
				String errorMessage;
				switch (copyKind)
				{
					case CopyKind.DeepCopy:
						// A deep copy goes through copyProtocol so that a reference target already
						// copied in the same operation is reused rather than copied again.
						this.runnable = source.runnable.DeepCopy(copyProtocol) as ObjectReference;
						break;

					case CopyKind.ShallowCopy:
						this.runnable = source.runnable.ShallowCopy() as ObjectReference;
						break;
					// Only deep and shallow copies are handled here; any other CopyKind, including
					// a shared copy, is rejected with an ArgumentException.
					default:
						errorMessage = String.Format("{0} is not a valid enum for CopyKind",
							((CopyKind)copyKind).ToString());
						throw new ArgumentException(errorMessage);
				}

				// Runs after the switch so the owner is updated for the copied reference in both
				// the deep and the shallow case; the default case throws before reaching here.
				this.UpdateOwnerAfterCopy(this.runnable);
			}

			/// <summary>
			/// Constructor of <see cref="StackUsage"/>.
			/// </summary>
			public StackUsage()
			{
				this.InitializeByConstructor();
			}

		#endregion

		#region Property Runnable

			public bool CheckGetRunnable(params EntityMessageContainer[] messages)
			{
				return this.CheckGetRunnable(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages,
					messages);
			}

			internal bool CheckGetRunnable(ErrorHandlingEnum errorHandling,
				params EntityMessageContainer[] messages)
			{
				// Stale errors for this property are cleared only in the mode that records them
				// per property; the other modes leave PropertyErrorMessages untouched.
				if (errorHandling == ErrorHandlingEnum.AddToPropertyErrorMessages)
				{
					PropertyErrorMessages.Remove(StackUsage.RunnablePropertyName);
				}

				// Reading Runnable has no precondition, so this always succeeds once any old error
				// is cleared.
				return true;
			}

		#endregion

		#region Property StackUsageOwner

			public bool CheckGetStackUsageOwner(params EntityMessageContainer[] messages)
			{
				return this.CheckGetStackUsageOwner(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages,
					messages);
			}

			internal bool CheckGetStackUsageOwner(ErrorHandlingEnum errorHandling,
				params EntityMessageContainer[] messages)
			{
				if (errorHandling == ErrorHandlingEnum.AddToPropertyErrorMessages)
				{
					PropertyErrorMessages.Remove(StackUsage.StackUsageOwnerPropertyName);
				}

				bool success = this.CheckGetOwner(errorHandling, messages);
				// The subsetted-property check runs only when the generic owner check succeeded;
				// the && short-circuit keeps a second error from being reported for the same
				// failure.
				success = success && this.InternalCheckGetStackUsageOwner(errorHandling, messages);
				return success;
			}

		#endregion

		#region Property Runnable

			public bool CheckSetRunnable(ObjectReference value, params EntityMessageContainer[] messages)
			{
				return this.CheckSetRunnable(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages,
					messages);
			}

			internal bool CheckSetRunnable(ObjectReference value, ErrorHandlingEnum errorHandling,
				params EntityMessageContainer[] messages)
			{
				if (errorHandling == ErrorHandlingEnum.AddToPropertyErrorMessages)
				{
					PropertyErrorMessages.Remove(StackUsage.RunnablePropertyName);
				}

				// Setting the runnable only requires that the entity is writeable; the value
				// itself, including null, is not checked.
				bool success = this.CheckIsWriteable(errorHandling, messages);
				return success;
			}

		#endregion

		#region Property StackUsageOwner

			public bool CheckSetStackUsageOwner(ImplementationEntity value,
				params EntityMessageContainer[] messages)
			{
				return this.CheckSetStackUsageOwner(value,
					torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages, messages);
			}

			internal bool CheckSetStackUsageOwner(ImplementationEntity value,
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				if (errorHandling == ErrorHandlingEnum.AddToPropertyErrorMessages)
				{
					PropertyErrorMessages.Remove(StackUsage.StackUsageOwnerPropertyName);
				}

				bool success = this.CheckIsWriteable(errorHandling, messages);
				// The owner is checked only if the entity is writeable, so a read-only entity
				// reports a single error.
				success = success && this.CheckSetOwner(value, errorHandling, messages);
				return success;
			}

		#endregion

		#region Property Runnable

			private ObjectReference GetRunnable()
			{
				return this.runnable;
			}
	
		#endregion

		#region Property StackUsageOwner

			private ImplementationEntity GetStackUsageOwner()
			{
				// The owner is stored in the base Owner property; this cast assumes it is an
				// ImplementationEntity and throws otherwise.
				return (ImplementationEntity) this.Owner;
			}

		#endregion

		#region Initialize, InitializeByConstructor, InitializeByORMapper

			private void Initialize()
			{
				// The reference starts with no target but is typed to Runnable, so runnable is
				// never null after construction and RunnableTarget can read Target without a null
				// check.
				this.runnable = new ObjectReference(null, typeof(Entities.SoftwareSystems.InternalBehaviour.Runnable));
			}

			/// <summary>
			/// Initializes this object on Constructor call. Called after constructor execution.
			/// Works also if no constructor is called, but another Context-Method of entity creation is used.
			/// Attention: It is expected that sub methods are private.
			/// Otherwise Overriding of sub methods could cause a wrong object graph during constructor execution! 
			/// </summary>
			private void InitializeByConstructor()
			{
				this.Initialize();
			}

			/// <inheritdoc />
			public override void InitializeByORMapper()
			{
				base.InitializeByORMapper();
			}

		#endregion

		#region EntityBase implementation

			protected override void InitializeSubsettedRolls()
			{
				((IReadOnlyUnionEntityList<HierarchicallyEntity>)base.OwnedEntities).RegisterEntity(this.runnable, this, "Runnable");
				base.InitializeSubsettedRolls();
			}
		#endregion

		#region Supporting Entity Methods, Properties


			/// <summary>
			/// Debug view of the reference; errors are not recorded, unlike RunnableGui.
			/// </summary>
			[System.ComponentModel.Category("Debug")]
			public ObjectReference Runnable
			{
				get
				{
					ObjectReference value;

					this.TryGetRunnable(out value, ErrorHandlingEnum.DoNotAddToEntityMessages);
					return value;
				}

				set { this.TrySetRunnable(value, ErrorHandlingEnum.DoNotAddToEntityMessages); }
			}

			/// <summary>
			/// The RunnableGui which is referenced by the StackUsage. The referenced RunnableGui belongs
			/// to the direct context of the StackUsage.
			/// </summary>
			[System.ComponentModel.Category("Content")]
			public ObjectReference RunnableGui
			{
				get
				{
					ObjectReference value;

					// The GUI property records failures per property so the editor can show them
					// next to the field.
					this.TryGetRunnable(out value, ErrorHandlingEnum.AddToPropertyErrorMessages);
					return value;
				}

				set { this.TrySetRunnable(value, ErrorHandlingEnum.AddToPropertyErrorMessages); }
			}

			[System.ComponentModel.Category("Debug")]
			public Entities.SoftwareSystems.InternalBehaviour.Runnable RunnableTarget
			{
				get
				{
					ObjectReference reference;

					this.TryGetRunnable(out reference, ErrorHandlingEnum.DoNotAddToEntityMessages);
					// If the check fails the value is null and this dereference throws; when it
					// succeeds, Target is cast with as, so a target of another type gives null.
					return reference.Target as Entities.SoftwareSystems.InternalBehaviour.Runnable;
				}
			}

			internal void SetRunnable(ObjectReference value)
			{
				// Notification is raised only on an actual change; assigning the same reference
				// instance is a no-op.
				if (this.runnable != value)
				{
					this.runnable = value;
					this.NotifyPropertyChanged("Runnable");
				}
			}

			internal void SetStackUsageOwner(ImplementationEntity value)
			{
				// Like SetRunnable, this notifies only when the owner really changes; the
				// class-level NotificationDelegation links StackUsageOwner to Owner.
				if (this.Owner != value)
				{
					this.Owner = value;
					this.NotifyPropertyChanged("StackUsageOwner");
				}
			}

			/// <summary>
			/// StackUsages owner.
			/// </summary>
			public ImplementationEntity StackUsageOwner
			{
				get
				{
					ImplementationEntity value; 
				
					this.TryGetStackUsageOwner(out value, ErrorHandlingEnum.DoNotAddToEntityMessages);
					return value;
				}

				set { this.TrySetStackUsageOwner(value, ErrorHandlingEnum.DoNotAddToEntityMessages); }
			}

			private bool TryGetRunnable(out ObjectReference value,
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool success = true;

				if (this.CheckGetRunnable(errorHandling, messages))
				{
					value = this.GetRunnable();
				}
				else
				{
					success = false;
					// On a failed check the out value is null rather than the stored reference, so
					// callers must test the return value.
					value = null;
				}

				return success;
			}

			/// <summary>
			/// For documentation see <see cref="TryGetRunnable(out ObjectReference, ErrorHandlingEnum, EntityMessageContainer[])"/>.
			/// </summary>
			public bool TryGetRunnable(out ObjectReference value,params EntityMessageContainer[] messages)
			{
				return this.TryGetRunnable(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages,
					messages);
			}

			private bool TryGetStackUsageOwner(out ImplementationEntity value,
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool success = true;

				if (this.CheckGetStackUsageOwner(errorHandling, messages))
				{
					value = this.GetStackUsageOwner();
				}
				else
				{
					success = false;
					// As in TryGetRunnable, a failed check yields null instead of the current
					// owner.
					value = null;
				}

				return success;
			}

			/// <summary>
			/// For documentation see <see cref="StackUsageOwner"/>.
			/// </summary>
			public bool TryGetStackUsageOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
			{
				return this.TryGetStackUsageOwner(out value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages, messages);
			}
 
			private bool TrySetRunnable(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool success = true;

				// perform check for a single property
				if (this.CheckSetRunnable(value, errorHandling, messages))
				{
					this.SetRunnable(value);
				}
				else
				{
					success = false;
				}

				return success;
			}

			/// <summary>
			/// For documentation see <see cref="Runnable"/>.
			/// </summary>
			public bool TrySetRunnable(ObjectReference value, params EntityMessageContainer[] messages)
			{
				return this.TrySetRunnable(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages, messages);
			}

			private bool TrySetStackUsageOwner(ImplementationEntity value,
				ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				bool success = true;

				// perform check for a single property
				if (this.CheckSetStackUsageOwner(value,
					errorHandling, messages))
				{
					this.SetStackUsageOwner(value);
				}
				else
				{
					success = false;
				}

				return success;
			}

			/// <summary>
			/// For documentation see <see cref="TrySetStackUsageOwner(ImplementationEntity, ErrorHandlingEnum, EntityMessageContainer[])"/>.
			/// </summary>
			public bool TrySetStackUsageOwner(ImplementationEntity value,
				params EntityMessageContainer[] messages)
			{
				return this.TrySetStackUsageOwner(value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddToEntityMessages, messages);
			}

			/// <summary>
			/// The name used as the PropertyErrorMessages key is the GUI property "RunnableGui",
			/// not "Runnable", so that property-level errors attach to the property the editor
			/// shows; the Check methods remove entries under this key.
			/// </summary>
			private const string RunnablePropertyName = "RunnableGui";
			/// <summary>
			/// As with RunnablePropertyName, owner errors are keyed under the GUI name
			/// "StackUsageOwnerGui".
			/// </summary>
			private const string StackUsageOwnerPropertyName = "StackUsageOwnerGui";
			/// <summary>
			/// Back-end variable of the <see cref="Runnable"/> property. For further information,
			/// see the Doc-comment of the <see cref="Runnable"/> property.
			/// </summary>
			private ObjectReference runnable;

			// This declaration is needed by the ORMapper for constructing the class.
			private Guid runnableId;

			/// <summary>
			/// Checks if the bidirectional association <see cref="StackUsageOwner"/> may be navigated in "Navigational Feasibility Mode".
			/// </summary>
			/// <param name="errorHandling">if <see cref="ErrorHandlingEnum.DoNotAddToEntityMessages"/> navigational problem will not be added as an <see cref="EntityMessageContainer"/> to the <see cref="EntityBase.EntityMessages"/>.</param>
			/// <param name="messages">Used to write occurred errors.</param>
			/// <returns> True, if no errors occurred; false, if the navigation may cause a navigational error.</returns>
			internal bool InternalCheckGetStackUsageOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				// Owner is the general role and StackUsageOwner a subset of it; the shared helper
				// validates navigating from one to the other.
				return EntityBase.CheckGetSubsettedProperty<ImplementationEntity>(this.Owner, "Owner", "StackUsageOwner", this, errorHandling, messages);
			}

		#endregion
	}
}
