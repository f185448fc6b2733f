/*
 * Computes a 32-bit CRC of a byte array with a table-driven, least-significant-bit-first method.
 * Create runs the private constructor, which fills a 256-entry table once. ComputeHash then folds
 * each byte into a running register through that table, so one instance can hash many arrays.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.Internal
{
   /// <summary>
   /// This class generates a CRC32 hashcode for a given sequence of bytes.
   /// </summary>
   internal class CRC32
   {
      private const uint Polynomial = 0xEDB88320;
      private const uint Seed = 0xFFFFFFFF;

      private uint[] table;

      public static CRC32 Create()
      {
         return new CRC32();
      }

      private CRC32()
      {
         CreateTable();
      }

      private void CreateTable()
      {
         table = new uint[256];

         for (uint i = 0; i < table.Length; i++)
         {
            uint entry = i;
            for (int j = 8; j > 0; j--)
            {
               if ((entry & 1) == 1)
               {
                  entry = (entry >> 1) ^ Polynomial;
               }
               else
               {
                  entry >>= 1;
               }
            }
            table[i] = entry;
         }
      }

      public uint ComputeHash(byte[] bytes)
      {
         uint result = Seed;

         foreach (byte b in bytes)
         {
            // The low byte of the register XORed with the input byte picks the table entry, which
            // is XORed into the register shifted right by 8.
            var code = (byte)((result & 0xFF) ^ b);
            result = (result >> 8) ^ table[code];
         }

         // The register starts at all ones and is inverted at the end, so an empty array hashes to
         // 0.
         return ~result;
      }
   }

}
