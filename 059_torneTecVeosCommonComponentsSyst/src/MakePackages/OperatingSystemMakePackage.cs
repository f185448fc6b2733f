using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.LifeCycle;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build.OperatingSystem;
using torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration;

namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.MakePackages
{
    /// <summary>
    /// Defines an implementation of the <see cref="IOperatingSystemMakePackage" /> interface.
    /// </summary>
    internal class OperatingSystemMakePackage : MakePackage, IOperatingSystemMakePackage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OperatingSystemMakePackage" /> class.
        /// </summary>
        /// <param name="targetPlatform">The <see cref="ITargetPlatform" /> for which the packages is wanted.</param>
        public OperatingSystemMakePackage(ITargetPlatform targetPlatform)
            : base(targetPlatform)
        {
            // The set uses the default equality of ITaskTriggering, so two triggerings with the
            // same name are both kept, and IsValid reports that case.
            this.TaskRegistrations = new HashSet<ITaskTriggering>();
        }

        /// <summary>
        /// Gets the <see cref="ISet{T}" /> of <see cref="ITaskTriggering" /> that are to be called.
        /// </summary>
        public ISet<ITaskTriggering> TaskRegistrations { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the current <see cref="IMakePackage" /> has valid contents and ready for build.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // A cycle time of zero makes the whole package invalid.
                bool cycleTimesValid =
                    !this.TaskRegistrations.Any(
                        triggering => triggering.TaskCycleTime == default(uint));

                // If a task name appears in two registrations, the distinct name count drops below
                // the registration count. For example, 2 registrations named "A" give 1 distinct
                // name, which is invalid.
                bool uniqueTaskNames =
                    this.TaskRegistrations.Count ==
                    this.TaskRegistrations.Select(item => item.TaskName).Distinct().Count();

                return cycleTimesValid && uniqueTaskNames;
            }
        }

        /// <summary>
        /// Adds a task triggering.
        /// </summary>
        /// <param name="name">The name of the task to be registered.</param>
        /// <param name="sampleTime">The sample time of the task.</param>
        /// <returns>
        /// The newly added <see cref="ITaskTriggering" />.
        /// </returns>
        public ITaskTriggering AddNewTaskTriggering(string name, uint sampleTime)
        {
            // The TaskTriggering constructor throws for a blank name or one that is not a C
            // identifier. A zero sample time is accepted here and only rejected later by IsValid.
            var result = new TaskTriggering(name, sampleTime);
            this.TaskRegistrations.Add(result);
            return result;
        }

        /// <summary>
        /// Removes all <see cref="ITaskTriggering" /> for the given task name.
        /// </summary>
        /// <param name="name">The name of the task to be removed.</param>
        /// <returns>
        /// <c>True</c> if one or more instances were removed; otherwise <c>False</c>.
        /// </returns>
        public bool RemoveTaskTriggerings(string name)
        {
            // ToArray takes a snapshot first, so the set is not modified while the query is still
            // enumerating it.
            var itemsToRemove =
                this.TaskRegistrations.Where(
                    triggering => string.Equals(triggering.TaskName, name, System.StringComparison.InvariantCulture))
                    .ToArray();
            if (itemsToRemove.Any())
            {
                this.TaskRegistrations.ExceptWith(itemsToRemove);
                return true;
            }

            return false;
        }
    }
}
