using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Topology;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using System.Linq;
using torneTec.SystemDesk.Entities.Systems;

namespace torneTec.SystemDesk.ValidationRules
{
	/// <summary>
	/// This class is the validation rule that is checked when an ECU(Instance) is changed. It ensures that no communication controllers were
	/// mapped to more than one communication cluster.
	/// </summary>
	public class ValidationRuleEcuChannelMappings :
		ValidationRuleNormalBase
	{
		/// <summary>
		/// The constructor which sets the properties of the base class (namely it sets the result type).
		/// </summary>
		/// <param name="ruleId">The ID of the rule.</param>
		/// <param name="entityType">The type of entities for which this rule should be checked.</param>
		/// <param name="validationOptions">The source of invoking the rule validation process.</param>
		/// <param name="severity">This message's severity.</param>
		public ValidationRuleEcuChannelMappings(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
			: base(ruleId, entityType, validationOptions, severity, TopologyRulesResource.RuleDescriptionEcuChannelMappings)
		{
		}

		/// <summary>
		/// This function actually executes the validation rule.
		/// </summary>
		/// <param name="entity">The related entity.</param>
		/// <returns>The result of the validation call.</returns>
		public override ValidationRuleResult Execute(BaseElement entity)
		{
			ValidationRuleResult result = new ValidationRuleResult();
			// Each stage below runs only while no earlier stage has reported, so an ECU gets at
			// most the first kind of fault found.
			bool continueCheck = true;
			EcuInstanceValue testEntity = entity as EcuInstanceValue;
			if (testEntity != null)
			{
				if (continueCheck)
				{
					//Check that no channel is connected twice to a same ECU
					HashSet<Guid> channelsUsed = new HashSet<Guid>();
					foreach (CommunicationConnectorValue connector in testEntity.Connectors)
					{
						PhysicalChannelValue channel = connector.Channel;
						if (channel != null)
						{
							// A second connector on the same channel reports once per repeat, but
							// the later stages are skipped.
							if (!channelsUsed.Contains(channel.Id))
							{
								channelsUsed.Add(channel.Id);
							}
							else
							{
								//Will not continue because further error message might be irritating
								//if the user has a wrong mapping!
								continueCheck = false;
								result.AddMessage(new CannotConnectEcuToChannelMultipleTimesMessage(RuleName, testEntity));
							}
						}
					}
				}

				if (continueCheck)
				{
					//Check that all controllers belonging to one ECU are connected to the same cluster
					foreach (CommunicationControllerValue controller in testEntity.CommunicationControllers)
					{
						CommunicationClusterValue associatedCluster = null;
						foreach (CommunicationConnectorValue connector in controller.Connectors.AliveTargets)
						{
							PhysicalChannelValue channel = connector.Channel;
							if (channel != null)
							{
								// A channel without an owning cluster is ignored here and left for
								// other rules to handle.
								CommunicationClusterValue channelCluster = channel.Owner as CommunicationClusterValue;
								// can also be null for a controller mapping to a channel (Mapping), which still has no associated cluster
								// this is a case we want to handle in ruleResolver first
								if (channelCluster != null)
								{
									if (associatedCluster == null)
									{
										// The first cluster seen for a controller becomes the
										// reference; every connector on a differing cluster adds a
										// message.
										associatedCluster = channelCluster;
									}
									else if (associatedCluster != channelCluster)
									{
										//Will not continue because further error message might be irritating
										//if the user has a wrong mapping!
										continueCheck = false;
										result.AddMessage(new MoreThanOneClusterConnectedToSameControllerMessage(RuleName, testEntity));
									}
								}
							}
						}
					}
				}
				{
					if (continueCheck)
					{
						//Check that each cluster is connected only to one controller used by this ECU
						HashSet<Guid> foundClusters = new HashSet<Guid>();
						foreach (CommunicationControllerValue controller in testEntity.CommunicationControllers)
						{
							// Only the first alive connector's cluster counts per controller; the
							// previous stage has already ensured all its connectors share one
							// cluster.
							if (controller.Connectors.AliveTargets.Count > 0)
							{
								CommunicationConnectorValue firstConnector = (CommunicationConnectorValue)controller.Connectors.AliveTargets.First();
								PhysicalChannelValue channel = firstConnector.Channel;
								if (channel != null)
								{
									CommunicationClusterValue channelCluster = channel.Owner as CommunicationClusterValue;
									// can also be null as we do not require a cluster here
									if (channelCluster != null)
									{
										// Two controllers of this ECU on the same cluster are
										// reported; controllers without connectors, channel or
										// cluster are skipped.
										if (!foundClusters.Contains(channelCluster.Id))
										{
											foundClusters.Add(channelCluster.Id);
										}
										else
										{
											//Will not continue because further error message might be irritating
											//if the user has a wrong mapping!
											continueCheck = false;
											result.AddMessage(new MoreThanOneControllerConnectedToSameClusterMessage(RuleName, testEntity));
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// if some wrong type is given, throw an exception;
				// this is a programming error and MUST be caught during development!
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}
			return result;
		}
	}
}
