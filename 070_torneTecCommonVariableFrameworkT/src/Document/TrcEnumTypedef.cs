using System.Collections.Generic;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// <c>typedef enum Name baseType</c> with one line per value: <c>NAME = value</c>.
    /// </summary>
    public class TrcEnumTypedef : TrcTypedef
    {
        public TrcEnumTypedef(string name, TrcBuiltInType baseType) : base(name)
        {
            BaseType = baseType;
        }

        public TrcBuiltInType BaseType { get; }

        public override ulong SizeInBytes => BaseType.SizeInBytes;

        internal List<KeyValuePair<string, long>> Values { get; } = new();

        /// <summary>
        /// Adds a value line <c>NAME = value</c>.
        /// </summary>
        public void AddValue(string name, long value)
        {
            Values.Add(new KeyValuePair<string, long>(name, value));
        }
    }
}
