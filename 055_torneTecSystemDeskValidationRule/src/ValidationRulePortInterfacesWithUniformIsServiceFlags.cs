namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRulePortInterfacesWithUniformIsServiceFlags"/> implements the validation rule
    /// with identifier "R0133" which returns true if all the <see cref="InterfacePart"/>
    /// had the isService flag set to the same value, true or false.
    /// </summary>
    [ValidationRuleAttribute("R0133", typeof(AssemblyPortType))]
    public class ValidationRulePortInterfacesWithUniformIsServiceFlags : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRulePortInterfacesWithUniformIsServiceFlags"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRulePortInterfacesWithUniformIsServiceFlags(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionPortInterfacesWithUniformIsServiceFlags)
        {
        }

        #endregion

        #region Methods

        /// <overloads>
        /// <summary>
        /// Checks if all <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart"/> are
        /// of the same type, either the isService flag set or not set, for one port 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortType"/>.
        /// </summary>
        /// </overloads>
        /// <summary>
        /// Checks if all <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart"/> are
        /// of the same type, either the isService flag set or not set, for one port 
        /// <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortType"/>.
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
            ValidationRuleResult result = new ValidationRuleResult(this, entity);

            // Stays true for an empty list, or when no interface reports an isService flag, so
            // such ports pass.
            bool allEqual = true;
            // Stays null both for a wrong entity type and when TryGetInterfaces yields nothing,
            // and either case leads to the internal error below.
            PortType.InterfaceList interfaceParts = null;

            //// This should never happen since by attribute the framework ensures that only the correct types are
            //// passed in.
            AssemblyPortType assemblyPortType = entity as AssemblyPortType;
            if (assemblyPortType != null)
            {
                assemblyPortType.TryGetInterfaces(out interfaceParts);
            }

            if (interfaceParts != null)
            {
                // Null until the first interface with a readable flag is seen; that first flag
                // becomes the value all later ones must match.
                bool? compareOn = null;
                bool isService;

                foreach (var interfacePart in interfaceParts)
                {
                    // Interfaces whose flag cannot be read are skipped, so they neither set the
                    // reference value nor break uniformity.
                    if (interfacePart.TryGetIsService(out isService))
                    {
                        if (compareOn != null)
                        {
                            if (compareOn != isService)
                            {
                                allEqual = false;
                                // The first mismatch decides the outcome, so the rest of the list
                                // is not checked.
                                break;
                            }
                        }
                        else
                        {
                            compareOn = isService;
                        }
                    }
                }

                if (!allEqual)
                {
                    // A single message is added no matter how many interfaces differ.
                    result.AddMessage(this.RuleDescription);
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
