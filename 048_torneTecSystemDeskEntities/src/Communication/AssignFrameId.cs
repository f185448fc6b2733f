using System;
using System.ComponentModel;
using System.Diagnostics;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.Communication
{
	/// <summary>
	/// Wrapper class for SystemDesk Type 'AssignFrameId'.
	/// </summary>
	[Serializable]
	[ContextID(101, 0x334, 32)]
	[ElementTypeName("Assign Frame ID"),
	PersistentAttribute(),
	DomainClassInfoAttribute()]
	public class AssignFrameId : LinConfigurationEntry
	{
		[BaseElement.OwnedEntitiesAttribute]
		private ObjectReference assignedFrameTriggering;
		[BaseElement.OwnedEntitiesAttribute]
		private ObjectReference frameTriggering_Ar3;
		private static DomainClassInfo staticClassInfo;

		#region Initializations and Constructors

		/// <summary>
		/// Default constructor of the wrapper class.
		/// </summary>
		/// <remarks>
		/// This default constructor is needed by the ORM mapper and may
		/// not be used by application code. For application code, use
		/// the other constructor of this class with an owner element
		/// parameter. Creating entities with this default constructor
		/// will always lead to inconsistent models.
		/// </remarks>
		[System.Obsolete("Only ORM purposes")]
		protected AssignFrameId()
			:
			base()
		{
		}

		/// <summary>
		/// Constructor of the wrapper class with the owner element as
		/// parameter.
		/// </summary>
		/// <param name='owner'>Owner of the entity to be created.</param>
		public AssignFrameId(LinScheduleTableValue owner)
			:
			base(owner)
		{
		}

		/// <summary>
		/// Copy constructor that deep copies the child elements passed
		/// in the parameter copyProtocol.
		/// </summary>
		/// <param name='copyProtocol'>Protocol of already copied objects.</param>
		/// <remarks>
		/// This copy constructor must only by used by the API.
		/// Calling this copy constructor is forbidden and an Exception
		/// can be the result.
		/// </remarks>
		protected AssignFrameId(AssignFrameId source, ICopyProtocol copyProtocol)
			:
			base(source, copyProtocol)
		{
			// Each reference is copied through the shared protocol so that targets already copied
			// elsewhere in the same operation are reused.
			if (source.assignedFrameTriggering != null)
			{
				this.assignedFrameTriggering = source.assignedFrameTriggering.DeepCopy(copyProtocol) as ObjectReference;
			}
			else
			{
				this.assignedFrameTriggering = null;
			}
			if (source.frameTriggering_Ar3 != null)
			{
				this.frameTriggering_Ar3 = source.frameTriggering_Ar3.DeepCopy(copyProtocol) as ObjectReference;
			}
			else
			{
				this.frameTriggering_Ar3 = null;
			}
			// Deep copies are created without an owner link to this new element; re-owning them
			// after both fields are set makes the copy, not the source, their parent. A null
			// argument is passed when the source had no reference.
			UpdateOwnerAfterCopy(this.assignedFrameTriggering);
			UpdateOwnerAfterCopy(this.frameTriggering_Ar3);
		}
		#endregion Initializations and Constructors

		/// <summary>
		/// Only the exact reference instances held in the fields are matched; any other child is
		/// passed to the base class, which may own further children.
		/// </summary>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			if (ReferenceEquals(child, this.assignedFrameTriggering))
			{
				// Clearing through the setter bypasses CheckSetAssignedFrameTriggering, so
				// deleting the child reference is allowed even though the public property refuses
				// null.
				SetAssignedFrameTriggering(null);
				return true;
			}
			if (ReferenceEquals(child, this.frameTriggering_Ar3))
			{
				SetFrameTriggering_Ar3(null);
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		#region Properties

		/// <summary>
		/// Attribute for DoubleLinkedReference 'assignedFrameTriggering'
		/// </summary>
		[Category("Debug")]
		[FieldAliasAttribute("assignedFrameTriggering"),
		PropertyChangedEvent(),
		UncheckedGetter()]
		public LinFrameTriggeringValue AssignedFrameTriggering
		{
			get
			{
				return GetAssignedFrameTriggering();
			}
			set
			{
				// The public setter throws on a failed check; use TrySetAssignedFrameTriggering to
				// get the result instead.
				ElementCheckResult result = TrySetAssignedFrameTriggering(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private LinFrameTriggeringValue GetAssignedFrameTriggering()
		{
			// A reference whose target cannot be resolved reads as null, the same as an unset
			// field.
			if (this.assignedFrameTriggering != null && this.assignedFrameTriggering.CheckGetTarget())
			{
				// The cast assumes the reference was only ever set through
				// SetAssignedFrameTriggering with a LinFrameTriggeringValue.
				return (LinFrameTriggeringValue)this.assignedFrameTriggering.Target;
			}
			return null;
		}
		private void SetAssignedFrameTriggering(LinFrameTriggeringValue value)
		{
			bool isProtectedOperation = false;
			// SetORProperty receives the current reference and a callback to store the new one,
			// since the field itself may be replaced rather than retargeted.
			BaseElement.SetORProperty(this.assignedFrameTriggering, (ObjectReference newOR) => this.assignedFrameTriggering = newOR, value, isProtectedOperation, this, "AssignedFrameTriggering", default(SynchronizationRelevanceKind));
		}
		/// <summary>
		/// Checks whether setting the property 'AssignedFrameTriggering' is possible
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <returns>Returns whether setting the property 'AssignedFrameTriggering is possible.</returns>
		public ElementCheckResult CheckSetAssignedFrameTriggering(LinFrameTriggeringValue value)
		{
			// Writeability is checked first; the null rule is only combined in after it, so a
			// read-only element reports that failure rather than the null violation.
			ElementCheckResult result = CheckIsWriteable();
			result = result
			&& IsAssignedFrameTriggeringNull(value);
			return result;
		}
		/// <summary>
		/// Tries to set the property 'AssignedFrameTriggering'
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <returns>Returns if the value was set.</returns>
		public ElementCheckResult TrySetAssignedFrameTriggering(LinFrameTriggeringValue value)
		{
			// The value is written only when every check passes; otherwise the field is left
			// untouched and the failing result is returned.
			var result = CheckSetAssignedFrameTriggering(value);
			if (result)
			{
				SetAssignedFrameTriggering(value);
			}
			return result;
		}
		private ElementCheckResult IsAssignedFrameTriggeringNull(LinFrameTriggeringValue value)
		{
			// The message and exception are built by factories, so nothing is allocated unless the
			// check fails and a caller asks for them.
			return (value == null) ? new ElementCheckResult(() => new PropertyCannotBeSetToNullMessage("AssignedFrameTriggering"), () => new PropertyCannotBeSetToNullException( new PropertyCannotBeSetToNullMessage("AssignedFrameTriggering"))) : ElementCheckResult.Empty;
		}

		/// <summary>
		/// Attribute for DoubleLinkedReference 'frameTriggering_Ar3'
		/// </summary>
		[Category("Debug")]
		[FieldAliasAttribute("frameTriggering_Ar3"),
		PropertyChangedEvent(),
		UncheckedGetter()]
		public LinFrameTriggeringValue FrameTriggering_Ar3
		{
			get
			{
				return GetFrameTriggering_Ar3();
			}
			set
			{
				ElementCheckResult result = TrySetFrameTriggering_Ar3(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		private LinFrameTriggeringValue GetFrameTriggering_Ar3()
		{
			if (this.frameTriggering_Ar3 != null && this.frameTriggering_Ar3.CheckGetTarget())
			{
				return (LinFrameTriggeringValue)this.frameTriggering_Ar3.Target;
			}
			return null;
		}
		private void SetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			bool isProtectedOperation = false;
			BaseElement.SetORProperty(this.frameTriggering_Ar3, (ObjectReference newOR) => this.frameTriggering_Ar3 = newOR, value, isProtectedOperation, this, "FrameTriggering_Ar3", default(SynchronizationRelevanceKind));
		}
		/// <summary>
		/// Checks whether setting the property 'FrameTriggering_Ar3' is possible
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <returns>Returns whether setting the property 'FrameTriggering_Ar3 is possible.</returns>
		public ElementCheckResult CheckSetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			// Unlike AssignedFrameTriggering, this reference has no null check, so setting it to
			// null is a valid way to clear it.
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}
		/// <summary>
		/// Tries to set the property 'FrameTriggering_Ar3'
		/// </summary>
		/// <param name="value">Value to be set.</param>
		/// <returns>Returns if the value was set.</returns>
		public ElementCheckResult TrySetFrameTriggering_Ar3(LinFrameTriggeringValue value)
		{
			var result = CheckSetFrameTriggering_Ar3(value);
			if (result)
			{
				SetFrameTriggering_Ar3(value);
			}
			return result;
		}
		#endregion Properties

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps sources to copies, so an element reached twice in one copy
			// operation yields the same copy and cycles do not recurse forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			var copiedObject = new AssignFrameId(this, copyProtocol);
			// The copy is built with a constructor that skips ORM setup, so it must be initialized
			// here before it is handed back.
			copiedObject.InitializeByORMapper();
			return copiedObject;
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Base fields are registered first; these two entries mark both references as owned so
			// generic traversal visits them like the attributed fields.
			DomainClassInfo classInfo = base.CreateDomainClassInfo();
			//Register aggregations
			classInfo.AddElementScalarFieldInfo<ObjectReference>(
				"assignedFrameTriggering",
				new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_assignedFrameTriggering),
				new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_assignedFrameTriggering),
				BaseElement.OwnedEntitiesAttribute.ID);
			classInfo.AddElementScalarFieldInfo<ObjectReference>(
				"frameTriggering_Ar3",
				new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_frameTriggering_Ar3),
				new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_frameTriggering_Ar3),
				BaseElement.OwnedEntitiesAttribute.ID);
	
			return classInfo;
		}
		/// <summary>
		/// These static accessors let the class info read and write the private fields without
		/// reflection; item must be an AssignFrameId.
		/// </summary>
		private static ObjectReference ElementScalarFieldGetter_assignedFrameTriggering(IBaseElement item)
		{
			return ((AssignFrameId)item).assignedFrameTriggering;
		}
		private static void ElementScalarFieldSetter_assignedFrameTriggering(IBaseElement item, ObjectReference value)
		{
			((AssignFrameId)item).assignedFrameTriggering = value;
		}
		private static ObjectReference ElementScalarFieldGetter_frameTriggering_Ar3(IBaseElement item)
		{
			return ((AssignFrameId)item).frameTriggering_Ar3;
		}
		private static void ElementScalarFieldSetter_frameTriggering_Ar3(IBaseElement item, ObjectReference value)
		{
			((AssignFrameId)item).frameTriggering_Ar3 = value;
		}
	}
}
