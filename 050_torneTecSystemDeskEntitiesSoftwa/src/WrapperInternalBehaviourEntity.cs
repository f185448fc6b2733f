using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using System.ComponentModel;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
  /// <summary>
  /// This class wraps the InternalBehaviourEntity.
  /// Because the SoftwareSystem entities contain none standard types, it is necessary to wrap this
  /// entity classes to get the entities into a generic data grid.
  /// </summary>
  internal class WrapperInternalBehaviourEntity : EntityFoundation.Presentation.CommonControls.EntityBaseWrapper
  {
    /// <summary>
    /// Exposes name and description of an internal behaviour for the grid.
    /// </summary>
    private InternalBehaviourEntity internalBehaviourEntity;

    public WrapperInternalBehaviourEntity(InternalBehaviourEntity entity)
      : base(entity)
    {
      this.internalBehaviourEntity = entity;
    }

    public string NameGui
    {
      get
      {
        string name = string.Empty;
        IDataErrorInfo iData = internalBehaviourEntity as IDataErrorInfo;
        // When the entity reports an error for NameGui, the grid shows the last value typed into
        // columnValues, so the invalid input stays visible next to its error.
        if (iData != null && !string.IsNullOrEmpty(iData["NameGui"]))
        {
          name = columnValues["NameGui"] as string;
        }
        else
        {
          name = internalBehaviourEntity.NameGui;
        }

        return name;
      }

      set
      {
        internalBehaviourEntity.NameGui = value;
        // Caches the typed value for the error case above.
        columnValues["NameGui"] = value;
      }
    }

    public string WrapDescription
    {
      get
      {
        return internalBehaviourEntity.DescriptionGui;
      }
      set
      {
        internalBehaviourEntity.DescriptionGui = value;
      }
    }
  }
}
