using System;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// The typed form of the argument checks.
    /// </summary>
    public static partial class DoAssert
    {
        /// <summary>
        /// Throws <see cref="ArgumentNullException"/> naming <paramref name="argumentName"/> when
        /// <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull<T>(T argument, string argumentName)
        {
            IfArgumentNull((object)argument, argumentName);
        }
    }
}
