using System;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// When a rule's sub entities are validated: always, or only when the rules of their parent
    /// found no error.
    /// </summary>
    public enum ValidationRuleLevel
    {
        ValidateIfParentSucceeds = 0,
        ValidateAlways = 1,

        // levels the rule library gives its rules (the depth of the check); a rule's level does
        // not change when the manager runs it
        Normal = ValidateIfParentSucceeds,
        Standard = ValidateIfParentSucceeds,
        SingleEntity = ValidateIfParentSucceeds,
        Information = ValidateIfParentSucceeds,
        Error = ValidateIfParentSucceeds,
        Incomplete = ValidateIfParentSucceeds,
        BaseDb = ValidateIfParentSucceeds,
        Model = ValidateAlways,
        file = ValidateAlways,
    }

    /// <summary>Severity of the messages a rule gives.</summary>
    public enum ValidationRuleSeverity
    {
        Info = 0,
        Warning = 1,
        Error = 2,
        SevereError = 3,
        info = Info,
        warning = Warning,
        error = Error,
    }

    /// <summary>Options a rule is created with.</summary>
    [Flags]
    public enum ValidationOptions
    {
        None = 0,
    }

    /// <summary>The group a rule belongs to (shown in the configuration).</summary>
    public enum ValidationRuleCategory
    {
        Checks,
        Consistency,
        ConsistencyCheck,
        GdeModelDependent,
        Logic,
        ModelingRulesCheck,
        SoftwareSystem,
        SoftwareSystemsRules,
        Systems,
        ValRules_Category_User_Checks,
        ValidationRulesCommunicationSystems,
        ValidationRulesEcuConfigurationsRteConfigurations,
        vanillaSE,
    }
}
