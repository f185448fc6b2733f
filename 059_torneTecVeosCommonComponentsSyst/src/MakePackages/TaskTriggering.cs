using System;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages
{
    /// <summary>
    /// Defines an implementation of the <see cref="ITaskTriggering"/> interface
    /// </summary>
    internal class TaskTriggering : ITaskTriggering
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTriggering"/> class.
        /// </summary>
        /// <param name="taskName">Name of the task.</param>
        /// <param name="cycleTime">The cycle time of the task.</param>
        /// <exception cref="ArgumentNullException"><paramref name="taskName"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException"><paramref name="taskName"/> is not a valid C-Identifier.</exception>
        public TaskTriggering(string taskName, uint cycleTime)
        {
            // A blank or whitespace-only name is reported as ArgumentNullException, not only an
            // actual null.
            if (string.IsNullOrWhiteSpace(taskName))
            {
                throw new ArgumentNullException("taskName");
            }

            // Name validation happens only in the constructor. Because TaskName has a public
            // setter, a later assignment bypasses this check.
            if (!MakePackage.CheckStringForCIdentifier(taskName))
            {
                throw new ArgumentException(
                    string.Format("Name of the task {0} is not a valid C Identifier.", taskName));
            }

            this.TaskName = taskName;
            // Zero is allowed at construction; OperatingSystemMakePackage.IsValid is what rejects
            // it.
            this.TaskCycleTime = cycleTime;
        }

        /// <summary>
        /// Gets or sets the name of the associated task
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// Gets or sets the cycle time for the associated task.
        /// </summary>
        /// <remarks>
        /// The magnitude of time is assumed to be dependent on the <see cref="ITsmConfiguration.TimeUnit" /> of
        /// the VPU.
        /// </remarks>
        public uint TaskCycleTime { get; set; }
    }
}
