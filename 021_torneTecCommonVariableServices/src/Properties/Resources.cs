/*
 * Serves the variable services' texts through one shared ResourceManager that is created the first
 * time the class is used. Each property is a live lookup: every read asks the manager for the
 * entry named exactly like the property, using the current UI culture, so a culture change takes
 * effect on the next read. A name without a matching entry gives null rather than an exception.
 */
namespace torneTec.Common.VariableServices.Properties
{
    /// <summary>
    /// The texts of the variable services, from Resources.resx beside this file.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The base name must equal the embedded resources' manifest name. If it does not, every
        /// getter below throws MissingManifestResourceException instead of returning a text.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager { get; } =
            new global::System.Resources.ResourceManager("torneTec.Common.VariableServices.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// nameof ties the key to the property name, so renaming a property without renaming its
        /// resx entry makes the getter return null. Nothing is cached, so each read performs a new
        /// lookup.
        /// </summary>
        internal static string CheckVersionError => ResourceManager.GetString(nameof(CheckVersionError));
        internal static string FilterExpression_InvalidValue => ResourceManager.GetString(nameof(FilterExpression_InvalidValue));
        internal static string FilterExpression_MenuOrderIndex_Predefined => ResourceManager.GetString(nameof(FilterExpression_MenuOrderIndex_Predefined));
        internal static string FilterExpression_MenuOrderIndex_StandardWildcard => ResourceManager.GetString(nameof(FilterExpression_MenuOrderIndex_StandardWildcard));
        internal static string FilterExpression_MenuOrderIndex_UserDefined => ResourceManager.GetString(nameof(FilterExpression_MenuOrderIndex_UserDefined));
        internal static string FilterExpressions_VariableMemorySegmentFilterConditionTextTemplate => ResourceManager.GetString(nameof(FilterExpressions_VariableMemorySegmentFilterConditionTextTemplate));
        internal static string FilterExpressions_VariableMemorySegmentFilterConditionType_DisplayName => ResourceManager.GetString(nameof(FilterExpressions_VariableMemorySegmentFilterConditionType_DisplayName));
        internal static string FilterExpressions_VariableStateFilterConditionTextTemplate => ResourceManager.GetString(nameof(FilterExpressions_VariableStateFilterConditionTextTemplate));
        internal static string FilterExpressions_VariableStateFilterConditionType_DisplayName => ResourceManager.GetString(nameof(FilterExpressions_VariableStateFilterConditionType_DisplayName));
        internal static string FilterExpressions_VariableStateFilterNodes_Flags => ResourceManager.GetString(nameof(FilterExpressions_VariableStateFilterNodes_Flags));
        internal static string FilterExpressions_VariableStateFilterNodes_Parameters => ResourceManager.GetString(nameof(FilterExpressions_VariableStateFilterNodes_Parameters));
        internal static string FilterExpressions_VariableTypeFilterConditionTextTemplate => ResourceManager.GetString(nameof(FilterExpressions_VariableTypeFilterConditionTextTemplate));
        internal static string FilterExpressions_VariableTypeFilterConditionType_DisplayName => ResourceManager.GetString(nameof(FilterExpressions_VariableTypeFilterConditionType_DisplayName));
        internal static string FilterExpressions_VariableTypeFilterNodes_Measurements => ResourceManager.GetString(nameof(FilterExpressions_VariableTypeFilterNodes_Measurements));
        internal static string FilterExpressions_VariableTypeFilterNodes_Parameters => ResourceManager.GetString(nameof(FilterExpressions_VariableTypeFilterNodes_Parameters));
        internal static string FilterExpressions_VariableWildcardFilterConditionType_DisplayName => ResourceManager.GetString(nameof(FilterExpressions_VariableWildcardFilterConditionType_DisplayName));
        internal static string FilterExpressions_WildcardFilteConditionTextTemplate => ResourceManager.GetString(nameof(FilterExpressions_WildcardFilteConditionTextTemplate));
        internal static string VariableProperties_LimitConflict_Header => ResourceManager.GetString(nameof(VariableProperties_LimitConflict_Header));
        internal static string VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text => ResourceManager.GetString(nameof(VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text));
        internal static string VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text => ResourceManager.GetString(nameof(VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text));
    }
}
