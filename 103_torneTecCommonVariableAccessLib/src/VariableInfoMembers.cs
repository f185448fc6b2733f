namespace torneTec.Common.VariableAccessLib
{
    public partial interface IVaVariableInfo
    {
        /// <summary>The variable's name (the last element of its path).</summary>
        string VariableName { get; }
    }
}
