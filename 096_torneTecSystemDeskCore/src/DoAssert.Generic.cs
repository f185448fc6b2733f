namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Typed form of the argument check, as the entity model calls it
    /// (<c>DoAssert.IfArgumentNull&lt;T&gt;(value, "name")</c>).
    /// </summary>
    public static partial class DoAssert
    {
        /// <summary>
        /// Throws <see cref="System.ArgumentNullException"/> naming <paramref name="argumentName"/> when
        /// <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull<T>(T argument, string argumentName)
        {
            IfArgumentNull((object)argument, argumentName);
        }
    }
}
