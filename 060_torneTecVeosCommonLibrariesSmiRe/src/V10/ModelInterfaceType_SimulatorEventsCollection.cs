/*
 * Keeps a model interface's simulator events, both timing and mode-switch events, in one ordered
 * list. It also offers a typed view for each kind, created on first access and bound to this list.
 * Add, Insert and AddNew set each item's ParentElement to this collection after storing it.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
  public class ModelInterfaceType_SimulatorEventsCollection
    : SmiObjectCollection<IModelInterfaceType_SimulatorEvent>, IModelInterfaceType_SimulatorEventsCollection
  {
    #region Construction
    public ModelInterfaceType_SimulatorEventsCollection() { }
    public ModelInterfaceType_SimulatorEventsCollection(ISmiObjectBase parent) : base(parent) { }
    #endregion

    #region Subcollection access
    public ISmiObjectCollection<TimingEventType> TimingEventTypes
    {
      get
      {
        if (_timingEventTypes == null)
        {
          _timingEventTypes = new SmiObjectChoiceSubcollection<TimingEventType, IModelInterfaceType_SimulatorEvent>(this);
        }
        return _timingEventTypes;
      }
    }
    public ISmiObjectCollection<ModeSwitchEventType> ModeSwitchEventTypes
    {
      get
      {
        if (_modeSwitchEventTypes == null)
        {
          _modeSwitchEventTypes = new SmiObjectChoiceSubcollection<ModeSwitchEventType, IModelInterfaceType_SimulatorEvent>(this);
        }
        return _modeSwitchEventTypes;
      }
    }
    #endregion

    #region IList methods
    /// <summary>
    /// Declared with new, so a call through a
    /// SmiObjectCollection&lt;IModelInterfaceType_SimulatorEvent&gt; reference runs only the base
    /// Add and leaves ParentElement unchanged.
    /// </summary>
    public new void Add(IModelInterfaceType_SimulatorEvent item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// TT needs a public parameterless constructor, so the new element starts without a parent and
    /// receives this collection as parent through Add.
    /// </summary>
    public TT AddNew<TT>() where TT : IModelInterfaceType_SimulatorEvent, new()
    {
      TT element = new TT();
      Add(element);
      element.ParentElement = this;
      return element;
    }
    public new void Insert(int index, IModelInterfaceType_SimulatorEvent item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

    #region Private fields
    private ISmiObjectCollection<TimingEventType> _timingEventTypes;
    private ISmiObjectCollection<ModeSwitchEventType> _modeSwitchEventTypes;
    #endregion
  }
}
