using System;

namespace torneTec.SystemDesk.Core
{
    public static partial class DoAssert
    {
        /// <summary>
        /// The typed form the entity classes call: throws <see cref="ArgumentNullException"/>
        /// naming <paramref name="argumentName"/> when <paramref name="argument"/> is null.
        /// </summary>
        public static void IfArgumentNull<T>(T argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }
    }
}
