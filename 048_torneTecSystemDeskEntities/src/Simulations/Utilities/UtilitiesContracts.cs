namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>Told when a property of a signal generator element changed.</summary>
    public delegate void SignalGeneratorElementPropertyChanged();

    /// <summary>Told when a property of a VPU element changed.</summary>
    public delegate void VpuElementPropertyChanged();
}
