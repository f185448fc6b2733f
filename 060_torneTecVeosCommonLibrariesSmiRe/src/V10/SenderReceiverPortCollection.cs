/*
 * Keeps sender-receiver ports in order and sets the ParentElement of each added or inserted port
 * to this collection after storing it; AddNew builds a port with no parent and adds it.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.SmiReader.Foundation;
namespace torneTec.Veos.Common.Libraries.SmiReader.V10
{
  public class SenderReceiverPortCollection
    : SmiObjectCollection<SenderReceiverPortType>, ISenderReceiverPortCollection
  {
    #region Construction
    public SenderReceiverPortCollection() { }
    public SenderReceiverPortCollection(ISmiObjectBase parent) : base(parent) { }
    #endregion

    #region IList methods
    /// <summary>
    /// Declared with new, so a call through a SmiObjectCollection&lt;SenderReceiverPortType&gt;
    /// reference runs only the base Add and skips the parent assignment.
    /// </summary>
    public new void Add(SenderReceiverPortType item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public SenderReceiverPortType AddNew()
    {
      SenderReceiverPortType element = new SenderReceiverPortType();
      Add(element);
      element.ParentElement = this;
      return element;
    }
    public new void Insert(int index, SenderReceiverPortType item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
