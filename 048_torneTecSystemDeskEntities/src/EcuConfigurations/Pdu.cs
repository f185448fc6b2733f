/*
 * Models a PDU inside an ECU configuration as a byte offset plus a reference to a frame part, and
 * builds its qualified name under the owner's "Pdus" segment. Each property is read and written
 * through a fixed chain: public property, then TryGet/TrySet, then CheckGet/CheckSet, then the
 * shared Check method and the Internal hooks, and only then the private getter or internal setter.
 * The Debug properties use Override error handling, the Gui properties use CollectMessages, and
 * the public Try/Check overloads use On. Copies are made by the CopyKind constructor, and a deep
 * copy then runs InitializeByORMapper so the frame reference is registered as an owned entity.
 */
namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
	using torneTec.SystemDesk.Entities.CommunicationSystems;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using System.Collections.Generic;
	using System.ComponentModel;

	[System.Serializable]
	public class Pdu : EcuConfigurationContainer
	{
		/// <summary>
		/// Key under which stale errors for ComFrameGui are removed from PropertyErrorMessages
		/// before each CollectMessages check.
		/// </summary>
		private const string ComFramePropertyName = "ComFrameGui";
		private const string OffsetPropertyName = "OffsetGui";
		/// <summary>
		/// Copied by value in InitializePrimitivesForCopy, so copies and shallow updates keep the
		/// same offset.
		/// </summary>
		private uint offset;
		/// <summary>
		/// Created by Initialize with a null target typed as FramePart and registered in
		/// OwnedEntities under "ComFrame" by InitializeSubsettedRolls.
		/// </summary>
		private NamedObjectReference comFrame;
		private System.Guid comFrameId;
		
		/// <summary>
		/// Copies the offset from the source before the base update runs; the cast throws if the
		/// source is not a Pdu.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((Pdu)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		/// <summary>
		/// Registers subsetted roles and calls MakePersistent only when the runtime type is exactly
		/// Pdu, so subclasses skip both steps here.
		/// </summary>
		public Pdu()
			: base(true)
		{
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// Goes to the owner's QualifiedName plus "Pdus" plus this name only when the owner is an
		/// EcuConfigurationCommon whose qualified name can be read. Otherwise it falls back to the
		/// name alone, and it returns an empty Pathname when the name itself cannot be read.
		/// </summary>
		public override Pathname QualifiedName
		{
			get
			{
				if (this.CheckGetName())
				{
					if (this.CheckGetOwner() && this.Owner is EcuConfigurationCommon && 
						(this.Owner as EcuConfigurationCommon).CheckGetQualifiedName())
					{
						var ownerQualifiedName = (this.Owner as EcuConfigurationCommon).QualifiedName;
						return ownerQualifiedName.AppendPathSegment("Pdus").AppendPathSegment(this.Name);
					}
					return new Pathname(this.Name);
				}
				return new Pathname();
			}
		}
			
		[Category("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		
		[Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			get
			{
				if (this.CheckGetName())
				{
					if (this.CheckGetOwner() && this.Owner is EcuConfigurationCommon && 
						(this.Owner as EcuConfigurationCommon).CheckGetQualifiedName())
					{
						var ownerQualifiedName = (this.Owner as EcuConfigurationCommon).VisibleQualifiedName;
						return ownerQualifiedName.AppendPathSegment("Pdus").AppendPathSegment(this.Name);
					}
					return new Pathname(this.Name);
				}
				return new Pathname();
			}
		}
		
		[Category("Debug")]
		public override IBrowsableEntity GetVisibleEntity()
		{
			return this;
		}
		
		/// <summary>
		/// Only creates the frame reference; registering roles is left to InitializeByORMapper, and
		/// MakePersistent is not called.
		/// </summary>
		public Pdu(ORInitialize init)
			: base(init)
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Both branches copy the frame reference and the offset, so the copy never shares its
		/// NamedObjectReference instance with the source.
		/// </summary>
		protected Pdu(Pdu source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch(copyKind)
			{
				case CopyKind.DeepCopy:
					// The reference is deep-copied through the same copy protocol as the rest of
					// the graph.
					this.comFrame = source.comFrame.DeepCopy(copyProtocol) as NamedObjectReference;
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					this.comFrame = source.comFrame.ShallowCopy() as NamedObjectReference;
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				// Reached only by a CopyKind value outside the two handled cases.
				default:
					var message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException(message);
			}
			// Runs after either branch so the copied reference is tied to the new Pdu.
			this.UpdateOwnerAfterCopy(this.comFrame);
		}
		
		#region ComFrame 
		/// <summary>
		/// Uses Override error handling; when the get check fails, TryGetComFrame yields null.
		/// </summary>
		[Category("Debug")]
		public NamedObjectReference ComFrame
		{
			get
			{
				NamedObjectReference value;
				this.TryGetComFrame(out value, ErrorHandlingEnum.Override);
				return value;
			}
			set
			{
				this.TrySetComFrame(value, ErrorHandlingEnum.Override);
			}
		}
		
		/// <summary>
		/// Uses CollectMessages, so failures are collected under ComFramePropertyName for display
		/// instead of being returned.
		/// </summary>
		[Category("Content")]
		public NamedObjectReference ComFrameGui
		{
			get
			{
				NamedObjectReference value;
				this.TryGetComFrame(out value, ErrorHandlingEnum.CollectMessages);
				return value;
			}
			set
			{
				this.TrySetComFrame(value, ErrorHandlingEnum.CollectMessages);
			}
		}
		
		private NamedObjectReference GetComFrame()
		{
			return this.comFrame;
		}
		
		/// <summary>
		/// Assigns and raises "ComFrame" only when the new value differs by !=, so setting the same
		/// reference raises no notification.
		/// </summary>
		internal void SetComFrame(NamedObjectReference value)
		{
			if (this.comFrame != value)
			{
				this.comFrame = value;
				this.NotifyPropertyChanged("ComFrame");
			}
		}
		
		/// <summary>
		/// On a failed check the field stays unchanged and false is returned; messages go where
		/// errorHandling sends them.
		/// </summary>
		private bool TrySetComFrame(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetComFrame(value, errorHandling, messages))
			{
				this.SetComFrame(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public bool TrySetComFrame(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TrySetComFrame(value, ErrorHandlingEnum.On, messages);
		}
		
		internal bool InternalCheckSetComFrame(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Order matters: old Gui messages are cleared first, then writeability, the shared
		/// CheckComFrame and the set hook are checked, with &amp;&amp; stopping at the first
		/// failure.
		/// </summary>
		internal bool CheckSetComFrame(NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.CollectMessages)
			{
				this.PropertyErrorMessages.Remove(ComFramePropertyName);
			}
			
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckComFrame(errorHandling, messages);
			result = result && this.InternalCheckSetComFrame(value, errorHandling, messages);
			return result;
		}
		
		public bool CheckSetComFrame(NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetComFrame(value, ErrorHandlingEnum.On, messages);
		}
		
		/// <summary>
		/// value is null when the check fails, so callers must not treat a null result as a stored
		/// value.
		/// </summary>
		private bool TryGetComFrame(out NamedObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetComFrame(errorHandling, messages))
			{
				value = this.GetComFrame();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}
		
		public bool TryGetComFrame(out NamedObjectReference value, params EntityMessageContainer[] messages)
		{
			return this.TryGetComFrame(out value, ErrorHandlingEnum.On, messages);
		}
		
		internal bool InternalCheckGetComFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		public bool CheckGetComFrame(params EntityMessageContainer[] messages)
		{
			return this.CheckGetComFrame(ErrorHandlingEnum.On, messages);
		}
		
		/// <summary>
		/// Clears previous Gui messages, then runs the shared check and the get hook; unlike the
		/// set path, writeability is not checked.
		/// </summary>
		internal bool CheckGetComFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.CollectMessages)
			{
				this.PropertyErrorMessages.Remove(ComFramePropertyName);
			}
			
			bool result = this.CheckComFrame(errorHandling, messages);
			result = result && this.InternalCheckGetComFrame(errorHandling, messages);
			return result;
		}
		
		private bool CheckComFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && this.InternalCheckComFrame(errorHandling, messages);
			return result;
		}
		
		private bool InternalCheckComFrame(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion
		#region ComFrameTarget 
		/// <summary>
		/// Reads the reference through Override handling and casts its NamedTarget with as, so a
		/// target that is not a FramePart yields null.
		/// </summary>
		[Category("Debug")]
		public FramePart ComFrameTarget
		{
			get
			{
				NamedObjectReference comFrameGetValue;
				TryGetComFrame(out comFrameGetValue, ErrorHandlingEnum.Override);
				return comFrameGetValue.NamedTarget as FramePart;
			}
		}
		#endregion
		#region Offset 
		[Category("Debug")]
		public uint Offset
		{
			get
			{
				uint value;
				this.TryGetOffset(out value, ErrorHandlingEnum.Override);
				return value;
			}
			set
			{
				this.TrySetOffset(value, ErrorHandlingEnum.Override);
			}
		}
		
		[Category("Content")]
		public uint OffsetGui
		{
			get
			{
				uint value;
				this.TryGetOffset(out value, ErrorHandlingEnum.CollectMessages);
				return value;
			}
			set
			{
				this.TrySetOffset(value, ErrorHandlingEnum.CollectMessages);
			}
		}

		private uint GetOffset()
		{
			return this.offset;
		}
		
		/// <summary>
		/// When the value changes, an undo command carrying the old and new offsets is recorded
		/// before the field is overwritten, then "Offset" is raised. For example, setting 8 when
		/// the offset is 4 records (4, 8); setting 4 again does nothing.
		/// </summary>
		internal void SetOffset(uint value)
		{
			if (this.offset != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Offset", this.offset, value);
				this.offset = value;
				this.NotifyPropertyChanged("Offset");
			}
		}
		
		/// <summary>
		/// On a failed check value is 0, so Offset and OffsetGui return 0, the same as a stored
		/// offset of 0.
		/// </summary>
		private bool TryGetOffset(out uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckGetOffset(errorHandling, messages))
			{
				value = this.GetOffset();
			}
			else
			{
				result = false;
				value = 0;
			}
			return result;
		}
		
		public bool TryGetOffset(out uint value, params EntityMessageContainer[] messages)
		{
			return this.TryGetOffset(out value, ErrorHandlingEnum.On, messages);
		}
		
		internal bool CheckGetOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.CollectMessages)
			{
				this.PropertyErrorMessages.Remove(OffsetPropertyName);
			}
			
			bool result = this.CheckOffset(errorHandling, messages);
			result = result && this.InternalCheckGetOffset(errorHandling, messages);
			return result;
		}

		internal bool InternalCheckGetOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		public bool CheckGetOffset(params EntityMessageContainer[] messages)
		{
			return this.CheckGetOffset(ErrorHandlingEnum.On, messages);
		}
		
		private bool TrySetOffset(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (this.CheckSetOffset(value, errorHandling, messages))
			{
				this.SetOffset(value);
			}
			else
			{
				result = false;
			}
			return result;
		}
		
		public bool TrySetOffset(uint value, params EntityMessageContainer[] messages)
		{
			return this.TrySetOffset(value, ErrorHandlingEnum.On, messages);
		}
		
		/// <summary>
		/// Same order as the frame setter: clear Gui messages, check writeability, run CheckOffset,
		/// then the set hook.
		/// </summary>
		internal bool CheckSetOffset(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.CollectMessages)
			{
				this.PropertyErrorMessages.Remove(OffsetPropertyName);
			}
			
			bool result = this.CheckIsWriteable(errorHandling, messages);
			result = result && this.CheckOffset(errorHandling, messages);
			result = result && this.InternalCheckSetOffset(value, errorHandling, messages);
			return result;
		}
		
		internal bool InternalCheckSetOffset(uint value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		public bool CheckSetOffset(uint value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetOffset(value, ErrorHandlingEnum.On, messages);
		}
		
		private bool CheckOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			result = result && this.InternalCheckOffset(errorHandling, messages);
			return result;
		}
		
		private bool InternalCheckOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		#endregion
		#region BasicInitialization 
		/// <summary>
		/// Shared by both construction paths; the copy constructor skips it and copies the
		/// reference instead.
		/// </summary>
		private void Initialize()
		{
			this.comFrame = new NamedObjectReference(null, typeof(FramePart));
		}
		
		/// <summary>
		/// The two GetType checks leave role registration and persistence to the most derived
		/// class's own initialization.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			
			this.InternalInitialize();
			if (this.GetType() == typeof(Pdu))
			{
				this.InitializeSubsettedRolls();
			}
			if (this.GetType() == typeof(Pdu))
			{
				this.MakePersistent();
			}
		}
		
		private void InternalInitialize()
		{
		}
		#endregion
		#region ORM-Free-FW-CSC 
		/// <summary>
		/// Runs after ORInitialize construction and after a deep copy; role registration is
		/// repeated here because those paths skip InitializeByConstructor.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
			if (this.GetType() == typeof(Pdu))
			{
				this.InitializeSubsettedRolls();
			}
		}
		
		private void InitializeForDeepCopy(Pdu source, ICopyProtocol copyProtocol)
		{
		}
		
		private void InitializeForShallowCopy(Pdu source)
		{
		}
		
		/// <summary>
		/// If the protocol already holds a copy of this Pdu, that copy is returned, so an entity
		/// reached twice in one graph copy is copied once. A new copy is finished by
		/// InitializeByORMapper so its frame reference is registered.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				Pdu newObject = new Pdu(this, CopyKind.DeepCopy, copyProtocol);
				newObject.InitializeByORMapper();
				return newObject;
			}
		}
		
		/// <summary>
		/// Passes a null protocol because the shallow branch never uses it; InitializeShallowCopy
		/// then completes the copy from this source.
		/// </summary>
		public override object ShallowCopy()
		{
			Pdu newObject = new Pdu(this, CopyKind.ShallowCopy, null);
			newObject.InitializeShallowCopy(this);
			return newObject;
		}

		private void InitializePrimitivesForCopy(Pdu source)
		{
			this.offset = source.offset;
		}
		#endregion
		#region RelationInitialization 
		/// <summary>
		/// Registers this Pdu's frame reference as an owned entity before the base class registers
		/// its own roles.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.comFrame, this, "ComFrame");
			base.InitializeSubsettedRolls();
		}
		#endregion
	}
}
