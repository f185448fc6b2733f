namespace torneTec.SignalListDescription.Data.Device
{
    public enum DeviceType
    {
        /// <summary>
        /// No device
        /// </summary>
        None,

        /// <summary>
        /// Device belongs to the devices listed in Local devices/resources
        /// </summary>
        Device,

        /// <summary>
        /// Device belongs to the devices listed in Loads
        /// </summary>
        Load,

        /// <summary>
        /// Device belongs to the devices listed in Potentials
        /// </summary>
        Potential,
    }
}
