namespace torneTec.Common.VariableServices.Properties
{
    /// <summary>
    /// The texts of the variable services (the part ships no resource file; these are its English texts).
    /// </summary>
    internal static class Resources
    {
        internal static global::System.Resources.ResourceManager ResourceManager { get; } =
            new global::System.Resources.ResourceManager("torneTec.Common.VariableServices.Properties.Resources", typeof(Resources).Assembly);

        internal static string CheckVersionError => "{0}: version {2} cannot be read, version {1} is expected.";
        internal static string FilterExpression_InvalidValue => "The value '{0}' is not valid for {1}.";
        internal static string FilterExpression_MenuOrderIndex_Predefined => "The menu order index of a predefined filter expression must be negative.";
        internal static string FilterExpression_MenuOrderIndex_StandardWildcard => "The menu order index of a standard wildcard filter expression must not be positive.";
        internal static string FilterExpression_MenuOrderIndex_UserDefined => "The menu order index of a user-defined filter expression must not be negative.";
        internal static string FilterExpressions_VariableMemorySegmentFilterConditionTextTemplate => "Variable {0}in memory segment {1}";
        internal static string FilterExpressions_VariableMemorySegmentFilterConditionType_DisplayName => "Memory segment";
        internal static string FilterExpressions_VariableStateFilterConditionTextTemplate => "Variable state {0}is {1}";
        internal static string FilterExpressions_VariableStateFilterConditionType_DisplayName => "Variable state";
        internal static string FilterExpressions_VariableStateFilterNodes_Flags => "Flags";
        internal static string FilterExpressions_VariableStateFilterNodes_Parameters => "Parameters";
        internal static string FilterExpressions_VariableTypeFilterConditionTextTemplate => "Variable type {0}is {1}";
        internal static string FilterExpressions_VariableTypeFilterConditionType_DisplayName => "Variable type";
        internal static string FilterExpressions_VariableTypeFilterNodes_Measurements => "Measurements";
        internal static string FilterExpressions_VariableTypeFilterNodes_Parameters => "Parameters";
        internal static string FilterExpressions_VariableWildcardFilterConditionType_DisplayName => "Wildcard";
        internal static string FilterExpressions_WildcardFilteConditionTextTemplate => "{0} {1}matches '{2}'";
        internal static string VariableProperties_LimitConflict_Header => "Limit conflict";
        internal static string VariableProperties_LimitConflict_MaxWeak_Limit_Is_To_Low_Text => "The upper weak limit is lower than the lower limit.";
        internal static string VariableProperties_LimitConflict_MinWeak_Limit_Is_To_High_Text => "The lower weak limit is higher than the upper limit.";
    }
}
