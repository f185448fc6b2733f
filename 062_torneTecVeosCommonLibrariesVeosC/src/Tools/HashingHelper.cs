using System;
using System.IO;
using System.Security.Cryptography;
using torneTec.Veos.Common.Libraries.VeosCore.Properties;

namespace torneTec.Veos.Common.Libraries.VeosCore.Tools
{
    /// <summary>
    /// This helper class computes and verifies hashes over file contents.
    /// </summary>
    public static class HashingHelper
    {
        /// <summary>
        /// Creates a SHA-512 hash over the given file.
        /// </summary>
        /// <remarks>
        /// The encoding of the returned hash value is BASE64.
        /// </remarks>
        /// <param name="fileName">The name of the file to hash; must not be null or emptystring.</param>
        /// <returns>Returns the BASE64 encoded hash value of the file content.</returns>
        /// <exception cref="ArgumentException">If <paramref name="fileName"/> is null, empty or white space.</exception>
        /// <exception cref="FileNotFoundException">If <paramref name="fileName"/> does not exist on the file system.</exception>
        public static string CreateHashForFileReference(string fileName)
        {
            // Null, empty and all-whitespace names are rejected with ArgumentException before any
            // file access.
            if (String.IsNullOrWhiteSpace(fileName))
            {
                throw new ArgumentException(Resources.HashingHelper_ValueMustNotBeEmpty, "fileName");
            }

            // Checking existence first gives a FileNotFoundException with the requested name. A
            // file removed after this check can still fail when it is opened.
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException(Resources.HashingHelper_TheRequestedFileWasNotFound, fileName);
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                // SHA-512 gives 64 bytes, which Base64 encodes as an 88-character string.
                using (HashAlgorithm algorithm = new SHA512Managed())
                {
                    return Convert.ToBase64String(algorithm.ComputeHash(stream));
                }
            }
        }

        /// <summary>
        /// This function provides an easier way to check if the content of a file matched the saved hash.
        /// </summary>
        /// <param name="hashValue">The expected hash value</param>
        /// <param name="fileName">The name of the file to verify the hash for</param>
        /// <returns>True, if the recomputed hash matches the expected hash value, false otherwise.</returns>
        /// <exception cref="ArgumentNullException">If <paramref name="hashValue"/> is null.</exception>
        /// <exception cref="ArgumentException">If <paramref name="fileName"/> is null, empty or white space.</exception>
        /// <exception cref="FileNotFoundException">If <paramref name="fileName"/> does not exist on the file system.</exception>
        public static bool VerifyHashForFileReference(string hashValue, string fileName)
        {
            // Only a null hash is rejected. An empty hash is compared normally and returns false.
            if (hashValue == null)
            {
                throw new ArgumentNullException("hashValue");
            }

            // File name checks and file errors come from CreateHashForFileReference, so they
            // surface here unchanged.
            string computedHashValue = CreateHashForFileReference(fileName);

            // The comparison is culture-invariant and case-sensitive, so the Base64 text must
            // match exactly.
            return String.Compare(hashValue, computedHashValue, StringComparison.InvariantCulture) == 0;
        }
    }
}
