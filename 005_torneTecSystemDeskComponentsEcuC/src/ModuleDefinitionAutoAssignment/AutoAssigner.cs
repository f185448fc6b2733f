/*
 * Decides whether a module configuration still needs a parameter definition file and assigns one
 * when exactly one candidate exists. A configuration without a definition reference fails at once.
 * A configuration that already has a resolved definition or a definition file name is reported as
 * needing nothing. Otherwise candidate files are looked up by definition reference plus
 * EcucDefEdition. No match or several matches fail with a submitted message. A single match is
 * handed to the ECU configuration manager part, and an error in its returned message marks the
 * attempt as failed.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment;
using torneTec.SystemDesk.Core.Helper;
using static torneTec.SystemDesk.Core.MessageHelper;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using System;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment
{
	internal class AutoAssigner
	{
		public IEcucModuleConfigurationValues ModuleConfiguration { get; }

		public AutoAssigner(IEcucModuleConfigurationValues moduleConfiguration)
		{
			ModuleConfiguration = moduleConfiguration;
		}

		public IAutoAssignmentResult PerformAutoAssignment()
		{
			// Without a definition reference there is no key for the lookup, so this is reported
			// as a failure rather than as "nothing needed".
			if (string.IsNullOrEmpty(ModuleConfiguration.DefinitionReference()))
			{
				SubmittedMessageAdapter message = new SubmittedMessageAdapter(EcuConfigurationManagerMessages.AutoAssignMissingDefinitionRef(ModuleConfiguration).Submit());
				return new AutoAssignmentResult
				{
					ModuleConfiguration = ModuleConfiguration,
					NeededAssignment = true,
					AssignmentPerformed = false,
					FailureReason = FailureReason.MissingDefinitionRef,
					Message = message
				};
			}
			// A resolved DefinitionRef or a non-empty file name means a definition is already
			// attached. This path submits no message, so Message stays null.
			if (ModuleConfiguration.DefinitionRef.Value != null || !string.IsNullOrEmpty(ModuleConfiguration.DefinitionFilename.Value))
			{
				return new AutoAssignmentResult
				{
					ModuleConfiguration = ModuleConfiguration,
					NeededAssignment = false,
					AssignmentPerformed = false,
					FailureReason = null
				};
			}
			AutoAssignmentResult autoAssignmentResult = new AutoAssignmentResult();
			autoAssignmentResult.ModuleConfiguration = ModuleConfiguration;
			autoAssignmentResult.NeededAssignment = true;
			AutoAssignmentResult autoAssignmentResult2 = autoAssignmentResult;
			// A missing edition is passed as an empty string, so the lookup always receives a
			// non-null edition key.
			ReadOnlySet<string> availableDefinitionFiles = AvailableDefinitions.Instance.GetAvailableDefinitionFiles(ModuleConfiguration.DefinitionReference(), ModuleConfiguration.EcucDefEdition.Value ?? string.Empty);
			// Zero and several candidates both stop here without touching the configuration; only
			// an unambiguous single file is ever assigned.
			if (availableDefinitionFiles.Count == 0)
			{
				autoAssignmentResult2.AssignmentPerformed = false;
				autoAssignmentResult2.FailureReason = FailureReason.NoMatchingDefinitionFound;
				autoAssignmentResult2.Message = new SubmittedMessageAdapter(EcuConfigurationManagerMessages.AutoAssignFoundNoMatchingDefinition(ModuleConfiguration, GetDefinitionInfo()).Submit());
			}
			else if (availableDefinitionFiles.Count > 1)
			{
				autoAssignmentResult2.AssignmentPerformed = false;
				autoAssignmentResult2.FailureReason = FailureReason.MoreThanOneDefinitionFound;
				autoAssignmentResult2.Message = new SubmittedMessageAdapter(EcuConfigurationManagerMessages.AutoAssignFoundMoreThanOneMatchingDefinition(ModuleConfiguration, GetDefinitionInfo()).Submit());
			}
			else
			{
				// Single cannot throw here because the count was just checked to be exactly one;
				// the returned message is stored whether or not it reports errors.
				SubmittedMessageAdapter message2 = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.AssignModuleDefinition(ModuleConfiguration, availableDefinitionFiles.Single(), ModuleConfiguration.DefinitionReference());
				autoAssignmentResult2.Message = message2;
				// Success is judged only by AnyError on the assignment message; warnings alone
				// still count as performed.
				if (message2.AnyError)
				{
					autoAssignmentResult2.AssignmentPerformed = false;
					autoAssignmentResult2.FailureReason = FailureReason.ErrorWhileAssigningToMce;
				}
				else
				{
					autoAssignmentResult2.AssignmentPerformed = true;
				}
			}
			return autoAssignmentResult2;
		}

		private string GetDefinitionInfo()
		{
			string text = ModuleConfiguration.DefinitionReference();
			// For reference "/A/B" with edition "E1" this yields "/A/B, EcucDefEdition: E1"; with
			// no edition it yields "/A/B, missing EcucDefEdition".
			text = ((!string.IsNullOrEmpty(ModuleConfiguration.EcucDefEdition.Value)) ? (text + ", EcucDefEdition: " + ModuleConfiguration.EcucDefEdition.Value) : (text + ", missing EcucDefEdition"));
			return text;
		}
	}
}
