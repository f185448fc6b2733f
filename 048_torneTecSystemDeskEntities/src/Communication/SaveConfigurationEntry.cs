using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using _dSEntities = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using _p169 = System.Drawing;
using _p71 = torneTec.SystemDesk.Entities;
using _p82 = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using _p337 = torneTec.SystemDesk.Entities.EntityFoundation;
using IdType = System.Int64;
namespace torneTec.SystemDesk.Entities.Communication
{
    #region SaveConfigurationEntry
   
    /// <summary>
     /// Represents a save configuration.
     /// </summary>
     /// <msgroup>LinParameterSetAccess</msgroup>
    [ElementTypeName("Save Configuration Entry")]
    [Serializable]
    [ContextID(101, 820, 38)]
    [Persistent()]
[_p337.FoundationAttributes.DomainClassInfo()]
    public sealed class SaveConfigurationEntry : _p71.Communication.LinConfigurationEntry, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region fall-back, ORM-only constructors
       /// <summary>
       ///ORM-only constructor
       /// </summary>
       [Obsolete("Only ORM purposes")]
       private SaveConfigurationEntry()
        : base()
        {}
        #endregion
        #region constructors
      /// <summary>
       /// Initializes a new instance of class <see cref="SaveConfigurationEntry"/> with owner <paramref name="owner"/>.
       /// </summary>
       /// <param name="owner">The owner for the new <see cref="SaveConfigurationEntry"/> instance.</param> 
       /// <exception cref="ArgumentException">This exception is thrown when the specified owner cannot own instances of class <see cref="SaveConfigurationEntry"/>.</exception>
        public SaveConfigurationEntry(_p71.Communication.LinScheduleTableValue owner)
			: base(owner)
        {
        }
        /// <summary>
        /// Initializes a new instance of class <see cref="SaveConfigurationEntry"/> that is a deep copy of the specified original instance.
        /// </summary>
        /// <param name="source">The source used to initialize the new instance.</param>
        /// <param name="copyProtocol">The copy protocol used to create the copy.</param>
        private SaveConfigurationEntry(SaveConfigurationEntry source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
        {
        }
        #endregion
        #region public methods
       #region initialization support
        internal override global::System.Object DeepCopy(ICopyProtocol copyProtocol)        
        {
            // A copy protocol already holding this instance returns the earlier copy, so an
            // element reached twice in one deep copy is copied once and shared references stay
            // shared.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            SaveConfigurationEntry newSaveConfigurationEntry = new SaveConfigurationEntry(this, copyProtocol);
            // The copy is built through a constructor that bypasses ORM setup, so ORM
            // initialization must run before the copy is handed out.
            newSaveConfigurationEntry.InitializeByORMapper();
            return newSaveConfigurationEntry;
        }
       /// <summary>
       /// Updates a target with the non-string values of a source object.
       /// The source object can be a <see cref="SaveConfigurationEntry"/> only.
       /// Call this function only when both objects contains non-string values only.
       /// </summary>
       /// <param name="sourceEntity">The source <see cref="BaseElement"/> used to update the current instance.
       /// Has to be from the type <see cref="SaveConfigurationEntry"/>.</param>
        protected override void ShallowEntityUpdate(_p82::BaseElement sourceEntity)
        {
            // This class adds no fields, so the update is left entirely to the base class.
            base.ShallowEntityUpdate(sourceEntity);
        }
      #endregion


#region DomainModel integration
        #region DomainClassInfo
       /// <summary> 
       /// Creates the <see cref="_dSEntities.DomainClassInfo"/> for the concrete class <see cref="SaveConfigurationEntry"/>.
       /// </summary>
       /// <returns> A new metaclass instance of type <see cref="_dSEntities.DomainClassInfo"/>.</returns>
		protected override _dSEntities.DomainClassInfo CreateDomainClassInfo()
		{
			// No fields are added here, so the class info is the base class info unchanged.
			var retValue = base.CreateDomainClassInfo();

			return retValue;
        }
		/// <summary>
		/// Gets the class info of this element as instance of <see cref="_dSEntities.DomainClassInfo"/>.
		/// </summary>
		/// <returns>The <see cref="_dSEntities.DomainClassInfo"/> meta class of concrete class instance (derivate of BaseElement)</returns>
		protected override _dSEntities.DomainClassInfo GetDomainClassInfo()
		{
			// The class info is created lazily on first request and cached for every instance of
			// the class; without locking, two threads may each create one and the last write wins.
			if (SaveConfigurationEntry.staticClassInfo == null)
			{
				SaveConfigurationEntry.staticClassInfo = CreateDomainClassInfo();
			}
			return SaveConfigurationEntry.staticClassInfo;
		}
		/// <summary> 
		/// holds the DomainClassInfo-instance, that represents the concrete class "SaveConfigurationEntry" in the scope of the Domain Model 
		/// </summary>		
		private static _dSEntities.DomainClassInfo staticClassInfo;
        #endregion
#endregion
        #endregion

#region ORMapping support
   #region Telerik Mapping  
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override void OpenAccessEnhancedReplaceField(int index)
   {
       base.OpenAccessEnhancedReplaceField(index);
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override void OpenAccessEnhancedProvideField(int index)
   {
       base.OpenAccessEnhancedProvideField(index);
   }

   /// <summary>
   /// Delegates to the base class because this class has no managed fields of its own to copy.
   /// </summary>
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override void OpenAccessEnhancedCopyField(int index)
   {
       base.OpenAccessEnhancedCopyField(index);
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   private static readonly int OpenAccessEnhancedInheritedFieldCount;
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   private static readonly int OpenAccessEnhancedSlotCount;
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   static SaveConfigurationEntry()
   {
		// Zero slots, since every managed field of this class is inherited.
		OpenAccessEnhancedSlotCount = 0;
		// Inherited field indexes come first; this class's own fields, if any, would be numbered
		// from this count upward.
		OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.OpenAccessEnhancedGetManagedFieldCount();
		System.Reflection.FieldInfo[] fieldInfo = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
		Type baseType = typeof(torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry);
		// The registry receives a prototype instance made with the ORM-only constructor, from
		// which the mapper later creates new instances.
		Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry), fieldInfo, baseType, new torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry());
   }
   #endregion
   #region Enhanced Methods
   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public static int OpenAccessEnhancedGetManagedFieldCount()
   {
       // With no own fields, the managed field count equals the inherited count.
       return 0 + OpenAccessEnhancedInheritedFieldCount;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
   {
       // Instances materialized by the mapper use the ORM-only constructor and are bound to the
       // state manager before being returned; the object id is not used here.
       torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry instance = new torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry();
       instance.OpenAccessEnhancedReplaceStateManager(stateManager);
       instance.OpenAccessEnhancedReplaceFlags();      
       return instance;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
   {
       torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry instance = new torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry();
       instance.OpenAccessEnhancedReplaceStateManager(stateManager);
       instance.OpenAccessEnhancedReplaceFlags();      
       return instance;
   }

   [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
   protected override object OpenAccessEnhancedMemberwiseClone()
   {
       // No own fields exist, so the base clone is only cast to this type.
       torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry instance = (torneTec.SystemDesk.Entities.Communication.SaveConfigurationEntry) base.OpenAccessEnhancedMemberwiseClone();
       return instance;
   }
   #endregion

#endregion
    }
    #endregion
}
