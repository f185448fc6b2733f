using System;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Argument checks that throw at once.
    /// </summary>
    public static partial class DoAssert
    {
        /// <summary>
        /// Throws <see cref="ArgumentNullException"/> naming <paramref name="argumentName"/> when
        /// <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }
}
