namespace torneTec.Bus.Common.BusDataAccessSupporterBase.Interfaces.Common
{
    /// <summary>
    /// List of mandatory keys for the buses that are using the <see cref="IBusEntityData"/>
    /// </summary>
    public class DataAccessorAdditionalInfoKeys
    {
        /// <summary>
        /// Friendly name of the corresponding entity.
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// The full name of the corresponding entity.
        /// </summary>
        public const string FullName = "FullName";
    }
}
