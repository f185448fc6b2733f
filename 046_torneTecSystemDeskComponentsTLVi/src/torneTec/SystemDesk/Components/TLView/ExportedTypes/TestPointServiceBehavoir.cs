namespace torneTec.SystemDesk.Components.TLView.ExportedTypes
{
    // How a test point service acts on its signal.
    public enum TestPointServiceBehavoir
    {
        WRITE_OUT,
    }
}
