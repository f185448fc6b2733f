using System;

namespace torneTec.SystemDesk.Core
{
    public static partial class DoAssert
    {
        /// <summary>
        /// Typed form of <see cref="IfArgumentNull(object, string)"/>: throws
        /// <see cref="ArgumentNullException"/> naming <paramref name="argumentName"/> when
        /// <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull<T>(T argument, string argumentName)
        {
            IfArgumentNull((object)argument, argumentName);
        }
    }
}
