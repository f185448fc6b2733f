using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
    /// <summary>
    /// Generator for variant UUIDs, i.e., UUIDs are unique with very high probability, standard v5 Creates a UUID base on a guid for a namespace and a name
    /// </summary>
    internal static class Uuid
    {
        /// <summary>
        /// Builds a name-based version 5 UUID: SHA-1 over the namespace bytes in network order
        /// followed by the name, then version and variant bits set. The same namespace and value
        /// always give the same Guid.
        /// </summary>
        public static Guid NewUuid(Guid namespaceGuid, string value)
        {
            //Convert namespace uuid to network order(big endian)
            byte[] namespaceBytes = namespaceGuid.ToByteArray();
            // Guid.ToByteArray stores the first three fields little-endian, so they are read back
            // here and swapped to big-endian; the last 8 bytes are already in order and are copied
            // as they are.
            int data1 = BitConverter.ToInt32(namespaceBytes, 0);
            short data2 = BitConverter.ToInt16(namespaceBytes, 4);
            short data3 = BitConverter.ToInt16(namespaceBytes, 6);

            data1 = IPAddress.HostToNetworkOrder(data1);
            data2 = IPAddress.HostToNetworkOrder(data2);
            data3 = IPAddress.HostToNetworkOrder(data3);

            // The name is hashed as UTF-16 little-endian, so the result differs from UUIDs built
            // over UTF-8 names.
            byte[] valueBytes = Encoding.Unicode.GetBytes(value);
            byte[] compoundBytes = new byte[namespaceBytes.Length + valueBytes.Length];

            Buffer.BlockCopy(BitConverter.GetBytes(data1), 0, compoundBytes, 0, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(data2), 0, compoundBytes, 4, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(data3), 0, compoundBytes, 6, 2);
            Buffer.BlockCopy(namespaceBytes, 8, compoundBytes, 8, 8);
            Buffer.BlockCopy(valueBytes, 0, compoundBytes, 16, valueBytes.Length);

            //Compute hash with SHA1
            byte[] hash;
            using (var sha1 = SHA1.Create())
            {
                hash = sha1.ComputeHash(compoundBytes);
            }

            //Convert back to little endian and set version
            data1 = BitConverter.ToInt32(hash, 0);
            data2 = BitConverter.ToInt16(hash, 4);
            data3 = BitConverter.ToInt16(hash, 6);

            data1 = IPAddress.NetworkToHostOrder(data1);
            data2 = IPAddress.NetworkToHostOrder(data2);
            data3 = IPAddress.NetworkToHostOrder(data3);

            // Replaces the top 4 bits of the third field with 5, e.g. 0xABCD becomes 0x5BCD.
            data3 &= 0x0fff;
            data3 += 0x5000;           
            // Sets the top two bits of byte 8 to 10, the RFC 4122 variant, e.g. 0xFF becomes 0xBF.
            hash[8] &= 0x3F;
            hash[8] |= 0x80;

            byte[] name = new byte[16];
            Buffer.BlockCopy(hash, 0, name, 0, 16);

            Buffer.BlockCopy(BitConverter.GetBytes(data1), 0, name, 0, 4);
            Buffer.BlockCopy(BitConverter.GetBytes(data2), 0, name, 4, 2);
            Buffer.BlockCopy(BitConverter.GetBytes(data3), 0, name, 6, 2);

            return new Guid(name);
        }
    }
}
