/*
 * Holds the validation results for one entity and links child trees for its sub entities, so the
 * tree follows the validated entity hierarchy. Callers add this entity's rule results and attach
 * child trees. The tree then sums error and warning counts over all levels. DumpRuleResults walks
 * it depth first and submits each entity's messages before those of its children.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.Common.MessageHandler;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    class ValidationResultTree
    {
        private List<ValidationRuleResult> ruleResults;
        private List<ValidationResultTree> childResultTree;
        private EntityBase entity;

        internal ValidationResultTree(EntityBase entity)
        {
            this.entity = entity;
            this.ruleResults = new List<ValidationRuleResult>();
            this.childResultTree = new List<ValidationResultTree>();
        }

        internal void AddRuleResult(ValidationRuleResult ruleResult)
        {
            // Null results and results with no messages are dropped, so a rule that passed cleanly
            // leaves nothing in the tree and every stored result has at least one message.
            if (ruleResult != null && ruleResult.Messages != null && ruleResult.Messages.Count > 0)
                ruleResults.Add(ruleResult);
        }

        internal void AddChildResultTree(ValidationResultTree ruleResultTree)
        {
            // Children are kept in the order they are added, which is the order DumpRuleResults
            // later submits their messages.
            childResultTree.Add(ruleResultTree);
        }

        internal int ErrorCountRecursive
        {
            get
            {
                // Adds this node's own rule result counts to the totals of every child subtree.
                // For example, two results with 1 and 2 errors plus one child subtree totalling 3
                // give 6.
                int result = 0;
                if (ruleResults != null)
                {
                    foreach (ValidationRuleResult ruleResult in ruleResults)
                    {
                        result += ruleResult.ErrorMessageCountRecursive;
                    }
                }

                if (childResultTree != null)
                {
                    foreach (ValidationResultTree child in childResultTree)
                    {
                        result += child.ErrorCountRecursive;
                    }
                }

                return result;
            }
        }

        internal int WarningCountRecursive
        {
            get
            {
                // Same traversal as ErrorCountRecursive, but it sums warning messages instead of
                // errors.
                int result = 0;
                if (ruleResults != null)
                {
                    foreach (ValidationRuleResult ruleResult in ruleResults)
                    {
                        result += ruleResult.WarningMessageCountRecursive;
                    }
                }

                if (childResultTree != null)
                {
                    foreach (ValidationResultTree child in childResultTree)
                    {
                        result += child.WarningCountRecursive;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Writes all messages of all ruleresults to the MessageBrowser. To be able to provide a hierarchical
        /// structure in the message browser a corresponding message root context is set for each element.
        /// The messages of the element itself are submitted first, then this method is called recursively
        /// for all child elements.
        /// </summary>
        internal void DumpRuleResults(ValidateProcedure procedure, bool showEntityHierarchy)
        {
            // provide one message root item per validate element
            if (showEntityHierarchy)
            {
                // One context root is pushed per entity so that this entity's messages, and those
                // of its descendants, appear nested beneath it in the message browser.
                ValidationElementBranchStartInfoMessage msgRoot = new ValidationElementBranchStartInfoMessage(this.entity);
                MessageBrowserWrapper.SetContext(msgRoot, procedure, true);
            }

            // submit messages of the rule results
            foreach (ValidationRuleResult ruleResult in ruleResults)
            {
                foreach (BaseMessageHierarchy messageHierarchy in ruleResult.Messages)
                {
                    // Each message hierarchy from a result is submitted as a unit, under whatever
                    // context is current at this point.
                    MessageBrowserWrapper.Submit(messageHierarchy, procedure, true);
                }
            }

            // submit messages from child elements
            foreach (ValidationResultTree child in childResultTree)
            {
                // Children are dumped while this entity's context is still set, so their own
                // context roots nest inside it.
                child.DumpRuleResults(procedure, showEntityHierarchy);
            }

            if (showEntityHierarchy)
            {
                // Removes the context pushed at the start of this call, after all children are
                // done. The same showEntityHierarchy condition guards both calls, so each push is
                // matched by a pop.
                MessageBrowserWrapper.RemoveContext(procedure);
            }
        }

        internal string EntityName
        {
            get
            {
                string result = string.Empty;

                if (this.entity is INamedEntity)
                {
                    result = ((INamedEntity)this.entity).Name;
                }
                else
                {
                    // Used for entities that do not implement INamedEntity; the text comes from
                    // resources instead of the entity.
                    result = Resources.EntityNameNotAvailableMessage;
                }

                return result;
            }
        }
    }
}
