/*
 * Holds an ordered list of key/value entries and gives it value equality. Two instances are equal
 * when both lists are null, or when the lists have the same count and the same key and value at
 * each position. The hash XORs every key and value hash into a seed of 1, so it ignores order
 * while Equals does not, and equal lists still hash alike.
 */
using System;
using System.Collections.Generic;
namespace torneTec.Common.XilMappingHandler
{
    internal class CustomPropertiesType
    {
        internal List<KeyValuePairType> Entry;
        #region --- GetHashCode() & Equals() ---
        public override int GetHashCode ()
        {
            int hashCode = 1;
            if (Entry != null)
            {
                foreach (var item in Entry)
                {
                    // With XOR, duplicates cancel: two identical entries add nothing, so the hash
                    // is the same as if neither entry were present.
                    hashCode ^= item.key.GetHashCode ();
                    hashCode ^= item.value.GetHashCode ();
                }
            }
            return hashCode;
        }
        public override bool Equals (object other)
        {
            if (null == other)
                return false;
            var otherType = (CustomPropertiesType) other;

            if (((null == Entry) && (null != otherType.Entry)) ||
                ((null != Entry) && (null == otherType.Entry)))
                return false;
            if ((null != Entry) && (null != otherType.Entry))
            {
                if (Entry.Count != otherType.Entry.Count)
                    return false;
                for (int i = 0; i < Entry.Count; i++)
                { 
                    if ((Entry [i].key != otherType.Entry [i].key) ||
                        (Entry [i].value != otherType.Entry [i].value))
                        return false;
                }
            }
            return true;
        }
        #endregion
    }
}
