namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    ///   Enumeration for reasons on failed projectpath checks
    /// </summary>
    public enum DriveCheckFailedReasonEnum
    {
        /// <summary>
        /// Values are compared by name; OK sits mid-list, so reordering changes the underlying
        /// integers but not the meaning.
        /// </summary>
        NotEnoughSpaceOnStorageDevice,
        NoStorageOnCDRom,
        FileIsOnNetworkDrive,
        OK,
        AbsolutePathNameRequired,
        FileNotWritable,
        FileNotReadable
    }
}
