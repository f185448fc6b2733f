namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// <c>typedef string Name size</c>: a character buffer of a fixed size in bytes.
    /// </summary>
    public class TrcStringTypedef : TrcTypedef
    {
        internal TrcStringTypedef(string name, ulong sizeInBytes) : base(name)
        {
            SizeInBytes = sizeInBytes;
        }
    }
}
