namespace torneTec.InterfaceDefinitions.PlatformManagement.Basic
{
    /// <summary>A handler taking two arguments and returning nothing (the platform timers' elapsed handler).</summary>
    public delegate void Func<T1, T2>(T1 arg1, T2 arg2);
}
