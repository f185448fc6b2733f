using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Projects;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// The persistence members of the root of a persistent class hierarchy, which the ORM's
    /// enhancer adds to the root and the enhanced subclasses override: the state manager of an
    /// attached object, its flags, and the slot-wise field access. The root's own fields are
    /// read directly, so the root manages no slots.
    /// </summary>
    public abstract partial class BaseElement : PersistenceCapable, IEntityBase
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
    /// The older root of the entity classes: it derives from BaseElement, whose persistence and
    /// copy members it shares, so both generations of overrides find their method.
    /// </summary>
    public abstract partial class EntityBase : BaseElement
    {
        /// <summary>
        /// The project of a hierarchical entity is its owner's, as HierarchicallyEntity finds it (the older root
        /// keeps its owner itself), also where it is asked as a BaseElement (a dialog's working copy).
        /// </summary>
        public override torneTec.SystemDesk.Entities.Projects.Project GetProject()
        {
            HierarchicallyEntity entity = this as HierarchicallyEntity;
            return entity != null ? entity.GetProject() : base.GetProject();
        }
    }

    /// <summary>
    /// Every element of the newer root can be the target of an object reference.
    /// </summary>
    public abstract partial class BaseElement : IIdentifiable
    {
        /// <summary>
        /// The check that this element is not referenced by the list of the owner yet (an
        /// object reference list holds each target once).
        /// </summary>
        internal ElementCheckResult IsAlreadyInORList(BaseElement listOwner, Collections.IObjectReferenceList<ObjectReference> list)
        {
            return ElementCheckResultHelper.IsElementAlreadyInORList(list, this);
        }
    }

    /// <summary>
    /// What the domain classes expect of BaseElement as the root they derive from (through
    /// EntityBase and HierarchicallyEntity): the entity contract of the older root, done with
    /// BaseElement's own state.
    /// </summary>
    public abstract partial class BaseElement
    {
        private bool isDirty;

        private Dictionary<IPropertyChangedListener, PropertyChangedEventHandler> propertyChangedListeners;

        /// <summary>
        /// A copy of this element without its owned elements; the classes that can be copied so
        /// override it (Project, folders, lists ...).
        /// </summary>
        public virtual object ShallowCopy()
        {
            throw new NotSupportedException(GetType().FullName + " has no shallow copy");
        }

        /// <summary>The images of the element; the lock overlay is added last.</summary>
        public virtual EntityImageDictionary EntityImages
        {
            get
            {
                var images = new EntityImageDictionary();
                images.AddOverlayMethod(LockImageOverlayMethod);
                return images;
            }
        }

        /// <summary>Whether the element changed since it was stored; setting it marks the project dirty.</summary>
        public virtual bool IsDirty
        {
            get { return this.isDirty; }
            set
            {
                if (CreateTempEntity)
                {
                    return;
                }
                this.isDirty = value;
                if (value && !this.isCopied)
                {
                    Project.IsProjectDirty = true;
                }
            }
        }

        /// <summary>Calls the listener on each property change; adding it twice still gives one call.</summary>
        public void AddPropertyChangedListener(IPropertyChangedListener listener)
        {
            if (this.propertyChangedListeners == null)
            {
                this.propertyChangedListeners = new Dictionary<IPropertyChangedListener, PropertyChangedEventHandler>();
            }
            if (!this.propertyChangedListeners.ContainsKey(listener))
            {
                PropertyChangedEventHandler handler = listener.EntityPropertyChanged;
                this.propertyChangedListeners.Add(listener, handler);
                this.PropertyChanged += handler;
            }
        }

        public void RemovePropertyChangedListener(IPropertyChangedListener listener)
        {
            PropertyChangedEventHandler handler;
            if (this.propertyChangedListeners != null && this.propertyChangedListeners.TryGetValue(listener, out handler))
            {
                this.propertyChangedListeners.Remove(listener);
                this.PropertyChanged -= handler;
            }
        }

        /// <summary>Unmarks a deleted element; only the flags are reset.</summary>
        public virtual void UnDelete()
        {
            this.isDeleted = false;
            this.doNotify = true;
            NotifyPropertyChanged("IsDeleted");
        }

        /// <summary>Drops loaded data of the element; nothing to drop at this level.</summary>
        public virtual void UnloadEntity()
        {
        }
    }
}
