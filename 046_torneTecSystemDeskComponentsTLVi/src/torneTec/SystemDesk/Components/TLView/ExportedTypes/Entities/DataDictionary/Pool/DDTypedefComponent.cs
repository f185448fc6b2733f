namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool
{
    /// <summary>A component of a struct type to be made: its name, type and array width.</summary>
    public class DDTypedefComponent
    {
        public DDTypedefComponent(string name, DDTypedefID type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public DDTypedefID Type { get; private set; }

        /// <summary>Array width; null for a scalar component.</summary>
        public uint? Width { get; private set; }

        public void SetWidth(uint? width)
        {
            Width = width;
        }
    }
}
