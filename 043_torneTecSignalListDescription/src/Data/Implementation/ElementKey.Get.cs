namespace torneTec.SignalListDescription.Data.Implementation;

/// <summary>
/// Builds the composite keys of the element dictionaries, letting the compiler infer the part types.
/// </summary>
public static class ElementKey
{
    public static ElementKey<T1, T2> Get<T1, T2>(T1 value1, T2 value2) => new ElementKey<T1, T2>(value1, value2);

    public static ElementKey<T1, T2, T3> Get<T1, T2, T3>(T1 value1, T2 value2, T3 value3) => new ElementKey<T1, T2, T3>(value1, value2, value3);

    public static ElementKey<T1, T2, T3, T4> Get<T1, T2, T3, T4>(T1 value1, T2 value2, T3 value3, T4 value4) => new ElementKey<T1, T2, T3, T4>(value1, value2, value3, value4);
}
