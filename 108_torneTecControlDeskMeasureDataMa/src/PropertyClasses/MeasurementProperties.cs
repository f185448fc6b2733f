/*
 * Plain data holders for a measurement's descriptive properties, with no logic of their own. The
 * reference time base holds a nanosecond count, whether that count is available, and whether it is
 * local or UTC. MeasurementProperties adds to it groups of general, recording, measurement and MDF
 * properties, each group headed by its own availability flag. All values are set and read by the
 * code that fills these objects.
 */
using System;

namespace torneTec.ControlDesk.MeasureDataManagement.MeasurementFileServices.PropertyClasses
{
    public enum TimeZoneOptions
    {
        Local,
        UTC,
    }

    /// <summary>The absolute time the measurement's timestamps count from.</summary>
    public class ReferenceTimeBase
    {
        /// <summary>Nanoseconds since 1970-01-01.</summary>
        public ulong TimeNs { get; set; }
        public bool ReferenceTimeAvailable { get; set; }
        public TimeZoneOptions TimeZoneOption { get; set; }
    }

    /// <summary>
    /// Descriptive properties of a measurement, in categories that are each present or not.
    /// </summary>
    public class MeasurementProperties : ReferenceTimeBase
    {
        public string Name { get; set; }

        /// <summary>
        /// The group flags are plain properties, and nothing here ties them to the values that
        /// follow them, so code that fills or reads a group must set and check its flag as well.
        /// </summary>
        public bool GeneralPropertiesAvailable { get; set; }
        public string User { get; set; }
        public DateTime DateTime { get; set; }
        public string Origin { get; set; }
        public string Description { get; set; }

        public bool RecordingPropertiesAvailable { get; set; }
        public string StartCondition { get; set; }
        public string StopCondition { get; set; }

        public bool MeasurementPropertiesAvailable { get; set; }
        public double XAxisOffset { get; set; }
        public double Length { get; set; }
        public double StartTimestamp { get; set; }
        public double StopTimestamp { get; set; }

        public bool MDFPropertiesAvailable { get; set; }
        public string Department { get; set; }
        public string Project { get; set; }
        public string MeasurementObject { get; set; }
    }
}
