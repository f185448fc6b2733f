namespace torneTec.SetupGen.SetupGenDB.Interfaces
{
    /// <summary>
    /// How the value of an environment variable is written: as a new value, or put first, last or
    /// replacing all of an existing value.
    /// </summary>
    public enum EnvironmentVariablePart
    {
        @new,
        first,
        all,
        last
    }
}
