/*
 * Connects NPduValue to OpenAccess persistence without adding any persisted field of its own. The
 * static constructor registers the type with an empty FieldInfo array, a slot count of zero and
 * IPduValue as the supertype. Every slot passed to ReplaceField or ProvideField therefore goes to
 * the base class, so the field numbers are exactly those of IPduValue. Both NewInstance overloads
 * create an instance through the private constructor and attach the StateManager before setting
 * its flags.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
  using System;
  using System.ComponentModel;
  using System.Reflection;
  using Telerik.OpenAccess;
  using Telerik.OpenAccess.SPI.dataobjects;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	  
	  
#pragma warning disable 169
#pragma warning disable 414
	public sealed partial class NPduValue : IPduValue, PersistenceCapable
	
	{
	  #region Fields
		/// <summary>
		/// Number of fields IPduValue manages; because NPduValue adds none, it is also this class's
		/// own managed count.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
      #endregion
      #region Methods
      #region Factory constructors

			#region Default

			
			
			/// This constructor is for ORMapper purposes only, don't use it
			
			[Obsolete("Only ORM purposes")]
			private NPduValue()
			{
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int slot)
		{
			// This switch has only the default case; a new persisted field would need a case 0
			// here, a matching one in ProvideField and a higher count.
			switch (slot - OpenAccessEnhancedInheritedFieldCount)
			{
				
				default:
					base.OpenAccessEnhancedReplaceField(slot);
					return;	
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int slot)
		{
			switch (slot - OpenAccessEnhancedInheritedFieldCount)
			{
				
				default:
					base.OpenAccessEnhancedProvideField(slot);
					return;	
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int slot)
		{
			
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		static NPduValue()
		{
			OpenAccessEnhancedSlotCount = 0;
			// This must be set before registration, because GetManagedFieldCount and the slot
			// offsets read it.
			OpenAccessEnhancedInheritedFieldCount = IPduValue.OpenAccessEnhancedGetManagedFieldCount();
			FieldInfo[] infos = new FieldInfo[0];
			Type superType = typeof(IPduValue);
			// The prototype instance is built with the private constructor, so no name or owner is
			// set on it.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NPduValue), infos, superType, new NPduValue());
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// If IPduValue manages 5 fields, this returns 5, and a subclass would start its own
			// fields at index 5.
			return 0 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object key)
		{
			NPduValue instance = new NPduValue();
			// The StateManager is attached before the flags are set, as in the other NewInstance
			// overload.
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
		{
			NPduValue instance = new NPduValue();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			NPduValue result = (NPduValue)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion

#pragma warning restore 169
#pragma warning restore 414
	}
	#endregion
	#endregion
}
