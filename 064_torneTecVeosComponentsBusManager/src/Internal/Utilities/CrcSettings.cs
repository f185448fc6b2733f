using System;

namespace torneTec.Veos.Components.BusManager.Internal.Utilities
{
    /// <summary>
    /// Structure containing the CRC settings
    /// </summary>
    public struct CrcSettings
    {
        /// <summary>
        /// The hash code used internally by the struct.
        /// </summary>
        private int hashCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrcSettings"/> struct.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="direct">determines whether C code uses the table or not.</param>
        /// <param name="polynom">The polynom.</param>
        /// <param name="crcinit">Initial CRC value.</param>
        /// <param name="crcxor">CRC value xor'd at the end of a calculation.</param>
        /// <param name="refin">if set to <c>true</c> [reference in].</param>
        /// <param name="refout">if set to <c>true</c> [reference out].</param>
        public CrcSettings(int order, bool direct, uint polynom, ulong crcinit, ulong crcxor, bool refin, bool refout)
            : this()
        {
            // The flags are stored as 0 or 1 rather than bool so they can be summed into the hash
            // code in Initialize.
            this.Initialize(order, direct ? 1 : 0, polynom, crcinit, crcxor, refin ? 1 : 0, refout ? 1 : 0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrcSettings"/> struct.
        /// </summary>
        /// <param name="defaultCode">The default code to create from.</param>
        public CrcSettings(CrcCode defaultCode)
            : this()
        {
            // There is no default branch. A value outside the four presets leaves every field and
            // the hash code at zero, the same as default(CrcSettings).
            switch (defaultCode)
            {
                // Every preset sets direct to 1. Only CrcCcitt leaves refin and refout off.
                case CrcCode.Crc12:
                    this.Initialize(12, 1, 0x80F, 0x0, 0x0, 1, 1);
                    break;
                case CrcCode.CrcCcitt:
                    this.Initialize(16, 1, 0x1021, 0xFFFF, 0x0, 0, 0);
                    break;
                case CrcCode.Crc16:
                    this.Initialize(16, 1, 0x8005, 0x0, 0x0, 1, 1);
                    break;
                case CrcCode.Crc32:
                    this.Initialize(32, 1, 0x04C11DB7, 0xFFFFFFFF, 0xFFFFFFFF, 1, 1);
                    break;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrcSettings"/> struct.
        /// </summary>
        /// <param name="copySettings">The copy settings.</param>
        public CrcSettings(CrcSettings copySettings)
            : this()
        {
            this.Order = copySettings.Order;
            this.Direct = copySettings.Direct;
            this.Polynom = copySettings.Polynom;
            this.CrcInit = copySettings.CrcInit;
            this.CrcXor = copySettings.CrcXor;
            this.RefIn = copySettings.RefIn;
            this.RefOut = copySettings.RefOut;
            // The hash code must be copied along with the fields. Without it the copy would keep
            // hash code 0 and compare unequal to its source, because == also checks hashCode.
            this.hashCode = copySettings.hashCode;
        }

        /// <summary>
        /// Gets the order.
        /// </summary>
        /// <value>The order.</value>
        public int Order { get; private set; }

        /// <summary>
        /// Gets the direct.
        /// </summary>
        /// <value>The direct.</value>
        public int Direct { get; private set; }

        /// <summary>
        /// Gets the polynom.
        /// </summary>
        /// <value>The polynom.</value>
        public uint Polynom { get; private set; }

        /// <summary>
        /// Gets the CRC init.
        /// </summary>
        /// <value>The CRC init.</value>
        public ulong CrcInit { get; private set; }

        /// <summary>
        /// Gets the crc XOR.
        /// </summary>
        /// <value>The crc XOR.</value>
        public ulong CrcXor { get; private set; }

        /// <summary>
        /// Gets the ref in.
        /// </summary>
        /// <value>The ref in.</value>
        public int RefIn { get; private set; }

        /// <summary>
        /// Gets the ref out.
        /// </summary>
        /// <value>The ref out.</value>
        public int RefOut { get; private set; }

        /// <summary>
        /// Equality operator for CrcSettings
        /// </summary>
        /// <param name="left">CrcSettings left.</param>
        /// <param name="right">CrcSettings right.</param>
        /// <returns>The result of the comparison.</returns>
        public static bool operator ==(CrcSettings left, CrcSettings right)
        {
            // hashCode is compared first. Because it is always derived from the other fields, two
            // values that were both built through the constructors compare equal exactly when
            // their fields match.
            return left.hashCode == right.hashCode && left.CrcInit == right.CrcInit && left.CrcXor == right.CrcXor &&
                    left.Direct == right.Direct && left.Order == right.Order && left.Polynom == right.Polynom &&
                    left.RefIn == right.RefIn && left.RefOut == right.RefOut;
        }

        /// <summary>
        /// Inequality operator for CrcSettings
        /// </summary>
        /// <param name="left">CrcSettings left.</param>
        /// <param name="right">CrcSettings right.</param>
        /// <returns>The result of the comparison.</returns>
        public static bool operator !=(CrcSettings left, CrcSettings right)
        {
            // This must stay the exact negation of ==. Any field added to one operator has to be
            // added to the other.
            return left.hashCode != right.hashCode || left.CrcInit != right.CrcInit || left.CrcXor != right.CrcXor ||
                   left.Direct != right.Direct || left.Order != right.Order || left.Polynom != right.Polynom ||
                   left.RefIn != right.RefIn || left.RefOut != right.RefOut;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents this instance.</returns>
        public override string ToString()
        {
            // Polynom, CrcInit and CrcXor are printed as hex without a prefix; for Crc32 the
            // polynom shows as "4C11DB7". The remaining fields are printed as decimals.
            return string.Format("order = {0}, direct = {1}, poly = {2}, CRCinit = {3}, CRCxor = {4}, refin = {5}, refout = {6}", this.Order.ToString(), this.Direct.ToString(), this.Polynom.ToString("X"), this.CrcInit.ToString("X"), this.CrcXor.ToString("X"), this.RefIn.ToString(), this.RefOut.ToString());
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            // This returns the stored sum instead of recomputing it, so it stays consistent with
            // ==, which requires equal hash codes.
            return this.hashCode;
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            // Null or a boxed value of another type returns false rather than throwing.
            return (obj is CrcSettings) && (this == (CrcSettings)obj);
        }

        /// <summary>
        /// Initialize the instance.
        /// </summary>
        /// <param name="order">The order.</param>
        /// <param name="direct">if set to <c>true</c> [direct].</param>
        /// <param name="polynom">The polynom.</param>
        /// <param name="crcinit">The CRC init.</param>
        /// <param name="crcxor">The CRC XOR.</param>
        /// <param name="refin">The ref in.</param>
        /// <param name="refout">The ref out.</param>
        private void Initialize(int order, int direct, uint polynom, ulong crcinit, ulong crcxor, int refin, int refout)
        {
            this.Order = order;
            this.Direct = direct;
            this.Polynom = polynom;
            this.CrcInit = crcinit;
            this.CrcXor = crcxor;
            this.RefIn = refin;
            this.RefOut = refout;
            // The hash code is the sum of all seven fields, computed in long and then cast to int,
            // which keeps only the low 32 bits. For the Crc32 preset, 32 + 1 + 0x04C11DB7 + 2 *
            // 0xFFFFFFFF + 1 + 1 gives 0x04C11DD8. Because it is a plain sum, different settings
            // can share a hash code, so equality still compares every field.
            this.hashCode = (int)(order + direct + polynom + (long)crcinit + (long)crcxor + refin + refout);
        }
    }
}
