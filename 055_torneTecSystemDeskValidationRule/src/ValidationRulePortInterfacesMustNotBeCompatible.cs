namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRulePortInterfacesMustNotBeCompatible"/> implements the validation rule
    /// with identifier "R0149" which returns true if all <see cref="InterfacePart"/> of an 
    /// <see cref="AssemblyPortType"/> are neither identical nor compatible and therefore no information exchange
    /// is possible.
    /// </summary>
    [ValidationRuleAttribute("R0149", typeof(AssemblyPortType))]
    public class ValidationRulePortInterfacesMustNotBeCompatible : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRulePortInterfacesMustNotBeCompatible"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRulePortInterfacesMustNotBeCompatible(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionPortInterfacesMustNotBeCompatible)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks that the <see cref="AssemblyPortType"/>'s <see cref="InterfacePart"/>s do not contain any 
        /// compatible ones.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks that the <see cref="AssemblyPortType"/>'s <see cref="InterfacePart"/>s do not contain any 
        /// compatible ones.
        /// </summary>
        /// <param name="entity">
        /// The <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/> of the software
        /// architecture to be validated.
        /// </param>
        /// <returns>
        /// The result of executing the validation, including any extra resulting messages, see
        /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/>.
        /// </returns>
        /// <exception cref="ValidationRulesInternalErrorException">
        /// If <see cref="ValidationRuleBase.EntityType"/> is not compatible to the type of parameter
        /// <paramref name="entity"/>.
        /// </exception>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // Unlike the rules that stop at the first failure, this one collects one message per
            // offending pair of interfaces.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            // Stays null both when the entity is not an AssemblyPortType and when TryGetInterfaces
            // yields nothing, so both cases end in the internal error below.
            PortType.InterfaceList interfacesOfPortType = null;

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            AssemblyPortType assemblyPortType = entity as AssemblyPortType;
            if (assemblyPortType != null)
            {
                // The return value is ignored; only whether the list came back non-null is
                // checked.
                assemblyPortType.TryGetInterfaces(out interfacesOfPortType);
            }

            if (interfacesOfPortType != null)
            {
                // Each unordered pair is visited exactly once. With interfaces A, B, C the pairs
                // are (A,B), (A,C) and (B,C); an empty list or one with a single interface gives
                // no pairs and no messages.
                for (int i = 0; i < interfacesOfPortType.Count - 1; i++)
                {
                    InterfacePart interface1 = interfacesOfPortType[i];
                    for (int j = i + 1; j < interfacesOfPortType.Count; j++)
                    {
                        InterfacePart interface2 = interfacesOfPortType[j];

                        // The same interface listed twice is skipped by reference, and pairs with
                        // different interface modes are never compared.
                        if (interface1 != interface2 && interface1.HasEqualInterfaceMode(interface2))
                        {
                            // Pairs that are type-equal and pairs that are only compatible are
                            // reported with the same message.
                            if (interface1.IsTypeEqualInterface(interface2) ||
                                interface1.IsCompatibleInterface(interface2))
                            {
                                // The message names both interfaces in list order.
                                string message = string.Format(
                                                    SoftwareSystemsRulesResource.RuleErrorPortInterfacesMustNotBeCompatible,
                                                    interface1.NameGui,
                                                    interface2.NameGui);

                                result.AddMessage(message);
                            }
                        }
                    }
                }
            }
            else
            {
                //// This should never happen since by attribute the framework ensures that only the correct types are
                //// passed in.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

        #endregion
    }
}
