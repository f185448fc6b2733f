using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Values 0 to 4 are fixed explicitly. ApplicationSoftwareComponent is 0, so a kind that was
    /// never set reads as an application component. Keep the numbers stable, because code storing
    /// the kind as a number depends on them.
    /// </summary>
    public enum BasicSoftwareComponentKind
    {
        /// <summary>
        /// Application
        /// </summary>
		[Description("Application")]
        ApplicationSoftwareComponent = 0,
        /// <summary>
        /// Service component
        /// </summary>
		[Description("Service component")]
        ServiceComponent = 1,
        /// <summary>
        /// ECU abstraction component
        /// </summary>
		[Description("ECU abstraction component")]
        EcuAbstractionComponent = 2,
        /// <summary>
        /// Complex device driver component
        /// </summary>
		[Description("Complex device driver component")]
        ComplexDeviceDriverComponent = 3,
        /// <summary>
        /// Sensor actuator component
        /// </summary>
		[Description("Sensor actuator component")]
        SensorActuatorSoftwareComponent = 4,
    };
}
