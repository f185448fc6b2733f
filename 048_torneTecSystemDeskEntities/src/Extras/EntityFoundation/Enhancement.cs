using System;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The persistence members of the root of a persistent class hierarchy, which the ORM's
    /// enhancer adds to the root and the enhanced subclasses override: the state manager of an
    /// attached object, its flags, and the slot-wise field access. The root's own fields are
    /// read directly, so the root manages no slots.
    /// </summary>
    public abstract partial class BaseElement : PersistenceCapable
    {
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>Number of slots the root manages; the subclasses number their slots after them.</summary>
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 0;
        }

        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }

        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
            }
        }

        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        public virtual void OpenAccessEnhancedCopyField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        /// <summary>An instance of the same class for the state manager; only concrete classes make one.</summary>
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            throw new InvalidOperationException(GetType().FullName + " cannot be instantiated by the state manager");
        }

        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            throw new InvalidOperationException(GetType().FullName + " cannot be instantiated by the state manager");
        }

        /// <summary>A copy of this object detached from its state manager.</summary>
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            BaseElement clone = (BaseElement)this.MemberwiseClone();
            clone.OpenAccessEnhancedStateManager = null;
            clone.OpenAccessEnhancedFlags = 0;
            return clone;
        }
    }

    /// <summary>
    /// The persistence members of the root of a persistent class hierarchy, which the ORM's
    /// enhancer adds to the root and the enhanced subclasses override: the state manager of an
    /// attached object, its flags, and the slot-wise field access. The root's own fields are
    /// read directly, so the root manages no slots.
    /// </summary>
    public abstract partial class EntityBase : PersistenceCapable
    {
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;

        [NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>Number of slots the root manages; the subclasses number their slots after them.</summary>
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 0;
        }

        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = sm;
            }
        }

        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.replacingFlags(this);
            }
        }

        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        public virtual void OpenAccessEnhancedCopyField(int index)
        {
            throw new MemberAccessException("Internal error: no slot " + index + " in " + GetType().FullName);
        }

        /// <summary>An instance of the same class for the state manager; only concrete classes make one.</summary>
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm)
        {
            throw new InvalidOperationException(GetType().FullName + " cannot be instantiated by the state manager");
        }

        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid)
        {
            throw new InvalidOperationException(GetType().FullName + " cannot be instantiated by the state manager");
        }

        /// <summary>A copy of this object detached from its state manager.</summary>
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            EntityBase clone = (EntityBase)this.MemberwiseClone();
            clone.OpenAccessEnhancedStateManager = null;
            clone.OpenAccessEnhancedFlags = 0;
            return clone;
        }
    }
}
