using torneTec.Licensing;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// A licence of one type and count, held by <see cref="LMCouple"/>; checking it asks the licence server.
    /// </summary>
    public class LicenseObject
    {
        internal LicenseObject(LicenseType type, uint count)
        {
            this.Type = type;
            this.Count = count;
        }

        /// <summary>The licensed feature.</summary>
        public LicenseType Type { get; private set; }

        /// <summary>The number of licences asked for.</summary>
        public uint Count { get; private set; }

        /// <summary>Whether the licence has been granted by the licence server.</summary>
        public bool IsCheckedOut { get; private set; }

        /// <summary>
        /// Checks the licence out once (later calls answer from the first grant). With <paramref name="throwException"/>
        /// a refused licence throws <see cref="LicenseException"/>.
        /// </summary>
        public bool CheckLicense(bool throwException)
        {
            if (!this.IsCheckedOut)
            {
                this.IsCheckedOut = LicenseManagerClient.CheckOut(this.Type.ToString(), this.Count);
            }
            if (!this.IsCheckedOut && throwException)
            {
                throw new LicenseException(this.Type);
            }
            return this.IsCheckedOut;
        }
    }
}
