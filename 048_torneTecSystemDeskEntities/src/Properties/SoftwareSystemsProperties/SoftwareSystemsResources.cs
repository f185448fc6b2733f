/*
 * Supplies resource strings and bitmaps that fall back to built-in values when the resource
 * manager has no matching entry. Every property goes through Get or Icon, which query
 * ResourceManager with resourceCulture on each access, so nothing is cached here and a change of
 * culture takes effect on the next read. ProjectsResources repeats the same lookup inline for one
 * string in another namespace.
 */
namespace torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties {
    using System.Drawing;

    /// <summary>
    /// Strings and icons the calibration, measurement and mode classes look up that the resource
    /// file does not hold. Each string is read from the resource file first (so a translated
    /// entry takes over); the text after ?? is the default in the style of the file's entries.
    /// Icons are blank 16x16 placeholders.
    /// </summary>
    internal partial class SoftwareSystemsResources {
        /// <summary>
        /// GetString returns null when no entry with this name exists for the culture or its
        /// fallback cultures, and only then does ?? substitute the built-in text.
        /// </summary>
        static string Get(string name, string fallback) {
            return ResourceManager.GetString(name, resourceCulture) ?? fallback;
        }

        /// <summary>
        /// GetObject can return null or an object that is not a Bitmap; the as cast turns both into
        /// null, and a new 16x16 Bitmap is then created. In that case every call allocates a fresh
        /// bitmap, so a caller gets a distinct instance on each read.
        /// </summary>
        static Bitmap Icon(string name) {
            return (ResourceManager.GetObject(name, resourceCulture) as Bitmap) ?? new Bitmap(16, 16);
        }

        /// <summary>
        /// Each string property passes its own name as the resource key, so renaming a property
        /// without also changing its key string would stop the resource entry from being found.
        /// </summary>
        internal static string CalibrationComponentPrefix { get { return Get("CalibrationComponentPrefix", "CalSwC"); } }
        internal static string CalibrationElementPrefix { get { return Get("CalibrationElementPrefix", "CalE"); } }
        internal static string CalibrationInterfaceReceiverElementType { get { return Get("CalibrationInterfaceReceiverElementType", "Calibration Receiver"); } }
        internal static string CalibrationInterfaceSenderElementType { get { return Get("CalibrationInterfaceSenderElementType", "Calibration Sender"); } }
        internal static string DataElementMeasurementDefaultUniqueName { get { return Get("DataElementMeasurementDefaultUniqueName", "DataElementMeasurement"); } }
        internal static string DefaultVariableGroup { get { return Get("DefaultVariableGroup", "Default"); } }
        internal static string EcuSoftwareCompositionPrefix { get { return Get("EcuSoftwareCompositionPrefix", "EcuSwCmp"); } }
        internal static string IBCalibrationAccessDetailPrefix { get { return Get("IBCalibrationAccessDetailPrefix", "IBCalAD"); } }
        internal static string IBCalibrationElementDefaultUniqueName { get { return Get("IBCalibrationElementDefaultUniqueName", "IBCalibrationElement"); } }
        internal static string IRVMeasurementDefaultUniqueName { get { return Get("IRVMeasurementDefaultUniqueName", "IRVMeasurement"); } }
        internal static string InterRunnableVariablePrefix { get { return Get("InterRunnableVariablePrefix", "IRV"); } }
        internal static string MemorySectionPrefix { get { return Get("MemorySectionPrefix", "MemSec"); } }
        internal static string ModeSwitchedAckEventPrefix { get { return Get("ModeSwitchedAckEventPrefix", "MoSwAckE"); } }
        internal static string OperationArgumentMeasurementDefaultUniqueName { get { return Get("OperationArgumentMeasurementDefaultUniqueName", "OperationArgumentMeasurement"); } }
        internal static string PortCalibrationElementDefaultUniqueName { get { return Get("PortCalibrationElementDefaultUniqueName", "PortCalibrationElement"); } }
        internal static string RecordLayoutPrefix { get { return Get("RecordLayoutPrefix", "RecLay"); } }
        internal static string ResourceConsumptionPrefix { get { return Get("ResourceConsumptionPrefix", "ResCon"); } }
        internal static string SimpleCalibrationParameterPrefix { get { return Get("SimpleCalibrationParameterPrefix", "CalPrm"); } }
        internal static string SwAddrMethodPrefix { get { return Get("SwAddrMethodPrefix", "SwAddrM"); } }
        internal static string UnitPrefix { get { return Get("UnitPrefix", "Unit"); } }

        /// <summary>
        /// Icon properties follow the same pattern; since a read may construct a new Bitmap, a
        /// caller that needs an icon repeatedly should keep the returned object rather than read
        /// the property again.
        /// </summary>
        internal static Bitmap CalibrationComponentIcon { get { return Icon("CalibrationComponentIcon"); } }
        internal static Bitmap CalibrationInterfaceIcon { get { return Icon("CalibrationInterfaceIcon"); } }
        internal static Bitmap CalibrationReceiverInterfaceIcon { get { return Icon("CalibrationReceiverInterfaceIcon"); } }
        internal static Bitmap CalibrationScalarIcon { get { return Icon("CalibrationScalarIcon"); } }
        internal static Bitmap CalibrationSenderInterfaceIcon { get { return Icon("CalibrationSenderInterfaceIcon"); } }
        internal static Bitmap MeasurementIcon { get { return Icon("MeasurementIcon"); } }
        internal static Bitmap OperationArgumentIcon { get { return Icon("OperationArgumentIcon"); } }
        internal static Bitmap RecordLayoutIcon { get { return Icon("RecordLayoutIcon"); } }
    }
}

namespace torneTec.SystemDesk.Entities.Properties.ProjectsProperties {
    /// <summary>The ECU software composition prefix the Projects strings lack (see SoftwareSystemsResources).</summary>
    internal partial class ProjectsResources {
        /// <summary>
        /// Uses the same key and fallback text as
        /// SoftwareSystemsResources.EcuSoftwareCompositionPrefix, but reads from this class's
        /// ResourceManager, so the two return the same text only while both resource sets agree.
        /// </summary>
        internal static string EcuSoftwareCompositionPrefix {
            get { return ResourceManager.GetString("EcuSoftwareCompositionPrefix", resourceCulture) ?? "EcuSwCmp"; }
        }
    }
}
