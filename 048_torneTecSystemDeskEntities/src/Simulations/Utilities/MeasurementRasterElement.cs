/*
 * Holds one measurement raster entry, built either from a bare name or from an ECU configuration
 * task container whose Name becomes the raster name. MeasurementRasterList creates these entries,
 * one per qualifying OS task after an empty-named first entry, and ToString returns the task name.
 */
namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    using System.Diagnostics.CodeAnalysis;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;

    [System.Diagnostics.CodeAnalysis.SuppressMessage(
       "Microsoft.Design", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public sealed class MeasurementRasterElement
    {
        private readonly EcuConfigurationContainer taskContainer;
        private readonly string rasterName;

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public MeasurementRasterElement(string rasterName)
        {
            this.rasterName = rasterName;
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public MeasurementRasterElement(EcuConfigurationContainer taskContainer)
        {
            // A null container leaves both fields null, so TaskName, ToString and TaskContainer
            // all return null.
            if (taskContainer != null)
            {
                this.rasterName = taskContainer.Name;
                this.taskContainer = taskContainer;
            }
        }

        public string TaskName
        {
            get
            {
                var returnValue = this.rasterName;
                return returnValue;
            }
        }

        public int XcpEventChannel
        {
           // Fixed at zero for every element, whichever constructor was used.
           get { return 0; }
        }

        public EcuConfigurationContainer TaskContainer
        {
            get { return this.taskContainer; }
        }

        /// <summary>
        /// Returns the same instance, so code that reads properties by name can get at the element
        /// itself.
        /// </summary>
        public MeasurementRasterElement GetMeasurementRasterElement
        {
            get { return this; }
        }

        public override string ToString()
        {
            return this.TaskName;
        }
    }
}
