namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// What a row of a runnable's calibration access grid accesses: a calibration element of a port (Data, named
    /// variable in the value dialogs) or a calibration parameter of the behaviour (InternalBehaviour, parameter).
    /// </summary>
    public enum CalibrationParameterType
    {
        Data,
        InternalBehaviour,
        variable = Data,
        parameter = InternalBehaviour
    }
}
