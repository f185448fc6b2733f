using System.Collections.Generic;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// A variable of a trace template:
    /// <code>
    /// name
    /// {
    ///   type:     flt(64,IEEE)
    ///   internal: "Model_P.gain"
    ///   addr:     0x20001000
    /// }
    /// </code>
    /// <c>internal</c> defaults to the name and <c>addr</c> to 0; other keys are kept as they are.
    /// </summary>
    public class TrcVariable
    {
        internal TrcVariable(string name)
        {
            Name = name;
            InternalName = name;
        }

        internal string Name { get; }

        internal TrcType Type { get; set; }

        internal bool IsPointer { get; set; }

        /// <summary>
        /// Name of the variable's symbol in the application, as a map file names it.
        /// </summary>
        public string InternalName { get; set; }

        /// <summary>
        /// Address of the variable in the memory of the hardware.
        /// </summary>
        public ulong Address { get; set; }

        /// <summary>
        /// Keys other than type, internal and addr, in the order of the file.
        /// </summary>
        internal List<KeyValuePair<string, string>> OtherKeys { get; } = new();

        /// <summary>
        /// Adds a key other than type, internal and addr, written as <c>key: value</c>.
        /// </summary>
        public void AddKey(string key, string value)
        {
            OtherKeys.Add(new KeyValuePair<string, string>(key, value));
        }
    }
}
