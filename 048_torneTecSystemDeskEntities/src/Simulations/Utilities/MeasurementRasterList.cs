/*
 * Builds a bindable list of measurement rasters for a Vpu. The list starts with an empty-named
 * entry and then holds one entry per OS task in the Vpu's ECU configuration that is not an
 * extended task and whose sample time is not NaN. DefaultTaskContainer returns the first task
 * after that leading entry, or null when there is none.
 */
namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

    [System.Diagnostics.CodeAnalysis.SuppressMessage(
    "Microsoft.Design", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public sealed class MeasurementRasterList : BindingList<MeasurementRasterElement>
    {
        private readonly Vpu vpu;

        [SuppressMessage("Microsoft.Design", 
            "CA1062:Validate arguments of public methods", MessageId = "0")]
        public MeasurementRasterList(Vpu vpu)
        {
            this.vpu = vpu;
            // With a null Vpu the list stays empty, without even the leading entry.
            if (this.vpu != null)
            {
                this.FillMeasurementsRasterList();
            }
        }

        public EcuConfigurationContainer DefaultTaskContainer
        {
            get
            {
                EcuConfigurationContainer returnValue = null;
                // Index 0 holds the empty-named entry added by FillMeasurementsRasterList, whose
                // TaskContainer is null. With Count 1 there is no task and null is returned; with
                // Count 3 the container at index 1 is returned.
                if (this.Count > 1)
                {
                    returnValue = this[1].TaskContainer;
                }

                return returnValue;
            }
        }

        public void FillMeasurementsRasterList()
        {
            // Added before the configuration check, so a Vpu without an ECU configuration still
            // yields this one entry. Calling the method again appends a second empty entry and
            // repeats every task.
            this.Add(new MeasurementRasterElement(string.Empty));
            if (this.vpu.EcuConfiguration != null)
            {
                // Search all tasks
                var ecuConfig = this.vpu.EcuConfiguration;
                var osModule = FindEntities.FindModuleContainer(ecuConfig.Modules, "Os");
                var osTasks = FindEntities.FindSubcontainers(osModule, "OsTask");
                foreach (var task in osTasks)
                {
                    // Example: a task that is not extended and has a numeric sample time is added;
                    // an extended task, or one whose SampleTime is NaN, is skipped.
                    if (!task.IsExtendedTask() && !double.IsNaN(task.SampleTime()))
                    {
                        this.Add(new MeasurementRasterElement(task));
                    }
                }
            }
        }
    }
}
