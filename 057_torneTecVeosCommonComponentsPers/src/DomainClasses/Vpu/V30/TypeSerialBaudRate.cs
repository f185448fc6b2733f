namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Vpu.V30
{
    /// <summary>
    /// TypeSerialBaudRate enum
    /// Value range for the serial port baud rate.
    /// </summary>
    public enum TypeSerialBaudRate
    {
        /// <summary>Serial baud rate is 115200 Daq/Sec.</summary>
        b115200,
        
        /// <summary>Serial baud rate is 19200 Daq/Sec.</summary>
        b19200,
        
        /// <summary>Serial baud rate is 38400 Daq/Sec.</summary>
        b38400,
        
        /// <summary>Serial baud rate is 57600 Daq/Sec.</summary>
        b57600,
        
        /// <summary>Serial baud rate is 9600 Daq/Sec.</summary>
        b9600,
        
        /// <summary>
        ///Serial port baud rate when using SSP defined in VPU implementation (see SSIM)
        /// </summary>
        Unknown,
    }
}
