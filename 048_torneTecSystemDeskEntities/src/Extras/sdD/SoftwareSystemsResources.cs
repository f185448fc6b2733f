// Resource entries the entity classes read that the generated designer lacks. Strings fall back
// to the text given here when the .resx holds no entry; images are blank placeholders.
namespace torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties {
    internal partial class SoftwareSystemsResources {
        /// <summary>
        ///   Looks up a localized string similar to CalEl.
        /// </summary>
        internal static string CalibrationElementPrefix {
            get {
                return ResourceManager.GetString("CalibrationElementPrefix", resourceCulture) ?? "CalEl";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IBCAD.
        /// </summary>
        internal static string IBCalibrationAccessDetailPrefix {
            get {
                return ResourceManager.GetString("IBCalibrationAccessDetailPrefix", resourceCulture) ?? "IBCAD";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to IRV.
        /// </summary>
        internal static string InterRunnableVariablePrefix {
            get {
                return ResourceManager.GetString("InterRunnableVariablePrefix", resourceCulture) ?? "IRV";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MemSec.
        /// </summary>
        internal static string MemorySectionPrefix {
            get {
                return ResourceManager.GetString("MemorySectionPrefix", resourceCulture) ?? "MemSec";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MSAE.
        /// </summary>
        internal static string ModeSwitchedAckEventPrefix {
            get {
                return ResourceManager.GetString("ModeSwitchedAckEventPrefix", resourceCulture) ?? "MSAE";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RecLay.
        /// </summary>
        internal static string RecordLayoutPrefix {
            get {
                return ResourceManager.GetString("RecordLayoutPrefix", resourceCulture) ?? "RecLay";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ResCons.
        /// </summary>
        internal static string ResourceConsumptionPrefix {
            get {
                return ResourceManager.GetString("ResourceConsumptionPrefix", resourceCulture) ?? "ResCons";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SCP.
        /// </summary>
        internal static string SimpleCalibrationParameterPrefix {
            get {
                return ResourceManager.GetString("SimpleCalibrationParameterPrefix", resourceCulture) ?? "SCP";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SwAM.
        /// </summary>
        internal static string SwAddrMethodPrefix {
            get {
                return ResourceManager.GetString("SwAddrMethodPrefix", resourceCulture) ?? "SwAM";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName)_$(PortName)_$(DataElementName).
        /// </summary>
        internal static string DataElementMeasurementDefaultUniqueName {
            get {
                return ResourceManager.GetString("DataElementMeasurementDefaultUniqueName", resourceCulture) ?? "$(SwcName)_$(PortName)_$(DataElementName)";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName)_$(PortName)_$(OperationName)_$(ArgumentName).
        /// </summary>
        internal static string OperationArgumentMeasurementDefaultUniqueName {
            get {
                return ResourceManager.GetString("OperationArgumentMeasurementDefaultUniqueName", resourceCulture) ?? "$(SwcName)_$(PortName)_$(OperationName)_$(ArgumentName)";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName)_$(IrvName).
        /// </summary>
        internal static string IRVMeasurementDefaultUniqueName {
            get {
                return ResourceManager.GetString("IRVMeasurementDefaultUniqueName", resourceCulture) ?? "$(SwcName)_$(IrvName)";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName)_$(CalprmName).
        /// </summary>
        internal static string IBCalibrationElementDefaultUniqueName {
            get {
                return ResourceManager.GetString("IBCalibrationElementDefaultUniqueName", resourceCulture) ?? "$(SwcName)_$(CalprmName)";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName)_$(PortName)_$(CalprmName).
        /// </summary>
        internal static string PortCalibrationElementDefaultUniqueName {
            get {
                return ResourceManager.GetString("PortCalibrationElementDefaultUniqueName", resourceCulture) ?? "$(SwcName)_$(PortName)_$(CalprmName)";
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to $(SwcName).
        /// </summary>
        internal static string DefaultVariableGroup {
            get {
                return ResourceManager.GetString("DefaultVariableGroup", resourceCulture) ?? "$(SwcName)";
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap (blank placeholder when missing).
        /// </summary>
        internal static System.Drawing.Bitmap CalibrationScalarIcon {
            get {
                object obj = ResourceManager.GetObject("CalibrationScalarIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj)) ?? new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap (blank placeholder when missing).
        /// </summary>
        internal static System.Drawing.Bitmap MeasurementIcon {
            get {
                object obj = ResourceManager.GetObject("MeasurementIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj)) ?? new System.Drawing.Bitmap(16, 16);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap (blank placeholder when missing).
        /// </summary>
        internal static System.Drawing.Bitmap RecordLayoutIcon {
            get {
                object obj = ResourceManager.GetObject("RecordLayoutIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj)) ?? new System.Drawing.Bitmap(16, 16);
            }
        }

    }
}
