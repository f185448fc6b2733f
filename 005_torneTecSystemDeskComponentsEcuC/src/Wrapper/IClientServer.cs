using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wrapper
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "3.4.0.6")]
    public interface IClientServer : IModuleContainer, IContainerHome, IContainerSource, IApplyCancel
    {
        /// <summary>
        /// This parameter determines the maximum age of a signals value in seconds.
        /// </summary>
        [Description("This parameter determines the maximum age of a signals value in seconds.")]
        double Age { get; set; }

        [Description("The direction defines whether this signal shall be sent or received.")]
        EnumDirection Direction { get; set; }

        /// <summary>
        /// Reference to the sample function that will be used to sample this signal. 
        /// For Age = 0 this information will be ignored. 
        /// </summary>
        [Description("Reference to the sample function that will be used to sample this signal. For Age = 0 this information will be ignored.")]
        string SampleFunctionRef { get; set; }

        [Description("This is a choice reference to an IO port to input/output the signal.")]
        string SignalPort { get; set; }

        /// <summary>
        /// Reference to the client/server interface operation. This is a list for manual configuration
        /// if the signal port is connected to multiple ASWC ports.
        /// </summary>
        [Description("Reference to the client/server interface operation. This is a list for manual configuration if the signal port is connected to multiple ASWC ports.")]
        IParameters<string> OperationRef { get; }

        [Description("Reference to the port of the IoHwActraction service component.")]
        string ComponentPort { get; set; }

        /// <summary>
        /// Reference to the signal group this signal is contained in.
        /// </summary>
        [Description("Reference to the signal group this signal is contained in.")]
        string SignalGroupRef { get; set; }
    }

}
