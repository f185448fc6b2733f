using System;
using System.Collections.Generic;
using System.Collections;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.ValidationRulesBase.Messages;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
	/// <summary>
	/// Represents a list of validation rules.
	/// </summary>
	/// <remarks>
	/// Internal tool for ValidationManagerPart.
	/// </remarks>
	internal class ValidationRuleCollection : IEnumerable, IEnumerator
	{
		/// <summary>
		/// Starts at 0 rather than -1, so Current before any Reset or GetEnumerator reads the first
		/// rule; GetEnumerator resets it to -1 before each foreach.
		/// </summary>
		private int EnumerateCounter;
		private List<ValidationRuleBase> currentRules;

		/// <summary>
		/// Returns the current element in this ValidationRuleCollection collection.
		/// </summary>
		public object Current
		{
			get
			{
				// Valid only after MoveNext returned true; at -1 or at Count the List indexer
				// throws ArgumentOutOfRangeException.
				return this.currentRules[EnumerateCounter];
			}
		}

		/// <summary>
		/// Gets the next element in the ValidationRuleCollection collection.
		/// </summary>
		public bool MoveNext()
		{
			// After the last rule the counter keeps growing on further calls, but the check below
			// keeps returning false.
			EnumerateCounter++;

			return (EnumerateCounter < this.currentRules.Count);
		}

		/// <summary>
		/// Sets the enumerator to its initial position.
		/// </summary>
		public void Reset()
		{
			EnumerateCounter = -1;
		}

		/// <summary>
		/// Returns itself. For internal enumerations.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			Reset();
			// The collection is its own enumerator, so two enumerations over the same instance
			// share one position; nested or concurrent foreach loops over one collection
			// interfere.
			return this;
		}

		/// <summary>
		/// Initializes a new instance of the ValidationRuleCollection class.
		/// </summary>
		internal ValidationRuleCollection()
		{
			this.currentRules = new List<ValidationRuleBase>();
		}

		/// <summary>
		/// Gets the number of validation rules in the collection.
		/// </summary>
		/// <value>
		/// The number of validation rules.
		/// </value>
		internal int RulesCount
		{
			get
			{
				return this.currentRules.Count;
			}
		}

		/// <summary>
		/// Returns a specific validation rule.
		/// </summary>
		/// <param name="ruleId">
		/// The internal unique ruleId of the validation rule to return.
		/// </param>
		/// <returns>
		/// The validation rule with the ruleId specified.
		/// </returns>
		internal ValidationRuleBase this[string ruleId]
		{
			get
			{
				// Linear search; lookups and duplicate checks in AddRule cost O(n) per call.
				foreach (ValidationRuleBase rule in this.currentRules)
				{
					if (rule.RuleId == ruleId)
					{
						return rule;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Sorts the validation rules in the collection.
		/// </summary>
		internal void SortRules()
		{
			// Uses the default comparer of ValidationRuleBase, so rule order in
			// ExecuteCurrentRules, and with it which rules still run after a severe error, follows
			// that comparison.
			this.currentRules.Sort();
		}

		/// <summary>
		/// Adds a new validation rule to the collection, if that rule is not
		/// already contained in the collection. 
		/// </summary>
		/// <param name="newRule">
		/// The new validation rule.
		/// </param>
		internal void AddRule(ValidationRuleBase newRule)
		{
			if (newRule != null)
			{
				// Rule ids must be unique; a second rule with the same id throws instead of
				// replacing the first.
				if (this[newRule.RuleId] == null)
				{
					this.currentRules.Add(newRule);
				}
				else
				{
					throw new ArgumentException(Properties.Resources.InitRuleAlreadyDefinedErrorMessage + newRule.RuleId);
				}
			}
			else
			{
				throw new ArgumentNullException("newRule");
			}
		}

		/// <summary>
		/// Executes all rules of the collection.
		/// </summary>
		/// <param name="validationManagerPart">
		/// The ValidationManagerPart object.  
		/// </param>
		/// <param name="procedure">
		/// Validate procedure.
		/// </param>
		/// <param name="entity">
		/// The object that will be used as rule parameter.
		/// </param>
		/// <param name="ruleResultTree">
		/// Validation result tree for recording.
		/// </param>
		/// <param name="level">
		/// Current level.
		/// </param>
		/// <param name="branchNestingLevel">
		/// Nesting level of rule-branches.
		/// </param>
		internal void ExecuteCurrentRules(
			ValidationManagerPart validationManagerPart,
			ValidateProcedure procedure,
			EntityBase entity,
			ValidationResultTree ruleResultTree,
			int level, int branchNestingLevel)
		{
			// For performance issues, as we do not want to cast "entity" each time we try a rule:
			INamedEntity namedEntity = entity as INamedEntity;
			// Checked at the top of each iteration, so the rule that produced a severe error still
			// has its result recorded and only the rules after it are skipped.
			bool cancelExecution = false;

			foreach (ValidationRuleBase currentRule in this.currentRules)
			{
				if (cancelExecution)
				{
					break;
				}

				// Ignore list wins over the limit list: a rule in both is skipped.
				if ((procedure.RuleIdsToIgnore != null) && (procedure.RuleIdsToIgnore.Contains(currentRule.RuleId)))
				{
					continue;	// Check next rule only
				}

                // A null or empty limit list means no limit; only a non-empty list restricts which
                // rules run.
                if ((procedure.RuleIdsToLimitTo != null) && (procedure.RuleIdsToLimitTo.Count > 0) && (!procedure.RuleIdsToLimitTo.Contains(currentRule.RuleId)))
                {
                    continue;	// Check next rule only
                }

				switch (currentRule.RuleType)
				{
					case ValidationRuleBase.ValidationRuleType.Normal:

						// A rule whose type says Normal but whose class does not derive from
						// ValidationRuleNormalBase is skipped silently, without counting or a
						// result.
						ValidationRuleNormalBase currentNormalRule = currentRule as ValidationRuleNormalBase;
						if (currentNormalRule != null)
						{
							// Try/catch per rule
							// ValidationRuleCollection will not abort if a rule fails with an exception
							try
							{
								// Counted before Execute, so a rule that throws is still counted
								// as executed.
								currentRule.RuleExecuteCounter += 1;
								ValidationRuleResult ruleResult = currentNormalRule.Execute(entity);
								ruleResultTree.AddRuleResult(ruleResult);

								// Severe errors are counted recursively, so one deep in the
								// result's message hierarchy also stops the remaining rules.
								if (ruleResult.SevereErrorMessageCountRecursive > 0)
								{
									// Abort rule execution if there was an error
									cancelExecution = true;
								}
							}
							catch (Exception rulesExecutionException)
							{
								// Handle "rule throws exception" situation
								ValidationRuleResult exceptionRuleResult = new ValidationRuleResult(currentRule, entity);

								// Standard exception handling message
								BaseMessageHierarchy ruleInternalFailureErrorMessage = exceptionRuleResult.AddMessage(Properties.Resources.ValidationRuleInternalErrorMessage + currentRule.RuleId + ", " + currentRule.RuleName + ", " + currentRule.RuleDescription);
								ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(Properties.Resources.ValidationRuleAbortedAfterExceptionErrorMessage));
								ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(ValidationManagerPart.GetExceptionText(rulesExecutionException)));

								// Add to hierarchy
								ruleResultTree.AddRuleResult(exceptionRuleResult);

							}	// End of try/catch
						}

						// Continue to next rule
						break;

					case ValidationRuleBase.ValidationRuleType.PythonScript:

						// Script rules run only on entities that implement INamedEntity and only
						// when the procedure imports custom rules; otherwise they are skipped
						// without a result.
						if (namedEntity != null)
						{
							ValidationRulePythonScript currentPythonRule = currentRule as ValidationRulePythonScript;
							if ((currentPythonRule != null) && (procedure.ImportCustomRules == true))
							{
								// Try/catch per rule
								// ValidationRuleCollection will not abort if a rule fails with an exception
								try
								{
									currentRule.RuleExecuteCounter += 1;
									ValidationRuleResult ruleResult = currentPythonRule.Execute(entity);
									ruleResultTree.AddRuleResult(ruleResult);

									if (ruleResult.SevereErrorMessageCountRecursive > 0)
									{
										// Abort rule execution if there was an error
										cancelExecution = true;
									}
								}
								catch (Exception rulesExecutionException)
								{
									// Handle "rule throws exception" situation
									ValidationRuleResult exceptionRuleResult = new ValidationRuleResult(currentRule, entity);

									// Standard exception handling message
									BaseMessageHierarchy ruleInternalFailureErrorMessage = exceptionRuleResult.AddMessage(Properties.Resources.ValidationRuleInternalErrorMessage + currentRule.RuleId + ", " + currentRule.RuleName + ", " + currentRule.RuleDescription);
									ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(Properties.Resources.ValidationRuleAbortedAfterExceptionErrorMessage));
									ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(ValidationManagerPart.GetExceptionText(rulesExecutionException)));

									// Add to hierarchy
									ruleResultTree.AddRuleResult(exceptionRuleResult);

								}	// End of try/catch
							}
						}

						// Continue to next rule
						break;

					case ValidationRuleBase.ValidationRuleType.HierarchyBranch:

						ValidationRuleBranchBase currentBranchRule = currentRule as ValidationRuleBranchBase;
						if (currentBranchRule != null)
						{
							// A null branch object means nothing to follow; no result is recorded
							// and the counter is not incremented.
							object branchObject = currentBranchRule.GetBranchObject(entity);
							if (branchObject != null)
							{
								// Try/catch per rule
								// ValidationRuleCollection will not abort if a rule fails with an exception
								try
								{
									currentRule.RuleExecuteCounter += 1;
									// A severe error found inside the branch does not set
									// cancelExecution here; the outer rules continue after a
									// branch.
									if (!Branch(branchObject, validationManagerPart, procedure, ruleResultTree, level, branchNestingLevel))
									{
										// Records the property name and runtime type of the branch
										// object, e.g. a List<object> reports its generic type
										// name, so an unsupported collection type can be traced.
										string unknownBranchTypeString = Properties.Resources.ValidationBranchTypeUnknownMessage + currentBranchRule.PropertyName + " (" + branchObject.GetType().ToString() + ")";
										ruleResultTree.AddRuleResult(new ValidationRuleResult(currentRule, entity, unknownBranchTypeString));
									}
								}	// End of try
								catch (Exception rulesExecutionException)
								{
									// Handle "rule throws exception" situation
									ValidationRuleResult exceptionRuleResult = new ValidationRuleResult(currentRule, entity);

									// Standard exception handling message
									BaseMessageHierarchy ruleInternalFailureErrorMessage = exceptionRuleResult.AddMessage(Properties.Resources.ValidationRuleInternalErrorMessage + currentRule.RuleId + ", " + currentRule.RuleName + ", " + currentRule.RuleDescription);
									ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(Properties.Resources.ValidationRuleAbortedAfterExceptionErrorMessage));
									ruleInternalFailureErrorMessage.AddChild(new ValidationManagerInfoMessage(ValidationManagerPart.GetExceptionText(rulesExecutionException)));

									// Add to hierarchy
									ruleResultTree.AddRuleResult(exceptionRuleResult);

								}	// End of try/catch
							}
						}

						// Continue to next rule
						break;

				}	// End of switch (currentRule.RuleType)

			}	// End of for each (currentRule)
		}

		/// <summary>
		/// Branch method to validate the entities contained in a branch object.
		/// </summary>
		/// <param name="branchObject">
		/// Collection of objects from the datamodel used as a basis for the branch.
		/// </param>
		/// <param name="validationManagerPart">
		/// The ValidationManagerPart object.  
		/// </param>
		/// <param name="procedure">
		/// Validate procedure.
		/// </param>
		/// <param name="ruleResultTree">
		/// Validation result tree for recording.
		/// </param>
		/// <param name="level">
		/// Current level.
		/// </param>
		/// <param name="branchNestingLevel">
		/// Nesting level of rule-branches.
		/// </param>
		/// <returns>
		/// True, if the type of the collection is known and execution continued,
		/// false, if execution can not be performed, e.g. branch takes place with unknown entity type.
		/// </returns>
		private static bool Branch(
			object branchObject, 
			ValidationManagerPart validationManagerPart,
			ValidateProcedure procedure,
			ValidationResultTree ruleResultTree,
			int level, int branchNestingLevel)
		{
			// The union list is tested first; an object that matches both casts is treated as a
			// union list, where object references are skipped.
			IUnionEntityList<HierarchicallyEntity> unionEntityList = branchObject as IUnionEntityList<HierarchicallyEntity>;
			if (unionEntityList != null)
			{
				// Following case: union collection
				foreach (HierarchicallyEntity currentHierarchicalElement in unionEntityList)
				{
					// Null elements, excluded entities and ObjectReference instances are not
					// followed, so a reference does not cause its target to be validated again
					// through this branch.
					if ((currentHierarchicalElement != null)
						&& (!ValidationManagerPart.ExcludeEntity(currentHierarchicalElement))
						&& (!(currentHierarchicalElement is ObjectReference)))
					{
						procedure.RulesBranchFollowedCount++;
						// Passes level and branchNestingLevel unchanged; any deepening of the
						// recursion happens inside ValidateAllLevels.
						ruleResultTree.AddChildResultTree(validationManagerPart.ValidateAllLevels(procedure, currentHierarchicalElement, level, branchNestingLevel));
					}
				}
				return true;
			}
			else
			{
				// Only an exact List<EntityBase> matches; a List of a derived entity type fails
				// this cast because List<T> is not covariant, and the branch reports an unknown
				// type.
				List<EntityBase> entityList = branchObject as List<EntityBase>;
				if (entityList != null)
				{
					// Following case: entityList
					foreach (EntityBase currentEntity in entityList)
					{
						if ((currentEntity != null)
							&& (!ValidationManagerPart.ExcludeEntity(currentEntity)))
						{
							procedure.RulesBranchFollowedCount++;
							ruleResultTree.AddChildResultTree(validationManagerPart.ValidateAllLevels(procedure, currentEntity, level, branchNestingLevel));
						}
					}
					return true;
				}
				// Unsupported type or branch object is null
				return false;
			}
		}

	}	// End of ValidationRuleCollection

	/// <summary>
	/// Used to store enablement information for each rule.
	/// </summary>
	internal class ValidationRuleConfigurationTable
	{
		private List<RuleConfigurationTableEntry> configTable; 

		internal ValidationRuleConfigurationTable()
		{
			this.configTable = new List<RuleConfigurationTableEntry>();
		}

		/// <summary>
		/// Returns false both for a null rule and for a duplicate id; only the duplicate submits an
		/// initialization error message, and neither case throws.
		/// </summary>
		internal bool AddRule(ValidationRuleBase newRule, bool enabledFlag, ValidateProcedure procedure)
		{
			if (newRule != null)
			{
				if (this[newRule.RuleId] == null)
				{
					this.configTable.Add(new RuleConfigurationTableEntry(newRule.RuleId, enabledFlag));
					return true;
				}
				else
				{
					BaseMessage initializeMessage = new ValidationManagerInitializationErrorMessage(Properties.Resources.InitRuleAlreadyDefinedErrorMessage + newRule.RuleId);
					MessageBrowserWrapper.Submit(initializeMessage, procedure, true, false);
				}
			}
			return false;
		}

		internal void SetEnabledFlag(ValidationRuleBase rule, bool enabled)
		{
			if (rule != null)
			{
				SetEnabledFlag(rule.RuleId, enabled);
			}
		}

		/// <summary>
		/// An id not added through AddRule throws, so configuration may only touch rules already
		/// registered.
		/// </summary>
		internal void SetEnabledFlag(string ruleId, bool enabled)
		{
			RuleConfigurationTableEntry entry = this[ruleId];
			if (entry != null)
			{
				entry.Enabled = enabled;
			}
			else
			{
				throw new ArgumentException(Properties.Resources.InitReadConfigurationRuleIdDoesNotExistErrorMessage + ruleId);
			}
		}

		/// <summary>
		/// Throws for an unknown id rather than returning a default, so callers must register every
		/// rule before asking.
		/// </summary>
		internal bool GetEnabledFlag(string ruleId)
		{
			RuleConfigurationTableEntry entry = this[ruleId];
			if (entry != null)
			{
				return entry.Enabled;
			}
			else
			{
				throw new ArgumentException(Properties.Resources.InitReadConfigurationRuleIdDoesNotExistErrorMessage + ruleId);
			}
		}

		private RuleConfigurationTableEntry this[string ruleId]
		{
			get
			{
				foreach (RuleConfigurationTableEntry entry in this.configTable)
				{
					if (entry.RuleId == ruleId)
					{
						return entry;
					}
				}
				return null;
			}
		}

		private class RuleConfigurationTableEntry
		{
			private string ruleId;
			private bool enabled;

			internal RuleConfigurationTableEntry(string ruleId, bool enabled)
			{
				this.ruleId = ruleId;
				this.enabled = enabled;
			}

			internal string RuleId
			{
				get
				{
					return this.ruleId;
				}
			}

			internal bool Enabled
			{
				get
				{
					return this.enabled;
				}
				set
				{
					this.enabled = value;
				}
			}
		}

	}	// End of ValidationRuleConfigurationTable

	/// <summary>
	/// Maps entity type to a dictionary of level to rule collection; a lookup needs both keys.
	/// </summary>
	internal class ValidationRuleSubsetDictionary : DictionaryBase
	{
		private class ValidationRuleSubsetEntityLevelDictionary : DictionaryBase
		{
			internal ValidationRuleCollection this[int level]
			{
				get
				{
					// Returns null when the level is missing, since DictionaryBase's Hashtable
					// indexer yields null for an absent key.
					return (ValidationRuleCollection)Dictionary[level];
				}
			}

			private bool Contains(int level)
			{
				return Dictionary.Contains(level);
			}

			internal void Add(int level, ValidationRuleCollection ruleList)
			{
				if (Contains(level))
				{
					// Adding an existing level replaces its rule collection rather than merging or
					// throwing.
					Dictionary[level] = ruleList;
				}
				else
				{
					Dictionary.Add(level, ruleList);
				}
			}
		}

		internal ValidationRuleCollection this[Type entityType, int level]
		{
			get
			{
				// A null type returns null instead of throwing, because the Hashtable would reject
				// a null key.
				if (entityType != null)
				{
					ValidationRuleSubsetEntityLevelDictionary entityDictionary = (ValidationRuleSubsetEntityLevelDictionary)Dictionary[entityType];
					if (entityDictionary != null)
					{
						return entityDictionary[level];
					}
					else
					{
						return null;
					}
				}
				else
				{
					return null;
				}
			}
		}

		private bool Contains(Type entityType)
		{
			return Dictionary.Contains(entityType);
		}

		/// <summary>
		/// A null entityType throws ArgumentNullException from the underlying Hashtable when first
		/// added.
		/// </summary>
		internal void Add(Type entityType, int level, ValidationRuleCollection ruleList)
		{
			if (Contains(entityType))
			{
				// Add new validation rule collection to existing (type, level) pair
				((ValidationRuleSubsetEntityLevelDictionary)Dictionary[entityType]).Add(level, ruleList);
			}
			else
			{
				// Create new (type, level) pair
				ValidationRuleSubsetEntityLevelDictionary entityDictionary = new ValidationRuleSubsetEntityLevelDictionary();
				entityDictionary.Add(level, ruleList);
				Dictionary.Add(entityType, entityDictionary);
			}
		}

	}	// End of ValidationRuleSubsetDictionary
}
