namespace torneTec.Common.DataTypes
{
    /// <summary>A collection of strings (the names of a node's property pages).</summary>
    public interface IStrings : System.Collections.Generic.IEnumerable<string>
    {
    }
}
