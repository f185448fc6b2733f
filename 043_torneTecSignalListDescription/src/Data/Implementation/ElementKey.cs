/*
 * Composite keys of two, three or four parts for use as dictionary keys: equality compares each
 * part and the hash XORs the parts' hashes, so keys (1,2) and (2,1) share a hash yet stay unequal.
 */
using System.Diagnostics;
namespace torneTec.SignalListDescription.Data.Implementation;
[DebuggerDisplay("[K{value1}-{value2}]")]
public class ElementKey<T1, T2>
{
    private readonly T1 value1;
    private readonly T2 value2;

    /// <summary>
    /// The internal constructor means only this assembly can build keys.
    /// </summary>
    internal ElementKey(T1 value1, T2 value2)
    {
        this.value1 = value1;
        this.value2 = value2;
    }

    public T1 Item1 => value1;

    public T2 Item2 => value2;

    public override int GetHashCode()
    {
        // Both parts are dereferenced here and in Equals, so a two-part key needs non-null parts.
        return value1.GetHashCode() ^ value2.GetHashCode();
    }

    public override bool Equals(object? obj)
    {
        // Keys of another generic instantiation never match, because the type test needs the same
        // type arguments.
        return obj is ElementKey<T1, T2> other && Item1.Equals(other.Item1) && Item2.Equals(other.Item2);
    }
}

public class ElementKey<T1, T2, T3>
{
    private readonly T1 value1;

    internal ElementKey(T1 value1, T2 value2, T3 value3)
    {
        this.value1 = value1;
        Item2 = value2;
        Item3 = value3;
    }

    public T1 Item1 => value1;

    public T2 Item2 { get; }

    public T3 Item3 { get; }

    public override int GetHashCode()
    {
        // Only Item1 must be non-null; a null Item2 or Item3 adds 0 to the hash, and Equals uses
        // static object.Equals, so two nulls count as equal.
        return value1.GetHashCode() ^ (Item2?.GetHashCode() ?? 0) ^ (Item3?.GetHashCode() ?? 0);
    }

    public override bool Equals(object? obj)
    {
        return obj is ElementKey<T1, T2, T3> other && Item1.Equals(other.Item1) && Equals(Item2, other.Item2) && Equals(Item3, other.Item3);
    }
}

public class ElementKey<T1, T2, T3,T4>
{
    private readonly T1 value1;

    internal ElementKey(T1 value1, T2 value2, T3 value3,T4 value4)
    {
        this.value1 = value1;
        Item2 = value2;
        Item3 = value3;
        Item4 = value4;
    }

    public T1 Item1 => value1;

    public T2? Item2 { get; }

    public T3? Item3 { get; }

    public T4? Item4 { get; }

    public override int GetHashCode()
    {
        // Example: parts hashing to 5, 3, null and 6 give 5^3^0^6 = 0.
        return value1.GetHashCode() ^ (Item2?.GetHashCode() ?? 0) ^ (Item3?.GetHashCode() ?? 0) ^ (Item4?.GetHashCode() ?? 0);
    }

    public override bool Equals(object? obj)
    {
        return obj is ElementKey<T1, T2, T3,T4> other && Item1.Equals(other.Item1) && Equals(Item2, other.Item2) && Equals(Item3, other.Item3) && Equals(Item4, other.Item4);
    }
}
