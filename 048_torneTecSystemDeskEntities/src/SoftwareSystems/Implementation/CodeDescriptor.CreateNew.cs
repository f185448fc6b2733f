namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
    public partial class CodeDescriptor
    {
        /// <summary>
        /// A new code descriptor for a V-ECU's code; it belongs to the V-ECU once the V-ECU adds
        /// it to its code descriptors.
        /// </summary>
        public static CodeDescriptor CreateNew(torneTec.SystemDesk.Entities.Simulations.Vpu owner)
        {
            return new CodeDescriptor("CodeDescriptor", (ImplementationEntity)null);
        }
    }
}
