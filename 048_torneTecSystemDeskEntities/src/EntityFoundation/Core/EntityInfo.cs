/*
 * Records a persistent description of another entity: its owner id, the type guid the pool assigns
 * to its runtime type, a name and a description. The visible target id and its type guid are
 * resolved through the pool on the first read of VisibleTargetId and cached by moving state out of
 * created. CallBeforeSave forces that read, so the resolved id is present when saving.
 */
using System;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;



namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
  public class EntityInfo : EntityBase, ICallBeforeSave
  {
    public enum StateEnum
    {
      created,
      notVisible,
      visible
    }

    private Guid id;
    private Guid entityType;
    private string name;
    private string description;
    private Guid ownerId;
    private StateEnum state;
    private Guid visibleTargetId;
    private Guid visibleTargetTypeId;

    public Guid VisibleTargetTypeId
    {
      get
      {
        return visibleTargetTypeId;
      }
    }

    public Guid OwnerId
    {
      get { return ownerId; }
    }

    public Guid Id
    {
      get { return id; }
    }

    public Guid EntityType
    {
      get { return entityType; }
    }

    public string Description
    {
      get { return description; }
      set 
      { 
        description = value;
        IsDirty = true;
      }
    }

    public string Name
    {
      get { return name; }
      set 
      { 
        name = value; 
        IsDirty = true;
      }
    }

    public Guid VisibleTargetId
    {
      get
      {
        if (state == StateEnum.created)
        {
          // Resolution runs only once: an Empty result marks the info notVisible, any other id
          // marks it visible, and later reads return the cached value even if the owner changes.
          visibleTargetId = getVisibleTargetIdandType(out visibleTargetTypeId);
          if (visibleTargetId == Guid.Empty)
          {
            state = StateEnum.notVisible;
          }
          else
          {
            state = StateEnum.visible;
          }
        }
        return visibleTargetId; 
      }
      // Setting does not change state, so while state is still created the next read replaces the
      // set value.
      set 
      { 
        visibleTargetId = value; 
      }
    }

    public EntityInfo(object ent, string name, string description)
      : this(ent, name, description, true)
    { }

    public EntityInfo(object ent, string name, string description, bool needsPersistence)
    {
      if (ent is Identifiable)
        this.ownerId = (ent as Identifiable).Id;
      this.id = Guid.NewGuid();
      this.name = name;
      this.description = description;
      // Without a pool, entityType stays Guid.Empty and the info is not made persistent even when
      // needsPersistence is true; an owner that is not Identifiable leaves ownerId Empty.
      if (EntityBase.Pool != null)
      {
        this.entityType = EntityBase.Pool.GetTypeGuid(ent.GetType());
        if (needsPersistence)
          MakePersistent();
      }
    }

    public EntityInfo(ORInitialize ori)
    { }

    public override void InitializeByORMapper()
    {
    }

    public override object ShallowCopy()
    {
      throw new Exception("The method or operation is not implemented.");
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Returns Guid.Empty when there is no pool, the owner can no longer be found, it is not
    /// browsable or it has no visible entity; otherwise outputs the visible entity's type guid and
    /// returns its id.
    /// </summary>
    private Guid getVisibleTargetIdandType(out Guid visibleTypeGuid)
    {
      visibleTypeGuid = Guid.Empty;
      if (EntityBase.Pool != null)
      {
        object visibleObject = EntityBase.Pool.GetObject(entityType, ownerId);
        if (visibleObject == null)
          return Guid.Empty; // owner already deleted

        if (visibleObject is IBrowsableEntity)
        {
          IBrowsableEntity visibleEntity
            = (visibleObject as IBrowsableEntity).GetVisibleEntity();
          if (visibleEntity != null)
          {
            visibleTypeGuid = EntityBase.Pool.GetTypeGuid(visibleEntity.GetType());
            // The stored name follows the visible entity's name; this assignment bypasses the Name
            // setter and so does not set IsDirty.
            if (visibleEntity is INamedEntity && (visibleEntity as INamedEntity).Name != this.name)
            {
              this.name = (visibleEntity as INamedEntity).Name;
            }
            return (visibleEntity as IEntityId).Id;
          }
          return Guid.Empty;
        }
        return Guid.Empty;
      }
      return Guid.Empty;
    }
   
    public bool CallBeforeSave()
    {
      if( this.state == StateEnum.created )
        this.visibleTargetId = this.VisibleTargetId;
      return true;
    }
  }
}
