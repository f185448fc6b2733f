namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>
    /// What the element of a data access of a runnable is: a data element reached through a port, or an
    /// inter-runnable variable of the internal behaviour. The runnable dialogs choose the property dialog
    /// to open by it. variable and parameter are the names the value dialogs use for the same two kinds.
    /// </summary>
    public enum DataAccessType
    {
        Data,
        InterRunnableVariable,
        variable = Data,
        parameter = InterRunnableVariable,
    }

    /// <summary>
    /// Where the parameter of a calibration access of a runnable lives: in a calibration interface reached
    /// through a port, or in the internal behaviour. variable and parameter are the names the value dialogs
    /// use for the same two kinds.
    /// </summary>
    public enum CalibrationParameterType
    {
        Data,
        InternalBehaviour,
        variable = Data,
        parameter = InternalBehaviour,
    }
}
