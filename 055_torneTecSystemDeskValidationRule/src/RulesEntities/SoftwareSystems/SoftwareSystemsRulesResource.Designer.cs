namespace torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems {
    using System;
    
    
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SoftwareSystemsRulesResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SoftwareSystemsRulesResource() {
        }
        
        /// <summary>
        ///   Gibt die zwischengespeicherte, für diese Klasse verwendete ResourceManager-Instanz zurück.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems.SoftwareSystemsRulesResource" +
                                                                                                                  "", typeof(SoftwareSystemsRulesResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle Ressourcenzuweisungen,
        ///   die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Execution timing is not determined for Runnable [{0}]. (Ausführungszeitpunkt ist für den Runnable [{0}] nicht bestimmt.) ähnelt.
        /// </summary>
        internal static string RuleDescriptionAtomicSwcInternalBehaviourImplementationSelection {
            get {
                return ResourceManager.GetString("RuleDescriptionAtomicSwcInternalBehaviourImplementationSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die PortInterface&apos;s name in AUTOSAR port is not unique (Name der Port-Schnittstelle im AUTOSAR-Port ist nicht eindeutig) ähnelt.
        /// </summary>
        internal static string RuleDescriptionAutosarPortInterfaceName {
            get {
                return ResourceManager.GetString("RuleDescriptionAutosarPortInterfaceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check validity of connection between ports ähnelt.
        /// </summary>
        internal static string RuleDescriptionCheckCompositionTypeConnectionsValidity {
            get {
                return ResourceManager.GetString("RuleDescriptionCheckCompositionTypeConnectionsValidity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Application error in interface not defined (Anwendungsfehler in der Schnittstelle ist nicht bestimmt) ähnelt.
        /// </summary>
        internal static string RuleDescriptionClientServerInterfaceOperationApplicationError {
            get {
                return ResourceManager.GetString("RuleDescriptionClientServerInterfaceOperationApplicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data element&apos;s init value structure fits to Datatype ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataElementValueInitValueStructureFitsToDataType {
            get {
                return ResourceManager.GetString("RuleDescriptionDataElementValueInitValueStructureFitsToDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data element value not useful (Datenelementwert ist nicht nutzbar) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataElementValueUsesInitValueOfSenderOrReveiver {
            get {
                return ResourceManager.GetString("RuleDescriptionDataElementValueUsesInitValueOfSenderOrReveiver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die DataReceivedEvent&apos;s interface element name does not match to the interface ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataReceivedEventAssociatedInterfaceElement {
            get {
                return ResourceManager.GetString("RuleDescriptionDataReceivedEventAssociatedInterfaceElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Minimum or maximum are not equal to base type limits (Unter- oder Obergrenze stimmen nicht mit den  Grenzwerten des Ausgangsdatentyps überein) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataTypeMinMaxBaseTypeLimits {
            get {
                return ResourceManager.GetString("RuleDescriptionDataTypeMinMaxBaseTypeLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Base type is not an Integer type (Ausgangsdatentyp ist kein Integer-Datentyp) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataTypeMinMaxIntegerBaseType {
            get {
                return ResourceManager.GetString("RuleDescriptionDataTypeMinMaxIntegerBaseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Only Integer, Multiline Text, numerical String and Enumeration Types may have limits (Nur Integer, mehrzeiliger Text, numerischeZeichenfolgen und Enumerationstypen können Grenzwerte haben) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataTypeMinMaxLimits {
            get {
                return ResourceManager.GetString("RuleDescriptionDataTypeMinMaxLimits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datatype is not properly defined (Datentyp ist nicht richtig definiert) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataTypeMustBeProperlyDefined {
            get {
                return ResourceManager.GetString("RuleDescriptionDataTypeMustBeProperlyDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Structure must not be nested (Strukture dürfen nicht verschachtelt werden) ähnelt.
        /// </summary>
        internal static string RuleDescriptionDataTypeStructureNotNested {
            get {
                return ResourceManager.GetString("RuleDescriptionDataTypeStructureNotNested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Event message queue length is zero ähnelt.
        /// </summary>
        internal static string RuleDescriptionEventMessageQueueLength {
            get {
                return ResourceManager.GetString("RuleDescriptionEventMessageQueueLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die RTE event mapping to OS event in extended task must be unique. ähnelt.
        /// </summary>
        internal static string RuleDescriptionExtendedTaskMapRteEventToOsEvent {
            get {
                return ResourceManager.GetString("RuleDescriptionExtendedTaskMapRteEventToOsEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Source code descriptors must be instances of the CompleteFile or RelativeFilePath class or a derived class ähnelt.
        /// </summary>
        internal static string RuleDescriptionImplementationCodeDescriptor {
            get {
                return ResourceManager.GetString("RuleDescriptionImplementationCodeDescriptor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Implicit inter-runnable variables are not readable or writable ähnelt.
        /// </summary>
        internal static string RuleDescriptionImplicitInterRunnableVariables {
            get {
                return ResourceManager.GetString("RuleDescriptionImplicitInterRunnableVariables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Some ports contain interfaces marked as service interfaces (Einige Ports enthalten als Service Interface markierte Schnittstellen) ähnelt.
        /// </summary>
        internal static string RuleDescriptionInterfaceTypeIsServiceFlag {
            get {
                return ResourceManager.GetString("RuleDescriptionInterfaceTypeIsServiceFlag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Interface elements must not be referenced by events not belonging to the same AtomicSWC ähnelt.
        /// </summary>
        internal static string RuleDescriptionInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC {
            get {
                return ResourceManager.GetString("RuleDescriptionInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Directions available for events belonging to internal behaviors are wrong ähnelt.
        /// </summary>
        internal static string RuleDescriptionInternalBehaviourEventsDirection {
            get {
                return ResourceManager.GetString("RuleDescriptionInternalBehaviourEventsDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Access type for operation is not defined ähnelt.
        /// </summary>
        internal static string RuleDescriptionInternalBehaviourRunnableOperationAccessType {
            get {
                return ResourceManager.GetString("RuleDescriptionInternalBehaviourRunnableOperationAccessType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inter-runnable variable&apos;s init value structure fits to Datatype ähnelt.
        /// </summary>
        internal static string RuleDescriptionInterRunnableVariableInitValueStructureFitsToDataType {
            get {
                return ResourceManager.GetString("RuleDescriptionInterRunnableVariableInitValueStructureFitsToDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inter-runnable variables data types not array or structure ähnelt.
        /// </summary>
        internal static string RuleDescriptionInterRunnableVariablesComplexDataTypes {
            get {
                return ResourceManager.GetString("RuleDescriptionInterRunnableVariablesComplexDataTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inter-runnable variable values not used in SWCs with internal behaviors ähnelt.
        /// </summary>
        internal static string RuleDescriptionInterRunnableVariablesInitValues {
            get {
                return ResourceManager.GetString("RuleDescriptionInterRunnableVariablesInitValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exactly one runnable must be assigned to each mode switch event ähnelt.
        /// </summary>
        internal static string RuleDescriptionModeSwitchEventSingleCat1Runnable {
            get {
                return ResourceManager.GetString("RuleDescriptionModeSwitchEventSingleCat1Runnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Two ports must not be compatible (Zwei Ports dürfen nicht kompatibel sein) ähnelt.
        /// </summary>
        internal static string RuleDescriptionPortInterfacesMustNotBeCompatible {
            get {
                return ResourceManager.GetString("RuleDescriptionPortInterfacesMustNotBeCompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ports contain same number of interfaces with uniformly set service flags (Ports enthalten die gleiche Anzahl von Schnittstellen mit einheitlich gesetzten Servicemarkierungen) ähnelt.
        /// </summary>
        internal static string RuleDescriptionPortInterfacesWithUniformIsServiceFlags {
            get {
                return ResourceManager.GetString("RuleDescriptionPortInterfacesWithUniformIsServiceFlags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Access type is not defined ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnableDataAccessDirection {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnableDataAccessDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation invocations available for server call points are wrong ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnableOperationInterfaceMode {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnableOperationInterfaceMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Operation invoked event must not reference multiple operations ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnableOperationInvokeEventSingular {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnableOperationInvokeEventSingular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Exclusive areas and runnables must belong to the same behaviour description ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnablesAndExlucsiveAreasInSameInternalBehaviour {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnablesAndExlucsiveAreasInSameInternalBehaviour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data access stated by Runnables must refer to interface elements belonging to its containing AtomicSWCs ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnablesAndInterfaceElementsInSameAtomicSWC {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnablesAndInterfaceElementsInSameAtomicSWC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Runnable wait-points must trigger at least one runnable ähnelt.
        /// </summary>
        internal static string RuleDescriptionRunnableWaitPointsDoNotTriggerAnyRunnable {
            get {
                return ResourceManager.GetString("RuleDescriptionRunnableWaitPointsDoNotTriggerAnyRunnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Send or receive operations can be performed on data element&apos;s value and do
        ///not fit to the the assigned data element ähnelt.
        /// </summary>
        internal static string RuleDescriptionSenderReceiverDataElementValues {
            get {
                return ResourceManager.GetString("RuleDescriptionSenderReceiverDataElementValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Software-system types have invalid part values ähnelt.
        /// </summary>
        internal static string RuleDescriptionSoftwareSystemTypePartValueCorrect {
            get {
                return ResourceManager.GetString("RuleDescriptionSoftwareSystemTypePartValueCorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Task Stack consumption is not defined or invalid ähnelt.
        /// </summary>
        internal static string RuleDescriptionStackResourceConsumption {
            get {
                return ResourceManager.GetString("RuleDescriptionStackResourceConsumption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Array width value does not match the number of array elements ähnelt.
        /// </summary>
        internal static string RuleErrorArrayWidthMismatch {
            get {
                return ResourceManager.GetString("RuleErrorArrayWidthMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Array width value must not be zero (0) ähnelt.
        /// </summary>
        internal static string RuleErrorArrayWidthZero {
            get {
                return ResourceManager.GetString("RuleErrorArrayWidthZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Base type is not a structure data type ähnelt.
        /// </summary>
        internal static string RuleErrorBaseTypeNotStructure {
            get {
                return ResourceManager.GetString("RuleErrorBaseTypeNotStructure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die At least one of the refering ports is undefined (Mindestens einer unter Berufung auf Ports ist nicht definiert) ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityOnlyOnePortIsNotNull {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityOnlyOnePortIsNotNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Refering ports do not belong to the checked component ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortHasWrongParent {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortHasWrongParent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ports are not compatible due to the incompatability of used selectors ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortsAreCompatibleWithAdditionalSelector {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortsAreCompatibleWithAdditionalSelector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service interfaces used by ports (Serviceschnittstellen, die von Ports benutzt werden) ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortsContainIsServiceInterfaces {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortsContainIsServiceInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ports contain no interfaces (Ports enthalten keine Schnittstellen) ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortsContainNoInterfaces {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortsContainNoInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ports don&apos;t contain same number of interfaces ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortsHaveDifferentNumbersOfInterfaces {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortsHaveDifferentNumbersOfInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ports contain incompatible interfaces ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityPortsHaveIncompatibleInterfaces {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityPortsHaveIncompatibleInterfaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Compatibility between ports can not be checked due to an unexpected problem ähnelt.
        /// </summary>
        internal static string RuleErrorConnectionsValidityUndefined {
            get {
                return ResourceManager.GetString("RuleErrorConnectionsValidityUndefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data type that is implemented using int_least will not include lower or upper limits that have  the same size as the unsingned or sigend integer of the current processor architecture ähnelt.
        /// </summary>
        internal static string RuleErrorDataIntLeastLimitsNotDefined {
            get {
                return ResourceManager.GetString("RuleErrorDataIntLeastLimitsNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data types that are in use by invalid HTC may not specify implementation type int_least ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeIntLeastNotAllowed {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeIntLeastNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Array does not contain default value for each element ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeInvalidArray {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeInvalidArray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Number of value elements does not match the number of structure elements ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeInvalidStructElementsCount {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeInvalidStructElementsCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Structure contains default for scalar ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeInvalidStructureAndScalar {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeInvalidStructureAndScalar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Min or max are not numbers ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeMinMaxValueNotANumber {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeMinMaxValueNotANumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Datatype is not properly defined ähnelt.
        /// </summary>
        internal static string RuleErrorDataTypeMustBeProperlyDefined {
            get {
                return ResourceManager.GetString("RuleErrorDataTypeMustBeProperlyDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Server call return event must be a synchronous timing event ähnelt.
        /// </summary>
        internal static string RuleErrorEventsDirectionAsynchronousServerCallReturnEvent {
            get {
                return ResourceManager.GetString("RuleErrorEventsDirectionAsynchronousServerCallReturnEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data received event must be an external trigger event ähnelt.
        /// </summary>
        internal static string RuleErrorEventsDirectionDataReceivedEvent {
            get {
                return ResourceManager.GetString("RuleErrorEventsDirectionDataReceivedEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data receive error event must be an external trigger event ähnelt.
        /// </summary>
        internal static string RuleErrorEventsDirectionDataReceiveErrorEvent {
            get {
                return ResourceManager.GetString("RuleErrorEventsDirectionDataReceiveErrorEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data send completed event must be an internal trigger event ähnelt.
        /// </summary>
        internal static string RuleErrorEventsDirectionDataSendCompletedEvent {
            get {
                return ResourceManager.GetString("RuleErrorEventsDirectionDataSendCompletedEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mode switch event must be an external trigger event ähnelt.
        /// </summary>
        internal static string RuleErrorEventsDirectionModeSwitchEvent {
            get {
                return ResourceManager.GetString("RuleErrorEventsDirectionModeSwitchEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Init value is not properly defined ähnelt.
        /// </summary>
        internal static string RuleErrorInitValueMustBeProperlyDefined {
            get {
                return ResourceManager.GetString("RuleErrorInitValueMustBeProperlyDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The lower limit is greater or equal to the upper limits of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorLowerLimitExceededBaseType {
            get {
                return ResourceManager.GetString("RuleErrorLowerLimitExceededBaseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The lower limit is greater than the lower limit of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorLowerLimitExceededClosedInterval {
            get {
                return ResourceManager.GetString("RuleErrorLowerLimitExceededClosedInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The lower limit is greater or equal to the upper limit of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorLowerLimitExceededOpenInterval {
            get {
                return ResourceManager.GetString("RuleErrorLowerLimitExceededOpenInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Structure must contain at least on element ähnelt.
        /// </summary>
        internal static string RuleErrorNoDataTypeElements {
            get {
                return ResourceManager.GetString("RuleErrorNoDataTypeElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Number of values does not match the number of array elements ähnelt.
        /// </summary>
        internal static string RuleErrorNumberOfElementsMismatch {
            get {
                return ResourceManager.GetString("RuleErrorNumberOfElementsMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Port indices must be unique per port group ähnelt.
        /// </summary>
        internal static string RuleErrorPortInterfacesMustNotBeCompatible {
            get {
                return ResourceManager.GetString("RuleErrorPortInterfacesMustNotBeCompatible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The upper limit is greater or equal to the upper limit of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorUpperLimitExceededBaseType {
            get {
                return ResourceManager.GetString("RuleErrorUpperLimitExceededBaseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The upper limit is greater than the upper limits of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorUpperLimitExceededClosedInterval {
            get {
                return ResourceManager.GetString("RuleErrorUpperLimitExceededClosedInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die The upper limit is greater than the upper limit of the base type ähnelt.
        /// </summary>
        internal static string RuleErrorUpperLimitExceededOpenInterval {
            get {
                return ResourceManager.GetString("RuleErrorUpperLimitExceededOpenInterval", resourceCulture);
            }
        }
            /// <summary>
        ///   Looks up a localized string similar to Element Name Unknown.
        /// </summary>
        internal static string ElementNameUnknown {
            get {
                return ResourceManager.GetString("ElementNameUnknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port Api Option Primitive Short Name.
        /// </summary>
        internal static string PortApiOptionPrimitiveShortName {
            get {
                return ResourceManager.GetString("PortApiOptionPrimitiveShortName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calibration Array Unsupported Category.
        /// </summary>
        internal static string RuleDescriptionCalibrationArrayUnsupportedCategory {
            get {
                return ResourceManager.GetString("RuleDescriptionCalibrationArrayUnsupportedCategory", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Calibration Element Value Init Value Of Connected Ports.
        /// </summary>
        internal static string RuleDescriptionCalibrationElementValueInitValueOfConnectedPorts {
            get {
                return ResourceManager.GetString("RuleDescriptionCalibrationElementValueInitValueOfConnectedPorts", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Client Server Interface Operation Application Error Suffix.
        /// </summary>
        internal static string RuleDescriptionClientServerInterfaceOperationApplicationErrorSuffix {
            get {
                return ResourceManager.GetString("RuleDescriptionClientServerInterfaceOperationApplicationErrorSuffix", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Element Value Init Value Of Connected Ports.
        /// </summary>
        internal static string RuleDescriptionDataElementValueInitValueOfConnectedPorts {
            get {
                return ResourceManager.GetString("RuleDescriptionDataElementValueInitValueOfConnectedPorts", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Floating Point Init Value Integer Base Type.
        /// </summary>
        internal static string RuleDescriptionFloatingPointInitValueIntegerBaseType {
            get {
                return ResourceManager.GetString("RuleDescriptionFloatingPointInitValueIntegerBaseType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Init Value Structure Fits To Data Type.
        /// </summary>
        internal static string RuleDescriptionInitValueStructureFitsToDataType {
            get {
                return ResourceManager.GetString("RuleDescriptionInitValueStructureFitsToDataType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid Value Fits Init Value.
        /// </summary>
        internal static string RuleDescriptionInvalidValueFitsInitValue {
            get {
                return ResourceManager.GetString("RuleDescriptionInvalidValueFitsInitValue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Linear Scaling Inversion Consistency.
        /// </summary>
        internal static string RuleDescriptionLinearScalingInversionConsistency {
            get {
                return ResourceManager.GetString("RuleDescriptionLinearScalingInversionConsistency", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nv MService Need Block Length.
        /// </summary>
        internal static string RuleDescriptionNvMServiceNeedBlockLength {
            get {
                return ResourceManager.GetString("RuleDescriptionNvMServiceNeedBlockLength", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port Argument And Simple Type.
        /// </summary>
        internal static string RuleDescriptionPortArgumentAndSimpleType {
            get {
                return ResourceManager.GetString("RuleDescriptionPortArgumentAndSimpleType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port Arguments.
        /// </summary>
        internal static string RuleDescriptionPortArguments {
            get {
                return ResourceManager.GetString("RuleDescriptionPortArguments", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Scaling Conversion Table.
        /// </summary>
        internal static string RuleDescriptionScalingConversionTable {
            get {
                return ResourceManager.GetString("RuleDescriptionScalingConversionTable", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Symbolic Scaling.
        /// </summary>
        internal static string RuleDescriptionSymbolicScaling {
            get {
                return ResourceManager.GetString("RuleDescriptionSymbolicScaling", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation Rule Base Data Element Has Base Type Name.
        /// </summary>
        internal static string RuleDescriptionValidationRuleBaseDataElementHasBaseTypeName {
            get {
                return ResourceManager.GetString("RuleDescriptionValidationRuleBaseDataElementHasBaseTypeName", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Validation Rule Rte Event Without Interface Reference.
        /// </summary>
        internal static string RuleDescriptionValidationRuleRteEventWithoutInterfaceReference {
            get {
                return ResourceManager.GetString("RuleDescriptionValidationRuleRteEventWithoutInterfaceReference", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Variable Consistency Check.
        /// </summary>
        internal static string RuleDescriptionVariableConsistencyCheck {
            get {
                return ResourceManager.GetString("RuleDescriptionVariableConsistencyCheck", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Array Width Zero.
        /// </summary>
        internal static string ValidationRuleArrayWidthZero {
            get {
                return ResourceManager.GetString("ValidationRuleArrayWidthZero", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Data Type Invalid Value Fits Base Type.
        /// </summary>
        internal static string ValidationRuleDataTypeInvalidValueFitsBaseType {
            get {
                return ResourceManager.GetString("ValidationRuleDataTypeInvalidValueFitsBaseType", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Display Format.
        /// </summary>
        internal static string ValidationRuleDisplayFormat {
            get {
                return ResourceManager.GetString("ValidationRuleDisplayFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Port Api Option Simple Constant.
        /// </summary>
        internal static string ValidationRulePortApiOptionSimpleConstant {
            get {
                return ResourceManager.GetString("ValidationRulePortApiOptionSimpleConstant", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unique Sw Addr Method Per Ecu.
        /// </summary>
        internal static string ValidationRuleUniqueSwAddrMethodPerEcu {
            get {
                return ResourceManager.GetString("ValidationRuleUniqueSwAddrMethodPerEcu", resourceCulture);
            }
        }
    }
}
