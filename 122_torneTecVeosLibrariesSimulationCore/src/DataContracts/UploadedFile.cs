namespace torneTec.Veos.Libraries.SimulationCore.DataContracts
{
    /// <summary>
    /// A file uploaded to the kernel (such as a simulation archive): its name and content.
    /// </summary>
    public class UploadedFile
    {
        public string FileName { get; set; }

        public byte[] Content { get; set; }
    }
}
