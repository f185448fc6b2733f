/*
 * Checks that every element in the tree below a given entity has an AutosarUUID that parses as a
 * GUID, and that no two different elements share one. Execute creates a private implementation
 * object per call. That object holds the result and a dictionary from UUID text to the first
 * element seen with it. validateRecursive walks the entity and its OwnedEntities depth-first,
 * calling validateUuid on each element. Any exception during the walk becomes one extra
 * invalid-UUID message for the root entity, and messages already collected are kept.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.EntityFoundation;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

namespace torneTec.SystemDesk.ValidationRules
{
    public class ValidationRuleUUIDValid : ValidationRuleNormalBase
    {
        public ValidationRuleUUIDValid(string ruleId, Type entityType,
            ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, false, EntityFoundationRulesResource.RuleDescriptionUUIDValid)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // A new implementation object per call means duplicate detection spans only this one
            // tree walk.
            var validationImplementation = new ValidationRuleUUIDValidImplementation(this.RuleName);
            if (entity != null)
            {
                try
                {
                    validationImplementation.validateRecursive(entity);
                }
                catch (Exception)//no message on potential Exceptions here. If any occur -> error
                {
                    // Messages added before the exception stay in the result. This adds one more
                    // for the root entity, located through CreatePath.
                    validationImplementation.ruleResult.AddMessage(new ValidationRuleUUIDInvalidMessage(this.RuleName, entity,  ValidationRuleUUIDValidImplementation.CreatePath(entity)));
                }
            }
            else
            {
                // Only a null entity reaches this branch; any non-null BaseElement is walked.
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return validationImplementation.ruleResult;
        }

        private class ValidationRuleUUIDValidImplementation
        {
            public ValidationRuleResult ruleResult { get; private set; }
            /// <summary>
            /// Keys are UUIDs with a leading "DCE:" removed, so "DCE:x" and "x" count as the same
            /// UUID. Each value is the first element registered under that key.
            /// </summary>
            public Dictionary<string, BaseElement> uuidGuidDict { get; private set; }
            public string ruleName { get; private set;}

            public ValidationRuleUUIDValidImplementation(string ruleName)
            {
                this.ruleName = ruleName;
                ruleResult = new ValidationRuleResult();
                uuidGuidDict = new Dictionary<string, BaseElement>();
            }


            internal void validateRecursive(BaseElement entity)
            {
                // Each element is checked before its children, so of two elements sharing a UUID,
                // the one visited first stays registered and the later one is reported.
                validateUuid(entity);

                foreach (BaseElement child in entity.OwnedEntities)
                {
                    validateRecursive(child);
                }
            }

            private bool validateUuid(BaseElement entity)
            {
                string entityGuid = entity.AutosarUUID;
                // Only a leading "DCE:" prefix is removed before parsing and lookup; the remaining
                // text must be a GUID by itself.
                if (entityGuid.StartsWith("DCE:"))
                {
                    entityGuid = entityGuid.Substring("DCE:".Length);
                }
                if (!isValidUuidWithoutNameSpace(entityGuid))
                {
                    ruleResult.AddMessage(new ValidationRuleUUIDInvalidMessage(ruleName, entity, CreatePath(entity)));
                    return false;//must also be invalid if not unique -> return false
                }
                // A key already held by a different element marks a duplicate. The current element
                // is not added, so the first owner stays registered for later comparisons.
                if (uuidGuidDict.ContainsKey(entityGuid) && !uuidGuidDict[entityGuid].Equals(entity))
                {
                    //for typicalValidation, new validationEngine makes the same element potentially approach validation multiple times
                    //allows for 2 links (output/input) for library links
                    BaseElement existingElem = uuidGuidDict[entityGuid];
                    SynchronizableValueElement synch = entity as SynchronizableValueElement;
                    // Elements that are not SynchronizableValueElement, or whose LibraryLinkStatus
                    // is None, are reported. Library-linked elements with a duplicate UUID return
                    // false without a message.
                    if (synch == null || synch.LibraryLinkStatus == LibraryLinkStatusEnum.None)
                    {
                        ruleResult.AddMessage(new ValidationRuleUUIDNotUniqueMessage(ruleName, entity, existingElem, CreatePath(entity)));
                    }
                    return false;
                }
                uuidGuidDict.Add(entityGuid, entity);
                return true;
            }

            /// <summary>
            /// Walks up Owner until a NamedEntity is found and returns its VisibleQualifiedName. A
            /// chain without any named element ends at a null owner and yields an empty string.
            /// </summary>
            internal static string CreatePath(BaseElement value)
            {
                if (value == null)
                    return string.Empty;

                NamedEntity namedElement = value as NamedEntity;
                if (namedElement != null)
                {
                    return namedElement.VisibleQualifiedName;
                }

                return CreatePath(value.Owner);
            }

            private bool isValidUuidWithoutNameSpace(string potentialUuid)
            {
                ///Note:  ASAM is not really defining how UUIDs should look like -> currently we only check if its a valid GUID
                return isValidMsGuid(potentialUuid);
            }

            /// <summary>
            /// Guid.TryParse accepts the standard textual GUID formats, for example with or without
            /// hyphens or braces. The catch makes any exception count as invalid.
            /// </summary>
            private bool isValidMsGuid(string potentialGuid) {
                try {
                    Guid g;
                    if (Guid.TryParse(potentialGuid, out g)) {
                        return true;
                    }
                }
                catch {}
                return false;
            }

        }
    }
}
