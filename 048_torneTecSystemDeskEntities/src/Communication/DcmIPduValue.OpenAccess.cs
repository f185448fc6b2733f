/*
 * Lets the OpenAccess runtime manage diagPduType, the one persisted field that DcmIPduValue adds
 * to IPduValue. The static accessors send reads and writes through the instance's StateManager
 * when its flags call for it and a manager is attached; otherwise they use the field directly.
 * Slot numbers are offset by the count of fields IPduValue already manages, and slots this class
 * does not own go to the base class. The static constructor registers the type, and both
 * NewInstance overloads build instances already bound to a StateManager.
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
	public sealed partial class DcmIPduValue : IPduValue, PersistenceCapable
	
	{
	  #region Fields
		private DiagPduType diagPduType;
		/// <summary>
		/// Number of fields IPduValue manages, set in the static constructor; it is the offset that
		/// turns a global slot into this class's local index.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		private static readonly int OpenAccessEnhancedSlotCount;
      #endregion
      #region Methods
      #region Factory constructors

			#region Default

			
			
			/// This constructor is for ORMapper purposes only, don't use it
			
			[Obsolete("Only ORM purposes")]
			private DcmIPduValue()
			{
			}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static DiagPduType OpenAccessEnhancedGetdiagPduType(DcmIPduValue instance)
		{
			// Reads use the StateManager only while the flags are positive; with zero or negative
			// flags the raw field is returned.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// For example, if IPduValue manages 5 fields, diagPduType is field 5.
					int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
					// The enum is stored as an int, so an unloaded value is fetched with
					// getIntField and cast back to DiagPduType.
					if (!stateManager.isLoaded(instance, fieldNumber))
						return (DiagPduType)stateManager.getIntField(instance, fieldNumber, (int)instance.diagPduType);
				}
			}
			return instance.diagPduType;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetdiagPduType(DcmIPduValue instance, DiagPduType value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// The manager receives both the old and the new value, and the field is left
					// for it to update, so the method returns before the direct assignment.
					stateManager.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, (int)instance.diagPduType, (int)value);
					return;
				}
			}
			instance.diagPduType = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int slot)
		{
			// With 5 inherited fields, slot 5 becomes case 0 (diagPduType), and slot 3 falls
			// through to the base class.
			switch (slot - OpenAccessEnhancedInheritedFieldCount)
			{
				
				case 0:
					diagPduType = (DiagPduType)OpenAccessEnhancedStateManager.replacingIntField(this, slot);
					return;
				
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
				
				case 0:
					OpenAccessEnhancedStateManager.providedIntField(this, slot, (int)diagPduType);
					return;
				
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
		static DcmIPduValue()
		{
			OpenAccessEnhancedSlotCount = 1;
			// This must be set before the type is registered, because every slot calculation in
			// this class depends on it.
			OpenAccessEnhancedInheritedFieldCount = IPduValue.OpenAccessEnhancedGetManagedFieldCount();
			FieldInfo[] infos = new FieldInfo[1];
			// GetField finds the private field by its name, so renaming diagPduType without
			// changing this string returns null here.
			infos[0] = typeof(DcmIPduValue).GetField("diagPduType", BindingFlags.Instance | BindingFlags.NonPublic);
			Type superType = typeof(IPduValue);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DcmIPduValue), infos, superType, new DcmIPduValue());
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Subclasses would use this total, inherited fields plus diagPduType, as their own
			// offset.
			return 1 + OpenAccessEnhancedInheritedFieldCount;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object key)
		{
			DcmIPduValue instance = new DcmIPduValue();
			// The StateManager is attached before the flags are set, so the flags are set on an
			// instance that already has a manager.
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
		{
			DcmIPduValue instance = new DcmIPduValue();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			DcmIPduValue result = (DcmIPduValue)base.OpenAccessEnhancedMemberwiseClone();
			return result;
		}
		#endregion

#pragma warning restore 169
#pragma warning restore 414
	}
	#endregion
	#endregion
}
