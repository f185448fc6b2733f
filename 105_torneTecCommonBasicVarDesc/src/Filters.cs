using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.BasicVarDesc
{
    /// <summary>
    /// A name/value condition; a converter information passes when its property of that name has that value.
    /// </summary>
    public class Filter
    {
        public Filter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    /// <summary>
    /// Conditions that must all hold.
    /// </summary>
    public class Filters : IEnumerable
    {
        private readonly List<Filter> items = new List<Filter>();

        public int Count => items.Count;

        public void Add(string name, object value) => items.Add(new Filter(name, value));

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }
}

namespace torneTec.Common.BasicVarDesc
{
    public enum VDBlockGroupTypeConstants
    {
        VD_BG_NONE,
    }
}
