/*
 * Holds the OperationArgument entries of one OperationType, which is passed in as the namespace
 * context and read back through OperationArgumentNamespaceContext. CreateNew builds each new
 * argument with that context, and AddNewArgument casts what the base AddNew returns. Reading the
 * context follows the same check-then-get chain as the argument class: the Try method runs the
 * Check method and only then casts NamespaceContext. Deep copies look in the copy protocol first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	[Serializable]
	[NotificationDelegation("OperationArgumentNamespaceContext", "NamespaceContext")]
	public class OperationArgumentCollection : SoftwareSystemBaseCollection<OperationArgument>
	{
		#region "Constants"
		/// <summary>
		/// Key for errors of the GUI form of the context property in PropertyErrorMessages, removed
		/// only under UseToken.
		/// </summary>
		private const string OperationArgumentNamespaceContextPropertyName = "OperationArgumentNamespaceContextGui";
		#endregion

		public OperationArgumentCollection(OperationType namespaceContext) : base (namespaceContext)
		{
			// For this exact type InitializeSubsettedRolls runs here; unlike OperationArgument, no
			// MakePersistent call follows.
			InitializeByConstructor();
		}

		public bool CheckAddNewArgument( params EntityMessageContainer[] messages)
		{
			return CheckAddNewArgument( ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		public bool CheckAddNewArgument( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Adding is allowed exactly when the base CheckAddNew allows it; nothing specific to
			// arguments is checked here.
			return CheckAddNew (errorHandling, messages);
		}

		public OperationArgument AddNewArgument()
		{
			return (OperationArgument)AddNew();
		}

		public override OperationArgument CreateNew()
		{
			// Uses the owner-only constructor, so the new argument is named from the
			// ArgumentPrefix resource and starts in IN mode.
			return new OperationArgument(this.OperationArgumentNamespaceContext);
		}
		#region "Constructors"
		protected OperationArgumentCollection(OperationArgumentCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base (source, copyKind, copyProtocol)
		{
			// Neither copy kind copies anything beyond the base constructor; any other value
			// throws ArgumentException.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					break;
				case CopyKind.ShallowCopy:
					break;
				default:
					string x = String.Format (System.Globalization.CultureInfo.InvariantCulture, "{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException (x);
			}
		}
		#endregion
		#region "Check methods"
		public bool CheckGetOperationArgumentNamespaceContext(params EntityMessageContainer[] messages)
		{
			return CheckGetOperationArgumentNamespaceContext (ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		internal bool CheckGetOperationArgumentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if(errorHandling == ErrorHandlingEnum.UseToken)
			{
				PropertyErrorMessages.Remove(OperationArgumentNamespaceContextPropertyName);
			}
			// Short-circuits: the OperationType-specific check runs only if the inherited
			// NamespaceContext check passed.
			bool returnCode = CheckGetNamespaceContext (errorHandling, messages);
			returnCode = returnCode
				&& InternalCheckGetOperationArgumentNamespaceContext (errorHandling, messages);
			return returnCode;
		}
		#endregion
		#region "Copy protocol support methods"
		
		internal override Object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returns the copy already recorded for this collection, so the collection is copied
			// at most once per copy protocol.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OperationArgumentCollection newEntity = new OperationArgumentCollection(this, CopyKind.DeepCopy, copyProtocol);
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		#endregion
		
		#region "ORMapper management members"
		private OperationType GetOperationArgumentNamespaceContext ()
		{
			return (OperationType)this.NamespaceContext;
		}
		#region "Initialization Methods"
		private void InitializeByConstructor()
		{
			if (this.GetType () == typeof (OperationArgumentCollection))
			{
				InitializeSubsettedRolls();
			}
		}
		#endregion
		
		internal bool InternalCheckGetOperationArgumentNamespaceContext(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckGetSubsettedProperty<OperationType>(this.NamespaceContext, "NamespaceContext", "OperationArgumentNamespaceContext", this, errorHandling, messages);
		}

		#region "Class specific properties and methods"
		[Category("Debug")]
		public virtual OperationType OperationArgumentNamespaceContext
		{
			get
			{ 
					OperationType value;
					// Reads with UseException; the Try result is ignored, so a failed check would
					// give null.
					TryGetOperationArgumentNamespaceContext(out value, ErrorHandlingEnum.UseException); return value; 
			}
		}

		#endregion
		#endregion

		#region "ICloneable implementation"

		public override Object ShallowCopy()
		{
			OperationArgumentCollection newEntity = new OperationArgumentCollection(this, CopyKind.ShallowCopy, null);
			// Unlike OperationArgument.ShallowCopy, the new collection is finished with
			// InitializeByORMapper.
			newEntity.InitializeByORMapper();
			return newEntity;
		}
		#endregion
		#region "Try methods"
		private bool TryGetOperationArgumentNamespaceContext(out OperationType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnCode = true;
			if(CheckGetOperationArgumentNamespaceContext(errorHandling, messages))
			{
				value = GetOperationArgumentNamespaceContext();
			}
			else
			{
				returnCode = false;
				// On a failed check the caller receives null together with false.
				value = null;
			}
			return returnCode;
		}
		public bool TryGetOperationArgumentNamespaceContext(out OperationType value,params EntityMessageContainer[] messages)
		{
			return TryGetOperationArgumentNamespaceContext (out value, ErrorHandlingEnum.NoExceptionNoToken, messages);
		}
		#endregion
	}
}
