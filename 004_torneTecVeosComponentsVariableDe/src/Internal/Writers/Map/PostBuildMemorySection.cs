/*
 * Immutable description of one linker memory section: its name, start address, size and derived
 * end address.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal.Writers.Map
{
    internal sealed class PostBuildMemorySection : IPostBuildMemorySection
    {
        public PostBuildMemorySection(string name, uint startAddress, uint size)
        {
            this.Name = name;
            this.StartAddress = startAddress;
            this.Size = size;
            // EndAddress is one past the last byte, so start 0x1000 with size 0x100 gives 0x1100.
            this.EndAddress = startAddress + size;
        }

        #region IPostBuildMemorySection implementation

        public string Name { get; }

        public uint StartAddress { get; }

        public uint EndAddress { get; }

        public uint Size { get; }

        #endregion
    }
}
