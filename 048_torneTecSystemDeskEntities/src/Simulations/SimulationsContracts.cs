namespace torneTec.SystemDesk.Entities.Simulations
{
    /// <summary>PlotterArrayTypeEnum (values as the model uses them).</summary>
    public enum PlotterArrayTypeEnum
    {
        OneTwo,
        TwoOne,
        TwoTwo,
        OneOne,
    }

    /// <summary>SDVpuKind (values as the model uses them).</summary>
    public enum SDVpuKind
    {
        VecuVpu,
        TargetLinkVpu,
        DsOffSimVpu,
    }

    /// <summary>PilCommunicationPortEnum (values as the model uses them).</summary>
    public enum PilCommunicationPortEnum
    {
    }

    /// <summary>MathQuantity (values as the model uses them).</summary>
    public enum MathQuantity
    {
        Vector,
    }

    /// <summary>SDVpuPortKind (values as the model uses them).</summary>
    public enum SDVpuPortKind
    {
    }

    /// <summary>SDSignalForm (values as the model uses them).</summary>
    public enum SDSignalForm
    {
    }

    /// <summary>SDSignalType (values as the model uses them).</summary>
    public enum SDSignalType
    {
        Continuous,
    }

    /// <summary>PilSerialBaudRateEnum (values as the model uses them).</summary>
    public enum PilSerialBaudRateEnum
    {
        b38400,
    }

    /// <summary>VpuPortType (values as the model uses them).</summary>
    public enum VpuPortType
    {
        Raw,
        DataElementValue,
        OperationArgumentValue,
    }

    public interface IExperiment
    {
    }

    /// <summary>
    /// Experiments of the older system class. An <see cref="Experiment"/> is owned by a
    /// SystemValue, and an ARSystem has none to own it, so no experiment can be made for it.
    /// </summary>
    public static class SimulationsHelper
    {
        public static IExperiment CreateExperiment(torneTec.SystemDesk.Entities.Systems.ARSystem system)
        {
            throw new System.NotSupportedException("An experiment is owned by a system value; the system " + system.Name + " has none.");
        }
    }
}
