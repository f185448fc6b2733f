/*
 * Small value holders. Pair and Triple keep their parts in settable properties and compare them
 * with default equality. Bool3 adds an unknown state to true and false. Equality and hashing use
 * every part, so an instance works as a dictionary key only while its parts stay unchanged after
 * it is inserted.
 */
using System.Collections.Generic;

namespace torneTec.Common.Foundation.FundamentalTypes
{
    /// <summary>
    /// Two values held together; equal when both parts are equal.
    /// </summary>
    public class Pair<T1, T2>
    {
        public Pair(T1 first, T2 second)
        {
            First = first;
            Second = second;
        }

        public T1 First { get; set; }

        public T2 Second { get; set; }

        public override bool Equals(object obj)
        {
            // The cast gives null for any other type, including a Pair with different type
            // arguments, so such objects are never equal.
            var p = obj as Pair<T1, T2>;
            return p != null
                && EqualityComparer<T1>.Default.Equals(First, p.First)
                && EqualityComparer<T2>.Default.Equals(Second, p.Second);
        }

        public override int GetHashCode()
        {
            // A null part hashes to 0, so null parts are allowed.
            int h1 = First == null ? 0 : First.GetHashCode();
            int h2 = Second == null ? 0 : Second.GetHashCode();
            // Multiplying the first hash makes the order matter. With h1=1 and h2=0 the result is
            // 397; with h1=0 and h2=1 it is 1.
            return (h1 * 397) ^ h2;
        }

        public override string ToString()
        {
            // String concatenation turns a null part into empty text, giving for example "(x, )".
            return "(" + First + ", " + Second + ")";
        }
    }

    /// <summary>
    /// Three values held together; equal when all parts are equal.
    /// </summary>
    public class Triple<T1, T2, T3>
    {
        public Triple(T1 first, T2 second, T3 third)
        {
            First = first;
            Second = second;
            Third = third;
        }

        public T1 First { get; set; }

        public T2 Second { get; set; }

        public T3 Third { get; set; }

        public override bool Equals(object obj)
        {
            var t = obj as Triple<T1, T2, T3>;
            return t != null
                && EqualityComparer<T1>.Default.Equals(First, t.First)
                && EqualityComparer<T2>.Default.Equals(Second, t.Second)
                && EqualityComparer<T3>.Default.Equals(Third, t.Third);
        }

        public override int GetHashCode()
        {
            int h1 = First == null ? 0 : First.GetHashCode();
            int h2 = Second == null ? 0 : Second.GetHashCode();
            int h3 = Third == null ? 0 : Third.GetHashCode();
            // The same scheme as in Pair, folded once more: the combined hash of the first two
            // parts is multiplied again and then combined with the third part's hash.
            return (((h1 * 397) ^ h2) * 397) ^ h3;
        }

        public override string ToString()
        {
            return "(" + First + ", " + Second + ", " + Third + ")";
        }
    }

    /// <summary>
    /// A three-valued boolean: true, false, or not known.
    /// </summary>
    public enum Bool3
    {
        False = 0,
        True = 1,
        Undefined = 2,
    }
}
