/*
 * Pairs a section's dumped bytes with its start address so the hex writer can sort sections and
 * place each byte.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Hex
{
    internal sealed class MemorySectionData
    {
        public MemorySectionData(byte[] initialData, uint startAddress)
        {
            this.InitialData = initialData;
            this.StartAddress = startAddress;
        }

        public byte[] InitialData { get; }

        public uint StartAddress { get; }
    }
}
