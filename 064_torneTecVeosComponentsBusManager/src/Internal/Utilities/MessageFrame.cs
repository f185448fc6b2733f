using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace torneTec.Veos.Components.BusManager.Internal.Utilities
{
    /// <summary>
    /// This class represents an abstract bus message frame as bit array.
    /// </summary>
    internal class MessageFrame
    {
        #region Fields
        /// <summary>
        /// The bit representation of the messsage
        /// </summary>
        private BitArray frame;

        /// <summary>
        /// 15-bit CRC with polynomial 17817 and zero initial and final values, no reflection.
        /// </summary>
        private static readonly CrcTool CrcTool = new CrcTool(15, true, 17817u, 0ul, 0ul, false, false);

        #endregion  fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageFrame"/> class;
        /// </summary>
        /// <param name="size">The number of bits in the frame</param>
        public MessageFrame(int size = 1)
        {
            frame = new BitArray(size);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating the number of bits in the frame
        /// </summary>
        public int Size
        {
            get { return frame.Length; }

            private set
            {
                // Only grows the frame; a smaller value leaves it as it is, so writing a bit never
                // truncates it.
                if (value > frame.Length) frame.Length = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Sets a single bit to a value
        /// </summary>
        /// <param name="position">The position of the bit to set</param>
        /// <param name="value">The value of the bit to set</param>
        public void Set(int position, bool value)
        {
            // Writing beyond the end extends the frame first, so bits can be set in any order.
            Size = position + 1;
            this.frame.Set(position, value);
        }

        /// <summary>
        /// Sets a sequence of bits to a common value
        /// </summary>
        /// <param name="position">The start position of the bit sequence to set</param>
        /// <param name="value">The value to set to each bit</param>
        /// <param name="count">The number of bits to set</param>
        public void Set(int position, bool value, int count)
        {
            for (var i = 0; i < count; i++)
            {
                this.Set(position + i, value);
            }
        }

        /// <summary>
        /// Sets a sequence of bits to the bit representation of a byte array value
        /// </summary>
        /// <param name="position">The start position of the bit sequence to set</param>
        /// <param name="value">The byte array to be set by its bit representation</param>
        public void Set(int position, byte[] value)
        {
            int pos = position;
            // Each byte fills 8 bits starting at its least significant bit; an empty array changes
            // nothing.
            foreach (var b in value)
            {
                Set(pos, b, 8);
                pos += 8;
            }
        }

        /// <summary>
        /// Sets a sequence of bits to the bit representation of an integer value;
        /// takes an explicit bit count as argument enabling to set a subsequence of the
        /// actual integer bit length.
        /// </summary>
        /// <param name="position">The start position of the bit sequence to set</param>
        /// <param name="value">The integer value to be set by its bit representation</param>
        /// <param name="count">The number of bits to be set represented by the value argument</param>
        /// <param name="startBit">The first bit of the bit sequence to set</param>
        public void Set(int position, ulong value, int count, int startBit = 0)
        {
            // Bits come from the little-endian bytes, so bit i is bit i of the value.
            var conv = new BitArray(BitConverter.GetBytes(value));

            // The loop runs from startBit to count, so startBit 2 and count 8 write value bits
            // 2..7 at position+2..position+7; positions below position+startBit stay untouched.
            for (var i = startBit; i < count; i++)
            {
                this.Set(position + i, conv.Get(i));
            }
        }

        /// <summary>
        /// Get the value of a single bit.
        /// </summary>
        /// <param name="position">The position of the bit to get</param>
        /// <returns>The current value of the bit</returns>
        public bool Get(int position)
        {
            return frame.Get(position);
        }

        /// <summary>
        /// Returns the bit array representation as byte array.
        /// </summary>
        /// <returns>Byte array with the bit frame value</returns>
        public byte[] ToByteArray()
        {
            // Rounds up to whole bytes: 11 bits give 2 bytes, the unused high bits being zero.
            var byteSize = (Size%8) != 0 ? ((Size/8) + 1) : Size/8;
            var array = new byte[byteSize];
            this.frame.CopyTo(array, 0);
            return array;
        }

        public uint ToUInt32()
        {
            if (Size != 32) throw new ArgumentException("The size of the frame must be 32 bits.");
            return BitConverter.ToUInt32(ToByteArray(), 0);
        }

        public ulong ToUInt64()
        {
            if (Size != 64) throw new ArgumentException("The size of the frame must be 64 bits.");
            return System.BitConverter.ToUInt64(ToByteArray(), 0);
        }

        /// <summary>
        /// Inserts an opposite bit after five equal bits and returns how many bits were added.
        /// </summary>
        public int StuffBits()
        {
            var q = new Queue<bool>();

            int oldsize = this.Size;
            int cnt = 0;
            // Starts as if a recessive bit came before, so five leading ones already need a stuff
            // bit.
            bool old = true;

            foreach (var b in frame)
            {
                q.Enqueue((bool) b);

                if (old == (bool) b)
                {
                    cnt++;
                    if (cnt == 5)
                    {
                        // Enqueues the opposite bit after five equal bits.
                        q.Enqueue(old = !old);
                        // The stuff bit starts a new run of one: 11111 0000 gets a 1 after the
                        // fourth zero, giving 1111100000 then 1.
                        cnt = 1;
                        old = !((bool)b);
                    }
                }
                else
                {
                    old = (bool) b;
                    cnt = 1;
                }
            }

            // Replaces the frame; the stuffed bits are not written back into the original array.
            frame = new BitArray(q.ToArray());

            return Size - oldsize;
        }

        public ulong GetCrcSum()
        {
            var result = CrcTool.CrcTableFast(this.ToByteArray());
            return result;
        }

        public override string ToString()
        {
            // Prints the highest bit first: bits 1,0,0 become "001".
            var result = new string(this.ToStringReverse().Reverse().ToArray());
            return result;
        }

        private string ToStringReverse()
        {
            return this.frame.Cast<bool>().Aggregate(string.Empty, (current, b) => current + (b ? 1 : 0));
        }
        #endregion
    }
}
