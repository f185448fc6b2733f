using System;
using System.Collections.Generic;
using System.Drawing.Design;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

using ORMapping = WilsonORMapper;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary />
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    class NotificationDelegationAttribute : Attribute
    {
        private string first;
        private string second;

        /// <summary />
        public String First
        {
            get { return first; }
            set { first = value; }
        }

        /// <summary />
        public String Second
        {
            get { return second; }
            set { second = value; }
        }

        /// <summary />
        public NotificationDelegationAttribute(string first, string second)
        {
            this.first  = first;
            this.second = second;
        }
    }

    class NotificationDelegationDictionary : Dictionary<string,List<string>>
    {
        /// <summary>
        /// Every pairing is stored in both directions, so either name finds the other.
        /// </summary>
        public void Add(NotificationDelegationAttribute attribute)
        {
            AddNewEntry(attribute.First, attribute.Second);
            AddNewEntry(attribute.Second, attribute.First);
        }

        private void AddNewEntry(string key, string value)
        {
            // A name is never paired with itself, and a value already listed is not added again.
            if (key != value)
            {
                if (ContainsKey(key))
                {
                    if (!this[key].Contains(value))
                    {
                        this[key].Add(value);
                    }
                }
                else
                {
                    List<string> tmpList = new List<string>();
                    tmpList.Add(value);
                    Add(key, tmpList);
                }
            }
        }

        /// <summary>
        /// Each list is widened to everything reachable through the pairings. Any self entries that
        /// reach a list during the merge are removed afterwards.
        /// </summary>
        public void MergeDelegations()
        {
            foreach (KeyValuePair<string, List<string>> entry in this)
            {
                MergeList(this[entry.Key]);
            }
            foreach (KeyValuePair<string, List<string>> entry in this)
            {
                // A list can reach its own key through a loop such as A to B to A. That key is
                // removed here.
                entry.Value.Remove(entry.Key);
            }
        }

        private void MergeList(List<string> resultList)
        {
            // The loop checks Count on every pass, so entries added during the loop are expanded
            // as well. This gives the transitive closure. Example: A-B and B-C give A the list B
            // and C.
            for (int i = 0; i < resultList.Count; ++i)
            {
                if (ContainsKey(resultList[i]))
                {
                    foreach (string secondEntry in this[resultList[i]])
                    {
                        if (secondEntry != resultList[i])
                        {
                            if (!resultList.Contains(secondEntry))
                            {
                                resultList.Add(secondEntry);
                            }
                        }
                    }
                }
            }
        }
    }
}
