/*
 * Holds a two-float size (width, height) as a value type that Telerik OpenAccess can persist
 * inside an owning object, with an API that mirrors System.Drawing.SizeF: constructors, implicit
 * conversion both ways, addition, subtraction and exact-value equality. Width and Height reads and
 * writes go through static accessor methods. When the struct's flags are set and a state manager
 * is attached, those methods let the manager supply values not yet loaded and take over writes;
 * otherwise they use the raw fields. The static constructor registers the type and its two fields,
 * and every slot-based method assumes height sits at slot offset + 0 and width at offset + 1.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Globalization;

using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	#region ORSizeF
	/// <summary>
	/// Marked persistent and implementing PersistenceCapable, so besides width and height each
	/// instance carries its own state manager, flags and slot offset, which tie it to the object
	/// that embeds it.
	/// </summary>
	[Serializable]
	[Telerik.OpenAccess.Persistent]
	internal struct ORSizeF : PersistenceCapable
	{
		/// <summary>
		/// Default value with width and height both 0; the static constructor runs
		/// OpenAccessEnhancedInitobj on it before anything else uses it.
		/// </summary>
		public static readonly ORSizeF Empty;
		private float width;
		private float height;

	#region Constructors
		/// <summary>
		/// Runs once per type, before first use. The persistence bookkeeping (slot count, field
		/// list) must be in place before any instance reaches the OpenAccess runtime.
		/// </summary>
		static ORSizeF()
		{
			Empty.OpenAccessEnhancedInitobj();
int tmpOpenAccessEnhancedSlotCount = 2;

			OpenAccessEnhancedSlotCount = tmpOpenAccessEnhancedSlotCount;
			// The order here, height first and width second, must match the slot indices in
			// OpenAccessEnhancedReplaceField, OpenAccessEnhancedProvideField and the get/set
			// accessors (height = 0, width = 1). Reordering either side would cross the two
			// values.
			FieldInfo[] typeInfo = new FieldInfo[2]
			{
				typeof (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORSizeF).GetField("height", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)),
				typeof (torneTec.SystemDesk.Entities.EntityFoundation.Core.ORSizeF).GetField("width", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)),
			};
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof (ORSizeF), typeInfo, (Type) null, new ORSizeF());
		}
		
		/// <summary>
		/// Copies the raw fields of size directly, not through its getters, so a value that a state
		/// manager has not yet loaded into size is not fetched here.
		/// </summary>
		public ORSizeF(ORSizeF size) : this()
		{
			this.width = size.width;
			this.height = size.height;
		}
		
		/// <summary>
		/// Uses the point's X as width and Y as height; for example, point (3, 7) gives a size 3
		/// wide and 7 high.
		/// </summary>
		public ORSizeF(ORPointF pt) : this()
		{
			this.width = pt.X;
			this.height = pt.Y;
		}
		
		/// <summary>
		/// Chaining to this() zeroes every field, including the state manager, flags and slot
		/// offset, before width and height are assigned. A new instance therefore starts detached,
		/// and its accessors read the plain fields.
		/// </summary>
		public ORSizeF(float width, float height) : this()
		{
			this.width = width;
			this.height = height;
		}
		#endregion

		#region OperatorOverloads
		/// <summary>
		/// Both conversions are implicit, so ORSizeF and SizeF can be passed for each other freely;
		/// this direction reads through the Width and Height getters.
		/// </summary>
		public static implicit operator SizeF(ORSizeF orSizeF)
		{
			return new SizeF(orSizeF.Width, orSizeF.Height);
		}
		
		public static implicit operator ORSizeF(SizeF sizeF)
		{
			return new ORSizeF(sizeF.Width, sizeF.Height);
		}
		
		/// <summary>
		/// Delegates to Add and Subtract, so the operators and the named methods always agree.
		/// </summary>
		public static ORSizeF operator +(ORSizeF sz1, ORSizeF sz2)
		{
			return ORSizeF.Add(sz1, sz2);
		}
		
		public static ORSizeF operator -(ORSizeF sz1, ORSizeF sz2)
		{
			return ORSizeF.Subtract(sz1, sz2);
		}
		
		/// <summary>
		/// Compares floats exactly, so 0.1f + 0.2f may not equal 0.3f, and a size holding NaN is
		/// never equal to itself.
		/// </summary>
		public static bool operator ==(ORSizeF sz1, ORSizeF sz2)
		{
			return ((sz1.Width == sz2.Width) && (sz1.Height == sz2.Height));
		}
		
		public static bool operator !=(ORSizeF sz1, ORSizeF sz2)
		{
			return !(((sz1 == sz2)));
		}
		#endregion

		#region Properties
		[System.ComponentModel.Browsable(false)]
		public bool IsEmpty
		{
			get
			{
				// True only when both values compare equal to zero; -0.0f also counts as zero,
				// while NaN does not.
				return ((((double) OpenAccessEnhancedGetwidth(ref this) == (int) 0) && ((double) OpenAccessEnhancedGetheight(ref this) == (int) 0)));
			}
		}
		
		/// <summary>
		/// Accessing these properties, rather than the width and height fields, gives the state
		/// manager its chance to load or record a value when the struct is attached.
		/// </summary>
		public float Width
		{
			get
			{
				return OpenAccessEnhancedGetwidth(ref this);
			}
			set
			{
				OpenAccessEnhancedSetwidth(ref this, value);
			}
		}
		
		public float Height
		{
			get
			{
				return OpenAccessEnhancedGetheight(ref this);
			}
			set
			{
				OpenAccessEnhancedSetheight(ref this, value);
			}
		}
		#endregion

		#region Methods
		#region Public Methods
		/// <summary>
		/// Works one dimension at a time: (3, 4) + (1, 2) gives (4, 6), and Subtract on the same
		/// pair gives (2, 2). Results can be negative, since nothing clamps them.
		/// </summary>
		public static ORSizeF Add(ORSizeF sz1, ORSizeF sz2)
		{
			return new ORSizeF((float) (sz1.Width + sz2.Width), (float) (sz1.Height + sz2.Height));
		}
		
		public static ORSizeF Subtract(ORSizeF sz1, ORSizeF sz2)
		{
			return new ORSizeF((float) (sz1.Width - sz2.Width), (float) (sz1.Height - sz2.Height));
		}
		
		/// <summary>
		/// Returns false for null or for any boxed type other than ORSizeF; otherwise compares
		/// Width and Height exactly, like operator ==.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!((obj is ORSizeF)))
			{
				return false;
			}
			else
			{
				ORSizeF size = (ORSizeF) obj;
				return (size.Width == this.Width) && (size.Height == this.Height) && size.GetType().Equals(this.GetType());
			}
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Produces text such as "{Width=3.5, Height=2}", formatting each number with the current
		/// culture, so the decimal separator varies by locale.
		/// </summary>
		public override string ToString()
		{
			return ("{Width=" + OpenAccessEnhancedWrap_System_Single_torneTec_SystemDesk_Entities_EntityFoundation_Core_ORSizeF_ToString_width(ref this, ref width, System.Globalization.CultureInfo.CurrentCulture) + ", Height=" + OpenAccessEnhancedWrap_System_Single_torneTec_SystemDesk_Entities_EntityFoundation_Core_ORSizeF_ToString_height(ref this, ref height, System.Globalization.CultureInfo.CurrentCulture) + "}"
);
		}
		#endregion
		#endregion

		#region PersistenceCapableImplementation
		#region Internal Field Members
		/// <summary>
		/// These three fields link the struct to persistence and are marked NonSerialized, so a
		/// deserialized copy starts with no state manager, zero flags and zero offset, and behaves
		/// as a plain value.
		/// </summary>
		[NonSerialized]
		private Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		[NonSerialized]
		private short OpenAccessEnhancedFlags;
		/// <summary>
		/// Position of this struct's first slot within the owning object's slots; adding 0 or 1
		/// gives the slot numbers of height and width.
		/// </summary>
		[NonSerialized]
		private int OpenAccessEnhancedSlotOffset;
		/// <summary>
		/// Set to 2 in the static constructor, matching the two registered fields and
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;
		#endregion

		#region Metadata
		#endregion

		#region Constructors
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceStructFlags(short flags)
		{
			OpenAccessEnhancedFlags = flags;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Sets the base slot number. It must be called before the replace, provide, get or set
		/// methods, since they all subtract or add this offset.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedInitEmbedded(int slotOffset)
		{
			this.OpenAccessEnhancedSlotOffset = slotOffset;
		}
		#endregion

		#region Methods


		#region OpenAccessEnhancedReplace
		/// <summary>
		/// Copies the manager's value for the given slot into the matching raw field, bypassing the
		/// setters. With an offset of 5, slot 5 fills height, slot 6 fills width, and any other
		/// slot throws.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceField(int slotNumber)
		{
			int index = slotNumber - OpenAccessEnhancedSlotOffset;
			switch (index)
			{
				case (int) 0: this.height = OpenAccessEnhancedStateManager.replacingFloatField(null, slotNumber); break;
				case (int) 1: this.width = OpenAccessEnhancedStateManager.replacingFloatField(null, slotNumber); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		#endregion

		#region OpenAccessEnhancedProvide
		/// <summary>
		/// The reverse of OpenAccessEnhancedReplaceField: hands the raw field for the slot to the
		/// state manager, using the same offset arithmetic and throwing for slots outside this
		/// struct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideField(int slotNumber)
		{
			int index = slotNumber - OpenAccessEnhancedSlotOffset;
			switch (index)
			{
				case (int) 0: OpenAccessEnhancedStateManager.providedFloatField(null, slotNumber, this.height); break;
				case (int) 1: OpenAccessEnhancedStateManager.providedFloatField(null, slotNumber, this.width); break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		#endregion

		#region OpenAccessEnhancedGetDefaultObject
		#endregion

		#region OpenAccessEnhanced work methods
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedInitobj()
		{
			// The state manager, flags and slot offset are saved so that the reset below keeps the
			// struct attached to its owner and its slots.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = this.OpenAccessEnhancedStateManager;
			short flags = this.OpenAccessEnhancedFlags;
			int slotOffset = this.OpenAccessEnhancedSlotOffset;
			// Marks the owner dirty before the reset, so that a managed struct records the change
			// that is about to happen.
			if (OpenAccessEnhancedFlags != 0)
			{
				OpenAccessEnhancedMakeDirty(null);
			}
			// Resets width and height to 0 by replacing the whole struct; the three assignments
			// that follow restore the saved links.
			this = new ORSizeF();
			this.OpenAccessEnhancedStateManager = sm;
			this.OpenAccessEnhancedFlags = flags;
			this.OpenAccessEnhancedSlotOffset = slotOffset;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			// These queries return false (or null) when no state manager is attached, so a
			// detached size reports itself as not persistent, not new, not dirty and not deleted.
			return ((OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.isPersistent(null)));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			return ((OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.isTransactional(null)));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			return ((OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.isNew(null)));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string name)
		{
			return ((OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.isDirty(null, name)));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			return ((OpenAccessEnhancedStateManager == null ? false : OpenAccessEnhancedStateManager.isDeleted(null)));
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string name)
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.makeDirty(null, name);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return OpenAccessEnhancedStateManager.GetPersistenceManager(null);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetObjectId()
		{
			// Returns null because this struct has no object id of its own; key-copy and
			// id-instance methods below likewise do nothing or return null.
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedGetTransactionalObjectId()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return null;
			}
			else
			{
				return OpenAccessEnhancedStateManager.getTransactionalObjectId(null);
			}
		}
		
		/// <summary>
		/// Asks the state manager only when flags are positive and a manager is attached. If the
		/// slot is not loaded, the value comes from getFloatField (given the current field as
		/// input); otherwise, and whenever detached, the raw field is returned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGetheight(ref ORSizeF o)
		{
			if (o.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = o.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 0 + o.OpenAccessEnhancedSlotOffset;
					bool loaded = sm.isLoaded(null, index);
					return ( (!loaded) ? sm.getFloatField(null, index, o.height) : o.height );
				}
			}
			return o.height;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetheight(ref ORSizeF o, float value)
		{
			// Routes the write through the state manager whenever flags are non-zero and a manager
			// exists, passing both the old and new values. Without a manager, or with zero flags,
			// the field is written directly.
			if (o.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = o.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Only the state manager writes the value in this branch; the raw field is
					// updated only if the manager calls back through
					// OpenAccessEnhancedReplaceField.
					sm.setFloatField(null, 0 + o.OpenAccessEnhancedSlotOffset, o.height, value);
				}
				else 
				{
					o.height = value;
				}
			}
			else 
			{
				o.height = value;
			}
		}
		
		/// <summary>
		/// Same logic as OpenAccessEnhancedGetheight, but for slot offset + 1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static float OpenAccessEnhancedGetwidth(ref ORSizeF o)
		{
			if (o.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = o.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int index = 1 + o.OpenAccessEnhancedSlotOffset;
					bool loaded = sm.isLoaded(null, index);
					return ( (!loaded) ? sm.getFloatField(null, index, o.width) : o.width );
				}
			}
			return o.width;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetwidth(ref ORSizeF o, float value)
		{
			if (o.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = o.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setFloatField(null, 1 + o.OpenAccessEnhancedSlotOffset, o.width, value);
				}
				else 
				{
					o.width = value;
				}
			}
			else 
			{
				o.width = value;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyField(int fieldIndex)
		{
		}
		
		/// <summary>
		/// Lets an attached state manager prepare the struct before serialization; with no manager
		/// it does nothing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedPreSerialize()
		{
			if ((OpenAccessEnhancedStateManager == null))
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.preSerialize(this);
		}
		
		/// <summary>
		/// This method and both OpenAccessEnhancedNewInstance overloads throw, since this struct is
		/// only handled as a value embedded in another object.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFlags()
		{
			throw new System.MemberAccessException("Internal error: ReplaceFlags of embedded struct called");
		}
		
		/// <summary>
		/// Calls OpenAccessEnhancedReplaceField once per entry, in array order. An empty array does
		/// nothing, and a null array throws a NullReferenceException when Length is read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedReplaceFields(int[] fieldIndices)
		{
			for (int i = 0; i < fieldIndices.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldIndices[i]);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedProvideFields(int[] fieldIndices)
		{
			for (int i = 0; i < fieldIndices.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldIndices[i]);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyFields(object source, int[] fieldIndices)
		{
		}
		
		/// <summary>
		/// Must stay equal to the number of fields registered in the static constructor and handled
		/// by the replace and provide switches.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 2;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
		{
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
		{
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
		{
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
		{
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedNewObjectIdInstance()
		{
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public object OpenAccessEnhancedNewObjectIdInstance(string key)
		{
			return null;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			throw new System.MemberAccessException("Internal error: NewInstance of embedded struct called");
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private object OpenAccessEnhancedObjectMemberwiseClone()
		{
			return MemberwiseClone();
		}
		
		/// <summary>
		/// Runs the width getter with a and ignores its result, then formats the float passed by
		/// reference using the given provider; the height wrapper below does the same for height.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal static string OpenAccessEnhancedWrap_System_Single_torneTec_SystemDesk_Entities_EntityFoundation_Core_ORSizeF_ToString_width(ref ORSizeF a, ref float value, System.IFormatProvider format)
		{
			ORSizeF.OpenAccessEnhancedGetwidth(ref a);
			return value.ToString(format);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		internal static string OpenAccessEnhancedWrap_System_Single_torneTec_SystemDesk_Entities_EntityFoundation_Core_ORSizeF_ToString_height(ref ORSizeF a, ref float value, System.IFormatProvider format)
		{
			ORSizeF.OpenAccessEnhancedGetheight(ref a);
			return value.ToString(format);
		}
		#endregion
		#endregion
		#endregion
	}
	#endregion

}
