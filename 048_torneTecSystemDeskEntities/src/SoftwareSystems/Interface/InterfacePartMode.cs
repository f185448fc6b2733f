namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
    public partial class InterfacePart
    {
        /// <summary>Sets the direction of the interface (the InterfaceMode setter).</summary>
        internal void SetInterfaceMode(InterfaceClass value)
        {
            InterfaceMode = value;
        }
    }
}
