using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.V1
{
    /// <summary>
    /// Version of the programming standard.
    /// </summary>
    public enum CppStandardVersionEnum
    {
        /// <summary>
        /// ISO/IEC 14
        /// </summary>
        Cpp99,

        /// <summary>
        /// ISO/IEC 14
        /// </summary>
        Cpp11,

        /// <summary>
        /// ISO/IEC 14
        /// </summary>
        Cpp14,

        /// <summary>
        /// ISO/IEC 14
        /// </summary>
        Cpp17,

        /// <summary>
        /// ISO/IEC 14
        /// </summary>
        Cpp20,
    }
}
