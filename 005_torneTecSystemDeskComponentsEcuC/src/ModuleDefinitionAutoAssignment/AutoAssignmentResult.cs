/*
 * Mutable record of one auto-assignment attempt, filled step by step by AutoAssigner;
 * FailureReason stays null when nothing was needed or the assignment succeeded.
 */
using static torneTec.SystemDesk.Core.MessageHelper;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.ModuleDefinitionAutoAssignment
{
	internal class AutoAssignmentResult : IAutoAssignmentResult
	{
		public IEcucModuleConfigurationValues ModuleConfiguration { get; set; }

		public bool NeededAssignment { get; set; }

		public bool AssignmentPerformed { get; set; }

		public FailureReason? FailureReason { get; set; }

		public SubmittedMessageAdapter Message { get; set; }
	}
}
