/*
 * Keeps one lazily created TValue per domain entity, keyed by the entity's SdId, and drops it when
 * the entity raises NotifyDeleted. GetOrAdd returns the stored value, or creates one with new
 * TValue() and subscribes to the entity's deletion event. Clear empties the map but leaves those
 * subscriptions in place, so a later deletion finds nothing to remove.
 */
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using System;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base.Prediction
{
    internal class EntityDependentDictionary <TValue> where TValue: new()
    {
        private Dictionary<Guid, TValue> internalDictionary;

        public EntityDependentDictionary()
        {
            internalDictionary = new Dictionary<Guid, TValue>();
        }

        public TValue GetOrAdd(IBaseElement entity)
        {
            if (internalDictionary.TryGetValue(entity.SdId, out TValue result))
            {
                return result;
            }
            return Add(entity);
        }

        private TValue Add(IBaseElement entity)
        {
            var result = new TValue();
            internalDictionary.Add(entity.SdId, result);
            // Subscribed once per added entry. The handler removes the entry and detaches itself,
            // so a deleted entity's value is not kept.
            entity.NotifyDeleted += this.EntityOnNotifyDeleted;
            return result;
        }

        private void EntityOnNotifyDeleted(object sender, EventArgs eventArgs)
        {
            var element = (IBaseElement)sender;
            internalDictionary.Remove(element.SdId);
            element.NotifyDeleted -= this.EntityOnNotifyDeleted;
        }

        public void Clear()
        {
            internalDictionary.Clear();
        }
    }
}
