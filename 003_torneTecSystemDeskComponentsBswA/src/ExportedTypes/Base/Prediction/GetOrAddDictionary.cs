/*
 * Dictionary whose GetOrAdd returns the stored value, or first inserts a new TValue(), so callers
 * can fill a returned list in place. Null keys throw, as in Dictionary.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base.Prediction
{
    internal class GetOrAddDictionary<TKey, TValue> : Dictionary<TKey, TValue> where TValue: new()
    {
        public TValue GetOrAdd(TKey key)
        {
            if(TryGetValue(key, out var result))
            {
                return result;
            }
            result = new TValue();
            Add(key, result);
            return result;
        }
    }
}
