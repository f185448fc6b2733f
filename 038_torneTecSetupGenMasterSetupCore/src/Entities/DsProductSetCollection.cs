/*
 * A list of product sets that also steps through search hits: each set's UiSearchCount holds its
 * hit count and UiSearchIndex its current hit, while _index points at the current set. GetNext and
 * GetPrevious move one hit at a time and wrap around the ends, GetFirst and GetLast reset the hit
 * index of every set, and Index sums the hits of the sets before the current one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace torneTec.SetupGen.MasterSetup.Core.Entities
{
    [CollectionDataContract(Namespace = "http://torneTec.SetupGen.MasterSetup.Entities")]
    public class DsProductSetCollection : List<DsProductSet>
    {
        private int _index;

        public DsProductSetCollection(IEnumerable<DsProductSet> details)
        {
            Clear();
            AddRange(details);
            _index = 0;
            GetFirst();
        }

        public DsProductSetCollection()
        {
            Clear();
            _index = 0;
            GetFirst();
        }

        [XmlIgnore]
        public int Index
        {
            // Example: with hit counts 2 and 3 for sets 0 and 1 and _index at 2, this returns 5;
            // the current set's own hit index is not added.
            get
            {
                int retVal = 0;

                for (int i = 0; i < _index; i++)
                {
                    retVal += this[i].UiSearchCount;
                }

                return retVal;
            }
        }

        public DsProductSet GetPrevious()
        {
            // At or below the first hit, step back one set; stepping before set 0 wraps to the
            // last hit of the last set.
            if (this[_index].UiSearchIndex <= 1)
            {
                _index--;
                if (_index < 0)
                {
                    return GetLast();
                }
            }
            else
            {
                this[_index].UiSearchIndex--;
            }
            return this[_index];
        }

        public DsProductSet GetNext()
        {
            // Once the current set's hits are used up, move on one set; passing the last set wraps
            // to the first hit of set 0.
            if (this[_index].UiSearchIndex >= this[_index].UiSearchCount)
            {
                _index += 1;
                if (_index >= Count)
                {
                    return GetFirst();
                }
            }
            else
            {
                this[_index].UiSearchIndex++;
            }
            return this[_index];
        }

        public DsProductSet GetFirst()
        {
            if (Count > 0)
            {
                foreach (var e in this)
                {
                    e.UiSearchIndex = 1;
                }
                _index = 0;
                return this[0];
            }
            return null;
        }

        private DsProductSet GetLast()
        {
            // Every set is moved to its last hit, so stepping backwards from here walks each set
            // from the end.
            foreach (var e in this)
            {
                e.UiSearchIndex = e.UiSearchCount;
            }
            _index = Count - 1;
            return this[_index];
        }

        public bool IsSelected(DsProductSet set)
        {
            return this[_index].Equals(set);
        }
    }
}
