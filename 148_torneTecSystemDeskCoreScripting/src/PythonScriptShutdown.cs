namespace torneTec.SystemDesk.Core.Scripting
{
    public partial class PythonScript
    {
        /// <summary>Releases what the script defined: its scope's variables are removed.</summary>
        public void Shutdown()
        {
            foreach (var name in new System.Collections.Generic.List<string>(scope.GetVariableNames()))
            {
                scope.RemoveVariable(name);
            }
        }
    }
}
