namespace torneTec.SystemDesk.Plugins.ImportExport.BusImExportHelper
{
    /// <summary>Byte order in which a signal is packed into its PDU.</summary>
    public enum BusImportSignalFormat
    {
        /// <summary>Little endian: the signal's bits run on into the next byte.</summary>
        Intel,

        /// <summary>Big endian (most significant byte first): the signal's bits run on into the previous byte.</summary>
        Motorola
    }
}
