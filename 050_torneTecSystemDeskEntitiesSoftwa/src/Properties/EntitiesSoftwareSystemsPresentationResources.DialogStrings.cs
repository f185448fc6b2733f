/*
 * Exposes dialog texts as static read-only properties, each returning the resource whose key
 * equals the property name. Every getter calls the class's ResourceManager with resourceCulture,
 * so all properties share one lookup path and one culture setting. Nothing is cached in this
 * class, and each read repeats the lookup. A caller that stores a returned string keeps the text
 * of the culture that was active when it read it. When resourceCulture is null, ResourceManager
 * uses the thread's current UI culture and falls back through parent cultures to the neutral
 * resources.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation.Properties {
    // The strings the dialogs look up that the generated half lacks (their texts are in the .resx beside it).
    internal partial class EntitiesSoftwareSystemsPresentationResources {
        
        /// <summary>
        /// The key is a string literal, not nameof, so renaming this property leaves the lookup on
        /// the old key; the literal and the .resx entry name must stay identical, character for
        /// character.
        /// </summary>
        internal static string ArrayCalibrationParameter {
            get {
                // GetString returns null, not an exception, when neither the selected culture nor
                // any fallback holds the key, and that null reaches the caller unchanged.
                return ResourceManager.GetString("ArrayCalibrationParameter", resourceCulture);
            }
        }
        
        internal static string AssemblyPortsRootNode {
            get {
                return ResourceManager.GetString("AssemblyPortsRootNode", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other ...DialogCaption keys (ConstantValue, DataElementSelect,
        /// ExclusiveAreaSelect, OperationSelect, PerInstanceMemory, TriggerEventsSelect), this
        /// differs from its neighbours only in the key it passes.
        /// </summary>
        internal static string CalprmElementsDialogCaption {
            get {
                return ResourceManager.GetString("CalprmElementsDialogCaption", resourceCulture);
            }
        }
        
        internal static string CalprmPerInstanceElementsRootNode {
            get {
                return ResourceManager.GetString("CalprmPerInstanceElementsRootNode", resourceCulture);
            }
        }
        
        internal static string CalprmSharedElementsRootNode {
            get {
                return ResourceManager.GetString("CalprmSharedElementsRootNode", resourceCulture);
            }
        }
        
        /// <summary>
        /// CaptionForModes breaks the ...DialogCaption naming pattern, but it is looked up the same
        /// way; a search for caption keys by suffix would miss it.
        /// </summary>
        internal static string CaptionForModes {
            get {
                return ResourceManager.GetString("CaptionForModes", resourceCulture);
            }
        }
        
        internal static string CategoryLabel {
            get {
                return ResourceManager.GetString("CategoryLabel", resourceCulture);
            }
        }
        
        internal static string ConstantValueDialogCaption {
            get {
                return ResourceManager.GetString("ConstantValueDialogCaption", resourceCulture);
            }
        }
        
        internal static string DataElementSelectDialogCaption {
            get {
                return ResourceManager.GetString("DataElementSelectDialogCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes back exactly as stored. Any placeholders it holds are filled only if a
        /// caller formats it; this getter never does.
        /// </summary>
        internal static string DataReceiveError {
            get {
                return ResourceManager.GetString("DataReceiveError", resourceCulture);
            }
        }
        
        internal static string DataTypeNotAvailable {
            get {
                return ResourceManager.GetString("DataTypeNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Remove/Select tool tip pairs (Datatype, DefaultBlock, InitValue, MirrorBlock,
        /// ReferencedInterface, RteEvent, Scaling) are separate keys. A translation that omits one
        /// half therefore falls back to the neutral text for that half only.
        /// </summary>
        internal static string DatatypeRemoveToolTip {
            get {
                return ResourceManager.GetString("DatatypeRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string DatatypeSelectToolTip {
            get {
                return ResourceManager.GetString("DatatypeSelectToolTip", resourceCulture);
            }
        }
        
        internal static string DefaultBlockRemoveToolTip {
            get {
                return ResourceManager.GetString("DefaultBlockRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string DefaultBlockSelectToolTip {
            get {
                return ResourceManager.GetString("DefaultBlockSelectToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore belongs to the key, as in InitValue_NoDataTypeDefined, so property name
        /// and key both keep it.
        /// </summary>
        internal static string EcuPartDialog_TypeTitle {
            get {
                return ResourceManager.GetString("EcuPartDialog_TypeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ...NoChildNodesToolTip keys (ExclusiveArea, Irv, Operations, PerInstCalPrm,
        /// PortElement, SharedCalPrm, Trigger) are independent entries. Changing one text leaves
        /// the others untouched.
        /// </summary>
        internal static string ExclusiveAreaNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("ExclusiveAreaNoChildNodesToolTip", resourceCulture);
            }
        }
        
        internal static string ExclusiveAreaNodeLabel {
            get {
                return ResourceManager.GetString("ExclusiveAreaNodeLabel", resourceCulture);
            }
        }
        
        internal static string ExclusiveAreaSelectDialogCaption {
            get {
                return ResourceManager.GetString("ExclusiveAreaSelectDialogCaption", resourceCulture);
            }
        }
        
        internal static string InitValueRemoveToolTip {
            get {
                return ResourceManager.GetString("InitValueRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string InitValueSelectToolTip {
            get {
                return ResourceManager.GetString("InitValueSelectToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every property here, a missing entry yields null. Code that concatenates or
        /// measures the result should expect that.
        /// </summary>
        internal static string InitValue_NoDataTypeDefined {
            get {
                return ResourceManager.GetString("InitValue_NoDataTypeDefined", resourceCulture);
            }
        }
        
        internal static string InvokedConcurrentlyCheckBoxLabel {
            get {
                return ResourceManager.GetString("InvokedConcurrentlyCheckBoxLabel", resourceCulture);
            }
        }
        
        internal static string IrvNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("IrvNoChildNodesToolTip", resourceCulture);
            }
        }
        
        internal static string IrvNodeLabel {
            get {
                return ResourceManager.GetString("IrvNodeLabel", resourceCulture);
            }
        }
        
        internal static string MirrorBlockRemoveToolTip {
            get {
                return ResourceManager.GetString("MirrorBlockRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string MirrorBlockSelectToolTip {
            get {
                return ResourceManager.GetString("MirrorBlockSelectToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// NewDataElement and NewEventMessage are plain lookups; nothing here numbers or otherwise
        /// alters the returned text.
        /// </summary>
        internal static string NewDataElement {
            get {
                return ResourceManager.GetString("NewDataElement", resourceCulture);
            }
        }
        
        internal static string NewEventMessage {
            get {
                return ResourceManager.GetString("NewEventMessage", resourceCulture);
            }
        }
        
        internal static string OperationNodeLabel {
            get {
                return ResourceManager.GetString("OperationNodeLabel", resourceCulture);
            }
        }
        
        internal static string OperationSelectDialogCaption {
            get {
                return ResourceManager.GetString("OperationSelectDialogCaption", resourceCulture);
            }
        }
        
        internal static string OperationsNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("OperationsNoChildNodesToolTip", resourceCulture);
            }
        }
        
        internal static string PerInstCalPrmNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("PerInstCalPrmNoChildNodesToolTip", resourceCulture);
            }
        }
        
        internal static string PerInstanceMemoryDialogCaption {
            get {
                return ResourceManager.GetString("PerInstanceMemoryDialogCaption", resourceCulture);
            }
        }
        
        internal static string PerInstanceMemoryRootNode {
            get {
                return ResourceManager.GetString("PerInstanceMemoryRootNode", resourceCulture);
            }
        }
        
        internal static string PortCalibrationElementsNodeLabel {
            get {
                return ResourceManager.GetString("PortCalibrationElementsNodeLabel", resourceCulture);
            }
        }
        
        internal static string PortElementNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("PortElementNoChildNodesToolTip", resourceCulture);
            }
        }
        
        internal static string PortElementsNodeLabel {
            get {
                return ResourceManager.GetString("PortElementsNodeLabel", resourceCulture);
            }
        }
        
        internal static string ReferencedInterfaceRemoveToolTip {
            get {
                return ResourceManager.GetString("ReferencedInterfaceRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string ReferencedInterfaceSelectToolTip {
            get {
                return ResourceManager.GetString("ReferencedInterfaceSelectToolTip", resourceCulture);
            }
        }
        
        internal static string RteEventLabel {
            get {
                return ResourceManager.GetString("RteEventLabel", resourceCulture);
            }
        }
        
        internal static string RteEventRemoveToolTip {
            get {
                return ResourceManager.GetString("RteEventRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string RteEventSelectToolTip {
            get {
                return ResourceManager.GetString("RteEventSelectToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// Counterpart of ArrayCalibrationParameter: a separate key that is looked up
        /// independently, so the two texts can differ per culture.
        /// </summary>
        internal static string ScalarCalibrationParameter {
            get {
                return ResourceManager.GetString("ScalarCalibrationParameter", resourceCulture);
            }
        }
        
        internal static string ScalingNotAvailable {
            get {
                return ResourceManager.GetString("ScalingNotAvailable", resourceCulture);
            }
        }
        
        internal static string ScalingRemoveToolTip {
            get {
                return ResourceManager.GetString("ScalingRemoveToolTip", resourceCulture);
            }
        }
        
        internal static string ScalingSelectToolTip {
            get {
                return ResourceManager.GetString("ScalingSelectToolTip", resourceCulture);
            }
        }
        
        internal static string SharedCalPrmNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("SharedCalPrmNoChildNodesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// CategoryLabel, SymbolLabel and TimeoutLabel follow the same pattern; the property value
        /// is the translated text only, and no layout or formatting is applied.
        /// </summary>
        internal static string SymbolLabel {
            get {
                return ResourceManager.GetString("SymbolLabel", resourceCulture);
            }
        }
        
        internal static string TimeoutLabel {
            get {
                return ResourceManager.GetString("TimeoutLabel", resourceCulture);
            }
        }
        
        internal static string TriggerEventsSelectDialogCaption {
            get {
                return ResourceManager.GetString("TriggerEventsSelectDialogCaption", resourceCulture);
            }
        }
        
        internal static string TriggerNoChildNodesToolTip {
            get {
                return ResourceManager.GetString("TriggerNoChildNodesToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        /// WeakMax and WeakMin only supply text. No bound or comparison is computed in this class.
        /// </summary>
        internal static string WeakMax {
            get {
                return ResourceManager.GetString("WeakMax", resourceCulture);
            }
        }
        
        internal static string WeakMin {
            get {
                return ResourceManager.GetString("WeakMin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the message is provided here. No denominator value is checked in this class.
        /// </summary>
        internal static string WrongValueOnRationalScalingDenominator {
            get {
                return ResourceManager.GetString("WrongValueOnRationalScalingDenominator", resourceCulture);
            }
        }
    }
}
