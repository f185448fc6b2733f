/*
 * Reports a warning for every frame part whose FrameInstanceId repeats an earlier ID within the
 * same communication matrix of a system's bus mappings. Execute takes the system and walks each
 * bus mapping in order. For each mapping it resolves the matrix and scans its frame parts with a
 * fresh list of seen IDs. Each repeat adds one message to a single result, and that result is
 * returned.
 */
namespace torneTec.SystemDesk.ValidationRules
{
    using torneTec.SystemDesk.Entities.CommunicationSystems;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
    using torneTec.SystemDesk.ValidationRulesBase;
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    /// <summary>
    /// Checks all FrameParts of all mapped Communication Matrices if they have unique FrameInstanceId
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleNormalBase" />
    [ValidationRuleAttribute("R0112", typeof(ARSystem))]
    public class ValidationRuleUniqueFramePartID : ValidationRuleNormalBase
    {
        /// <summary>
        /// <see cref="ValidationRuleNormalBase.ValidationRuleNormalBase(string, Type, string, string, ValidationRuleLevel, ValidationRuleSeverity, ValidationRuleCategory)"/>.
        /// </summary>
        public ValidationRuleUniqueFramePartID(string ruleId, Type entityType)
          : base(ruleId, entityType, MethodBase.GetCurrentMethod().DeclaringType.Name, SystemsRulesResource.RuleDescriptionUniqueFramePartId, ValidationRuleLevel.Model, ValidationRuleSeverity.Warning, ValidationRuleCategory.ValRules_Category_User_Checks)
        {
        }

        /// <summary>Executes the validation rule <see cref="ValidationRuleNormalBase.Execute(EntityBase)"/>.</summary>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            // The result is created before any checks, so a system with no mappings, no resolvable
            // matrices or no repeated IDs returns it without messages.
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            // Because of the `as` cast, a null entity also fails the check below and ends in the
            // exception.
            ARSystem arSys = entity as ARSystem;
            if (arSys != null)
            {
                foreach (BusMapping mapping in arSys.CommunicationMapping.BusMappings)
                {
                    // Get IDs of the FrameParts of the matrix
                    // IDs should be unique per matrix
                    List<uint> addedFrameIDs = new List<uint>();

                    // A mapping is skipped without a message unless this check on the target
                    // succeeds and the resolved matrix is non-null.
                    if (mapping.CommunicationMatrix.CheckTargetAs<CommunicationMatrix>())
                    {
                        CommunicationMatrix matrix = mapping.CommunicationMatrixTarget;
                        if (matrix != null)
                        {
                            foreach (FramePart framePart in matrix.FrameParts)
                            {
                                // The lookup is linear, and every occurrence after the first gets
                                // its own message. For example, IDs 3, 5, 3, 3 give two messages.
                                if (!addedFrameIDs.Contains(framePart.FrameInstanceId))
                                {
                                    addedFrameIDs.Add(framePart.FrameInstanceId);
                                }
                                else
                                {
                                    // building the error message portions
                                    string frameMatrixComponent = ""; string fpName;
                                    // fpName is reused for both names. A missing name adds
                                    // nothing, so the prefix can be "(M) (F) ", "(M) ", "(F) " or
                                    // empty.
                                    if (matrix.TryGetName(out fpName))
                                    {
                                        frameMatrixComponent = frameMatrixComponent + "(" + fpName + ") ";
                                    }
                                    if (framePart.TryGetName(out fpName))
                                    {
                                        frameMatrixComponent = frameMatrixComponent + "(" + fpName + ") ";
                                    }

                                    result.AddMessage(frameMatrixComponent + this.RuleDescription);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Any entity that is not an ARSystem is treated as an internal error rather than a
                // validation message.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }
    }
}
