namespace torneTec.SystemDesk.Entities.Properties.EntityContextInfo {
    internal partial class EntityContextInfo {
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypePart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_DataTypeStructElement_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingPart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_ScalingType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Datatype_Unit_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CodeDescriptor_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_CompilerDescription_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ImplementationEntity_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredExecutionTime_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredHeapUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MeasuredStackUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_MemoryUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_ObjectFileSection_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_PerInstanceMemorySize_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateHeapUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateOfExecutionTime_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_RoughEstimateStackUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_SimulatedExecutionTime_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseExecutionTime_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseHeapUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Implementation_WorstCaseStackUsage_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ApplicationError_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfacePart_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceType_SubModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_ContextID {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_ContextID", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_ElementTypeName {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_ElementTypeName", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_MainModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_MainModul", resourceCulture);
            }
        }
        
        internal static string torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_SubModul {
            get {
                return ResourceManager.GetString("torneTec_SystemDesk_Entities_SoftwareSystems_Interface_ClientServerInterfaceValue_SubModul", resourceCulture);
            }
        }
    }
}
