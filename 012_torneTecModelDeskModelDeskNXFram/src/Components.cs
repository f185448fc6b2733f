/*
 * Keeps a list of named component objects that can be looked up by name or by zero-based position
 * through IMNXComponents. The backing list is static, so every Components instance reads and
 * changes the same entries. ModelDeskComponentAccess.Register adds entries, while Item, Remove and
 * enumeration read or change them.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.ModelDesk.ModelDeskNXFrameAccess.Interfaces;

namespace torneTec.ModelDesk.ModelDeskNXFrameAccess
{
    public class Components : IMNXComponents
    {
        /// <summary>
        /// The list is static, so all instances share it. A list of pairs keeps insertion order,
        /// and the numeric lookup in Item depends on that order.
        /// </summary>
        private static readonly List<KeyValuePair<string, object>> components = new List<KeyValuePair<string, object>>();
        public int Count
        {
            get
            {
                return components.Count;
            }
        }

        /// <summary>
        /// Truncates toward zero, so 2.9 becomes 2. Any type other than double, float or int gives
        /// -1, and null does too; Item treats -1 as a miss.
        /// </summary>
        private int IndexToInt(object Index)
        {
            int result = -1;
            if (Index is double)
            {
                result = (int)((double)Index);
            }
            else if (Index is float)
            {
                result = (int)((float)Index);
            }
            else if (Index is int)
            {
                result = (int)Index;
            }

            return result;
        }
        /// <summary>
        /// A string is matched exactly by name and returns the first match. Any other value is read
        /// as a position. A miss returns null instead of throwing; for example, index 3 on a
        /// two-entry list returns null.
        /// </summary>
        public object ? Item(object Index)
        {
            object ? result = null;
            if (Index is string)
            {
                string str = (string)Index;
                foreach (KeyValuePair<string, object> keyValuePair in components)
                {
                    if (keyValuePair.Key == str)
                    {
                        result = keyValuePair.Value;
                        break;
                    }
                }
            }
            else
            {
                int num = IndexToInt(Index);
                if (num >= 0 && num < components.Count)
                {
                    result = components[num].Value;
                }
            }

            return result;
        }
        /// <summary>
        /// Adds only when the name is new, so the first object registered under a name wins. Later
        /// objects with the same name are dropped without notice.
        /// </summary>
        public void Add(object component, string name)
        {
            bool flag = false;
            foreach (KeyValuePair<string, object> keyValuePair in components)
            {
                if (keyValuePair.Key == name)
                {
                    flag = true;
                    break;
                }
            }

            if (!flag)
            {
                components.Add(new KeyValuePair<string, object>(name, component));
            }
        }

        public void Remove(string name)
        {
            foreach (KeyValuePair<string, object> item in components)
            {
                if (item.Key == name)
                {
                    // The break right after Remove is needed, because continuing a foreach over a
                    // list that was just changed would throw InvalidOperationException.
                    components.Remove(item);
                    break;
                }
            }
        }
        /// <summary>
        /// Yields KeyValuePair&lt;string, object&gt; entries rather than the bare component
        /// objects.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return components.GetEnumerator();
        }
    }
}
