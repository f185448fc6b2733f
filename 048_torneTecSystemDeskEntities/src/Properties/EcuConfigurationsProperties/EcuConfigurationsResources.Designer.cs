namespace torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EcuConfigurationsResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EcuConfigurationsResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties.EcuC" +
                            "onfigurationsResources", typeof(EcuConfigurationsResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string CannotGetSelectedInternalBehavioursMessage {
            get {
                return ResourceManager.GetString("CannotGetSelectedInternalBehavioursMessage", resourceCulture);
            }
        }

        internal static string CheckAddSubContainerRecursiveMessage {
            get {
                return ResourceManager.GetString("CheckAddSubContainerRecursiveMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ComConfgurationDefault {
            get {
                object obj = ResourceManager.GetObject("ComConfgurationDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ComIPDUDefault {
            get {
                object obj = ResourceManager.GetObject("ComIPDUDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ComIPDUGroupDefault {
            get {
                object obj = ResourceManager.GetObject("ComIPDUGroupDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ComIPduSizeInvalidErrorMessage {
            get {
                return ResourceManager.GetString("ComIPduSizeInvalidErrorMessage", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ComNetworkSignalDefault {
            get {
                object obj = ResourceManager.GetObject("ComNetworkSignalDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ComNetworkSignalExceedsIPduErrorMessage {
            get {
                return ResourceManager.GetString("ComNetworkSignalExceedsIPduErrorMessage", resourceCulture);
            }
        }

      	internal static System.Drawing.Bitmap ComSignalDefault {
            get {
                object obj = ResourceManager.GetObject("ComSignalDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string DuplicateDataMappingErrorMessage {
            get {
                return ResourceManager.GetString("DuplicateDataMappingErrorMessage", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ECUConfigContainerDefault {
            get {
                object obj = ResourceManager.GetObject("ECUConfigContainerDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap EcuConfigurationDefault {
            get {
                object obj = ResourceManager.GetObject("EcuConfigurationDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string InvalidDataMappingToAddErrorMessage {
            get {
                return ResourceManager.GetString("InvalidDataMappingToAddErrorMessage", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap ModuleConfigurationDefault {
            get {
                object obj = ResourceManager.GetObject("ModuleConfigurationDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string ObjectReferenceToAddNotAliveMessage {
            get {
                return ResourceManager.GetString("ObjectReferenceToAddNotAliveMessage", resourceCulture);
            }
        }

        internal static string ObjectToAddNotDataSRMappingMessage {
            get {
                return ResourceManager.GetString("ObjectToAddNotDataSRMappingMessage", resourceCulture);
            }
        }

        internal static string ObjectToAddNotObjectReferenceMessage {
            get {
                return ResourceManager.GetString("ObjectToAddNotObjectReferenceMessage", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OSAlarmDefault {
            get {
                object obj = ResourceManager.GetObject("OSAlarmDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSAlarmPrefix {
            get {
                return ResourceManager.GetString("OSAlarmPrefix", resourceCulture);
            }
        }

        internal static string OSApplicationModePrefix {
            get {
                return ResourceManager.GetString("OSApplicationModePrefix", resourceCulture);
            }
        }

        internal static string OSApplicationPrefix {
            get {
                return ResourceManager.GetString("OSApplicationPrefix", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OSConfigurationDefault {
            get {
                object obj = ResourceManager.GetObject("OSConfigurationDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap OSCounterDefault {
            get {
                object obj = ResourceManager.GetObject("OSCounterDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSCounterPrefix {
            get {
                return ResourceManager.GetString("OSCounterPrefix", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap OSEventDefault {
            get {
                object obj = ResourceManager.GetObject("OSEventDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSEventPrefix {
            get {
                return ResourceManager.GetString("OSEventPrefix", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OSMessageDefault {
            get {
                object obj = ResourceManager.GetObject("OSMessageDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSMessagePrefix {
            get {
                return ResourceManager.GetString("OSMessagePrefix", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OSResourceDefault {
            get {
                object obj = ResourceManager.GetObject("OSResourceDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSResourcePrefix {
            get {
                return ResourceManager.GetString("OSResourcePrefix", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap OSTaskDefault {
            get {
                object obj = ResourceManager.GetObject("OSTaskDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string OSTaskPrefix {
            get {
                return ResourceManager.GetString("OSTaskPrefix", resourceCulture);
            }
        }

        internal static string ReferencedObjectIsNotRunnableMessage {
            get {
                return ResourceManager.GetString("ReferencedObjectIsNotRunnableMessage", resourceCulture);
            }
        }
         
        internal static System.Drawing.Bitmap RteConfigurationDefault {
            get {
                object obj = ResourceManager.GetObject("RteConfigurationDefault", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static string RunnableMappedToAnotherTaskMessage {
            get {
                return ResourceManager.GetString("RunnableMappedToAnotherTaskMessage", resourceCulture);
            }
        }
        
        internal static string RunnableNotInSelectedInternalBehaviourMessage {
            get {
                return ResourceManager.GetString("RunnableNotInSelectedInternalBehaviourMessage", resourceCulture);
            }
        }

		internal static string StringCIdentifierAllowedCharactersErrorProviderString {
            get {
                return ResourceManager.GetString("StringCIdentifierAllowedCharactersErrorProviderString", resourceCulture);
            }
        }

        internal static string StringCIdentifierFirstCharacterErrorProviderString {
            get {
                return ResourceManager.GetString("StringCIdentifierFirstCharacterErrorProviderString", resourceCulture);
            }
        }

        internal static string StringCIdentifierMaximumLenghtErrorProviderString {
            get {
                return ResourceManager.GetString("StringCIdentifierMaximumLenghtErrorProviderString", resourceCulture);
            }
        }

        internal static string StringContainsSpacesOnlyErrorProviderString {
            get {
                return ResourceManager.GetString("StringContainsSpacesOnlyErrorProviderString", resourceCulture);
            }
        }

        internal static string StringContainsSpecialCharactersErrorProviderString {
            get {
                return ResourceManager.GetString("StringContainsSpecialCharactersErrorProviderString", resourceCulture);
            }
        }

        internal static string StringEmptyErrorProviderString {
            get {
                return ResourceManager.GetString("StringEmptyErrorProviderString", resourceCulture);
            }
        }

        internal static string StringStartsOrEndsWithWhiteSpace {
            get {
                return ResourceManager.GetString("StringStartsOrEndsWithWhiteSpace", resourceCulture);
            }
        }
    }
}
