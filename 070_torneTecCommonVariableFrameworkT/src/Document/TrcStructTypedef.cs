using System.Collections.Generic;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// <c>typedef struct Name [size n]</c> with one line per field: <c>name type [offset n]</c>.
    /// </summary>
    public class TrcStructTypedef : TrcTypedef
    {
        public TrcStructTypedef(string name) : base(name)
        {
        }

        /// <summary>
        /// The fields by name, in the order of the file (a dictionary that nothing removes from keeps it).
        /// </summary>
        public IReadOnlyDictionary<string, TrcStructField> Fields => fields;

        public void AddField(TrcStructField field)
        {
            fields.Add(field.Name, field);
        }

        private readonly Dictionary<string, TrcStructField> fields = new();
    }
}
