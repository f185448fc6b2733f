using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	public abstract partial class GraphicalDiagramReference
	{
		#region Private constants

		/// <summary>
		/// These keys are the names of the Gui properties. PropertyErrorMessages entries and the
		/// target's IDataErrorInfo lookups use them, so renaming a Gui property requires changing
		/// its key here.
		/// </summary>
		private const string AuthorPropertyName = "AuthorGui";
		/// <summary>
		/// This is the error key for BoundariesGui.
		/// </summary>
		private const string BoundariesPropertyName = "BoundariesGui";
		/// <summary>
		/// This is the error key for ContextGui.
		/// </summary>
		private const string ContextPropertyName = "ContextGui";
		/// <summary>
		/// This is the error key for DiagramNoticeGui.
		/// </summary>
		private const string DiagramNoticePropertyName = "DiagramNoticeGui";
		/// <summary>
		/// This is the error key for GraphicalDiagramGui.
		/// </summary>
		private const string GraphicalDiagramPropertyName = "GraphicalDiagramGui";
		/// <summary>
		/// This is the error key for GridSizeGui.
		/// </summary>
		private const string GridSizePropertyName = "GridSizeGui";
		/// <summary>
		/// This is the error key for ShowGridGui.
		/// </summary>
		private const string ShowGridPropertyName = "ShowGridGui";
		/// <summary>
		/// This is the error key for SnapToGridGui.
		/// </summary>
		private const string SnapToGridPropertyName = "SnapToGridGui";
		/// <summary>
		/// This is the error key for TextNoticesGui.
		/// </summary>
		private const string TextNoticesPropertyName = "TextNoticesGui";
		/// <summary>
		/// This is the error key for TextsGui.
		/// </summary>
		private const string TextsPropertyName = "TextsGui";
		/// <summary>
		/// This is the error key for ZoomFactorGui.
		/// </summary>
		private const string ZoomFactorPropertyName = "ZoomFactorGui";
		#endregion
		#region Private fields

		/// <summary>
		/// This holds the user-defined context object. It is stored on this reference, unlike the
		/// forwarded diagram settings.
		/// </summary>
		private ObjectReference context;
		/// <summary>
		/// This reference to the graphical diagram is the source for every forwarded property and
		/// operation.
		/// </summary>
		private ObjectReference graphicalDiagram;
		#endregion
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalDiagramReference" /> class <br />
		///  by using the passed ORMapper's metadata data.<br />
		/// <br />
		/// <br />
		///  This is only for internal use and required by the ORMapper for lazy loading purposes:<br />
		///  Creates a new instance of type GraphicalDiagramReference using all the data passed by the ORMapper.<br />
		/// </summary>
		/// <param name="init">ORMapper metadata.</param>
		public GraphicalDiagramReference( ORInitialize init) : base( init)
		{
			// Both references are created before the ORMapper fills the object, so neither field
			// is null after construction.
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalDiagramReference" /> class <br />
		///  as a copy of a given <see cref="GraphicalDiagramReference" /> instance <br />
		///  and with the given copy kind.
		/// </summary>
		/// <param name="source">The source that is copied.</param>
		/// <param name="copyKind">Can either be a deep- or shallow copy (<see cref="CopyKind" />).</param>
		/// <param name="copyProtocol">Stores all the copied entities in a deep copy (<see cref="CopyKind" />).</param>
		protected GraphicalDiagramReference( GraphicalDiagramReference source, CopyKind copyKind, ICopyProtocol copyProtocol) : base( source, copyKind, copyProtocol)
		{
			// Both ObjectReference fields are copied in the same way as the entity itself, so a
			// deep copy never shares a reference object with its source.
			switch( copyKind)
			{
				// The deep copy passes the protocol so that entities already copied in this run
				// are reused.
				case CopyKind.DeepCopy:
			    // The copy is cast with as, so a copy that is not an ObjectReference leaves the
			    // field null.
			    graphicalDiagram = source.graphicalDiagram.DeepCopy(copyProtocol) as ObjectReference;
			    // The context is copied the same way as the diagram reference.
			    context = source.context.DeepCopy(copyProtocol) as ObjectReference;
				// This hook is empty here. It runs after both fields are set.
				InitializeForDeepCopy(source, copyProtocol);
					break;
				// The shallow copy duplicates the reference objects without the copy protocol.
				case CopyKind.ShallowCopy:
			    // The cast with as gives null if the copy is of another type.
			    graphicalDiagram = source.graphicalDiagram.ShallowCopy() as ObjectReference;
			    // The context is copied like the diagram reference.
			    context = source.context.ShallowCopy() as ObjectReference;
				// This hook is empty here and runs after the fields are set.
				InitializeForShallowCopy(source);
					break;
				// Any CopyKind value other than deep or shallow is rejected before owner updates
				// run.
				default:
					// For example, an undefined enum value 5 gives the message "5 is not a valid
					// enum for CopyKind".
					var e = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(e);
			}
			// The owner is updated after the switch so that both copy kinds make the copied
			// references belong to this instance rather than the source.
			UpdateOwnerAfterCopy(graphicalDiagram);
			// The context reference needs the same owner update as the diagram reference.
			UpdateOwnerAfterCopy(context);
		}

		#endregion
		#region Constructors generated by template


		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalDiagramReference" /> class <br />
		///  for internal use only.<br />
		/// <br />
		/// <br />
		///  Only for internal use: Creates a new instance of type DiagramReference and its inherited types<br />
		///  as needed by the ORMapper to create new db-inherited objects.<br />
		/// </summary>
		public GraphicalDiagramReference()
		{
			// This creates the empty references and then runs the internal initialization hook.
			InitializeByConstructor();
		}

		#endregion


		#region Public properties
		/// <summary>
		/// Gets the author of the GraphicalDiagramReference instance.<br />
		/// In GraphicalDiagramReference the value is always taken from the referenced graphical diagram.
		/// </summary>
		[Category("Debug")]
		public override string Author
		{
			// The exception mode makes an unavailable diagram throw PropertyNotAvailableException
			// instead of returning null.
			get
			{
				// This is assigned by TryGetAuthor on both paths.
				string value;
				// The author is never stored on the reference; it is read from the graphical
				// diagram.
				TryGetAuthor(out value, ErrorHandlingEnum.ErrorHandlingException);
				// On failure without throwing this would be null.
				return value;
			}
			// Writing the author writes it on the referenced graphical diagram.
			set
			{
				// Exception mode throws if the reference is read-only or the diagram is not alive.
				TrySetAuthor(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Author of the GraphicalDiagramReference instance.<br />
		/// In GraphicalDiagramReference the value is always taken from the referenced Diagram.
		/// </summary>
		[GlobalizedCategory("General")]
		public override string AuthorGui
		{
			// The Gui variant never throws for availability. Failures are written to
			// PropertyErrorMessages under AuthorGui and null is returned.
			get
			{
				// This gets null when the check fails.
				string value;
				// Errors land in the property error list for display instead of being thrown.
				TryGetAuthor(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A failed read yields null rather than an exception.
				return value;
			}
			// A rejected write leaves the diagram's author unchanged and records the reason under
			// AuthorGui.
			set
			{
				// This is the same write path as Author but with property-message reporting.
				TrySetAuthor(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}
		/// <summary>
		/// Gets the boundaries of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Properties validated for the error code "DiagramReferenceNotAvailable":<br />
		///  "Boundaries"<br />
		/// <br />
		/// <br />
		///  If validation of the properties fails with this error code the following properties are not available:<br />
		///  "Boundaries"<br />
		/// <br />
		/// </summary>
		[Category("Debug")]
		public IReadOnlyBoundaryCollection Boundaries
		{
			// This is read-only. The collection belongs to the graphical diagram.
			get
			{
				// This is set to null on failure.
				IReadOnlyBoundaryCollection value;
				// An unavailable diagram throws here.
				TryGetBoundaries(out value, ErrorHandlingEnum.ErrorHandlingException);
				// The collection is returned as provided by the graphical diagram.
				return value;
			}
		}
		/// <summary>
		/// Gets the boundaries of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Properties validated for the error code "DiagramReferenceNotAvailable":<br />
		///  "Boundaries"<br />
		/// <br />
		/// <br />
		///  If validation of the properties fails with this error code the following properties are not available:<br />
		///  "Boundaries"<br />
		/// <br />
		/// </summary>
		[Category("Content")]
		public IReadOnlyBoundaryCollection BoundariesGui
		{
			// The Gui variant reports failures under BoundariesGui and returns null.
			get
			{
				// This gets null when the check fails.
				IReadOnlyBoundaryCollection value;
				// Errors are recorded instead of thrown.
				TryGetBoundaries(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A null result means the read was refused.
				return value;
			}
		}
		/// <summary>
		/// Checks all pending checks for the property <see cref="Author" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckAuthor( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// GraphicalDiagram must be readable before its target can be tested. If it is not, the
			// failure has already been reported by that check.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No author-specific message is added when the reference itself is unreadable.
			if (!success)
			{
				// This returns early so that the liveness test below never dereferences an
				// unreadable reference.
				return false;
			}
			// Both a missing reference and a reference whose target is gone mean the author cannot
			// be reached.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This is false regardless of mode, for the error-message and data-error-info
				// modes.
				success = false;
				// The message is only built for the property-error mode.
				string message;
				// Only exception and property-message modes have a branch. Other modes report
				// solely through messages below.
				switch (errorHandling)
				{
					// This throws immediately, so the messages list is not filled in exception
					// mode.
					case ErrorHandlingEnum.ErrorHandlingException:
						// This names both the unavailable property and the property it depends on.
						throw new PropertyNotAvailableException("Author", "GraphicalDiagram");
					// This records a formatted text under the AuthorGui key for display.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with the property name "Author".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Author");
						// The text is appended, not replaced, so other texts for AuthorGui remain.
						PropertyErrorMessages.Append(AuthorPropertyName, message);
						// Execution continues so the messages list can also be filled.
						break;
				}
				// Only the first container receives the message. An empty or null params array
				// adds nothing.
				if (messages != null && messages.Length > 0)
				{
					// This is the same error as the exception, in message form.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Author", "GraphicalDiagram"));
				}
			}
			// The internal hook runs only if every earlier test passed.
			success = success && InternalCheckAuthor(errorHandling, messages);
			// The result is true only for a live diagram and a passing hook.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="Boundaries" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  Properties validated for the error code "DiagramReferenceNotAvailable":<br />
		///  "Boundaries"<br />
		/// <br />
		/// <br />
		///  If validation of the properties fails with this error code the following properties are not available:<br />
		///  "Boundaries"<br />
		/// <br />
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckBoundaries( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first; its own check has already reported any
			// failure.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No separate Boundaries message is added in this case.
			if (!success)
			{
				// The early return avoids testing the target of an unreadable reference.
				return false;
			}
			// A null reference or a dead target makes Boundaries unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Modes without a case here report only through messages.
				switch (errorHandling)
				{
					// This throws before anything is added to messages.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names Boundaries and the property it depends on.
						throw new PropertyNotAvailableException("Boundaries", "GraphicalDiagram");
					// The text is recorded under BoundariesGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "Boundaries".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Boundaries");
						// It is appended to any existing BoundariesGui texts.
						PropertyErrorMessages.Append(BoundariesPropertyName, message);
						// Execution falls out of the switch so that messages is also filled.
						break;
				}
				// Only messages[0] is used, and only if at least one container was passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message-form equivalent of the exception above.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Boundaries", "GraphicalDiagram"));
				}
			}
			// The hook runs only when all earlier tests passed.
			success = success && InternalCheckBoundaries(errorHandling, messages);
			// The result is true only for a live, readable diagram reference.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="Context" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckContext( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// Context is stored on this reference, so it needs no liveness test of the graphical
			// diagram.
			bool success = true;
			// The internal hook is the only gate for Context.
			success = success && InternalCheckContext(errorHandling, messages);
			// The hook shown always returns true, so this check always succeeds.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="DiagramNotice" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckDiagramNotice( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable before the notice can be reached.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// The earlier check has already reported the failure.
			if (!success)
			{
				// This returns before the target is touched.
				return false;
			}
			// The notice lives on the graphical diagram, so a dead target makes it unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is filled only in the property-message branch.
				string message;
				// Other modes rely on messages alone.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names DiagramNotice and its dependency.
						throw new PropertyNotAvailableException("DiagramNotice", "GraphicalDiagram");
					// The text is recorded under DiagramNoticeGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "DiagramNotice".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "DiagramNotice");
						// It is appended to existing texts for the key.
						PropertyErrorMessages.Append(DiagramNoticePropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if one was passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the same error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("DiagramNotice", "GraphicalDiagram"));
				}
			}
			// The internal hook runs only after all earlier tests passed.
			success = success && InternalCheckDiagramNotice(errorHandling, messages);
			// The result is true only when the notice is reachable.
			return success;
		}

		/// <summary>
		/// The order is: clear the old AuthorGui errors, check the reference locally, ask the
		/// diagram, then copy the diagram's error text.
		/// </summary>
		internal override bool CheckGetAuthor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing first stops a past failure from still showing after the author becomes
			// available.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes all texts under AuthorGui before the checks append new ones.
				PropertyErrorMessages.Remove(AuthorPropertyName);
			}
			// The local check covers readability and liveness of the reference.
			var success = CheckAuthor(errorHandling, messages);
			// The target's check is only reachable when the target is known to be alive.
			if (success)
			{
				// The graphical diagram has the final say on whether its author is readable.
				success = success && GraphicalDiagramTarget.CheckGetAuthor(errorHandling, messages);
				// The diagram's reason is copied only in property-message mode, where the Gui
				// shows it.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// The diagram's IDataErrorInfo entry is read under the same key, AuthorGui, so
					// the diagram must use the same property names.
					PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[AuthorPropertyName]);
				}
			}
			// The local hook runs last and only after everything else passed.
			success = success && InternalCheckGetAuthor(errorHandling, messages);
			// The result combines the reference, the diagram and the hook.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="Author" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public override bool CheckGetAuthor( params EntityMessageContainer[] messages)
		{
			// DiagramReference
			return CheckGetAuthor(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same sequence as CheckGetAuthor: clear, check locally, check the target,
		/// then copy the target text under BoundariesGui.
		/// </summary>
		internal bool CheckGetBoundaries( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Stale texts are removed only in the mode that writes them.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This clears old BoundariesGui errors.
				PropertyErrorMessages.Remove(BoundariesPropertyName);
			}
			// The local readability and liveness check comes first.
			var success = CheckBoundaries(errorHandling, messages);
			// The target is consulted only when alive.
			if (success)
			{
				// The graphical diagram decides whether its boundaries can be read.
				success = success && GraphicalDiagramTarget.CheckGetBoundaries(errorHandling, messages);
				// The target's reason is mirrored only for the Gui mode.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's error under the same BoundariesGui key.
					PropertyErrorMessages.Append(BoundariesPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[BoundariesPropertyName]);
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckGetBoundaries(errorHandling, messages);
			// The result is true when every layer allows the read.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="Boundaries" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetBoundaries( params EntityMessageContainer[] messages)
		{
			// DiagramReference
			return CheckGetBoundaries(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Checks whether the property <see cref="Context" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetContext( params EntityMessageContainer[] messages)
		{
			// The public check uses DataErrorInfo mode, so it neither throws nor writes Gui
			// property texts.
			return CheckGetContext(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Context has no target step, because the value is held on this reference.
		/// </summary>
		internal bool CheckGetContext( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Old ContextGui texts are cleared only in the property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale context errors.
				PropertyErrorMessages.Remove(ContextPropertyName);
			}
			// This is only the internal hook, via CheckContext.
			var success = CheckContext(errorHandling, messages);
			// The getter hook follows the property hook.
			success = success && InternalCheckGetContext(errorHandling, messages);
			// Both hooks shown return true, so reading Context is always allowed.
			return success;
		}
		/// <summary>
		/// This has the same layered sequence as the other forwarded getters, keyed by
		/// DiagramNoticeGui.
		/// </summary>
		internal bool CheckGetDiagramNotice( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in the mode that writes texts.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale DiagramNoticeGui texts.
				PropertyErrorMessages.Remove(DiagramNoticePropertyName);
			}
			// The local readability and liveness check comes first.
			var success = CheckDiagramNotice(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether the notice can be read.
				success = success && GraphicalDiagramTarget.CheckGetDiagramNotice(errorHandling, messages);
				// The target's reason is copied only for the Gui mode.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under the DiagramNoticeGui key.
					PropertyErrorMessages.Append(DiagramNoticePropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[DiagramNoticePropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetDiagramNotice(errorHandling, messages);
			// The result is true only when every layer allows it.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="DiagramNotice" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetDiagramNotice( params EntityMessageContainer[] messages)
		{
			// This is DataErrorInfo mode: no throwing and no Gui text writing.
			return CheckGetDiagramNotice(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Checks whether the property <see cref="GraphicalDiagram" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetGraphicalDiagram( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public check of the reference itself, not of its target.
			return CheckGetGraphicalDiagram(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This checks the stored reference only. It does not test whether the referenced diagram
		/// is alive.
		/// </summary>
		internal bool CheckGetGraphicalDiagram( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Stale GraphicalDiagramGui texts are cleared only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes old texts for the key.
				PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
			}
			// This only runs the internal property hook.
			var success = CheckGraphicalDiagram(errorHandling, messages);
			// The getter hook follows.
			success = success && InternalCheckGetGraphicalDiagram(errorHandling, messages);
			// Both hooks shown return true, so the reference is always readable.
			return success;
		}
		/// <summary>
		/// This has the same layered sequence as the other forwarded getters, keyed by GridSizeGui.
		/// </summary>
		internal bool CheckGetGridSize( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale GridSizeGui texts.
				PropertyErrorMessages.Remove(GridSizePropertyName);
			}
			// The reference must be readable and the diagram alive.
			var success = CheckGridSize(errorHandling, messages);
			// The target is consulted only when alive.
			if (success)
			{
				// The graphical diagram decides whether its grid size is readable.
				success = success && GraphicalDiagramTarget.CheckGetGridSize(errorHandling, messages);
				// The target's reason is mirrored only in Gui mode.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under GridSizeGui.
					PropertyErrorMessages.Append(GridSizePropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[GridSizePropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetGridSize(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="GridSize" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetGridSize( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetGridSize(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same layered sequence, keyed by ShowGridGui.
		/// </summary>
		internal bool CheckGetShowGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale ShowGridGui texts.
				PropertyErrorMessages.Remove(ShowGridPropertyName);
			}
			// Local readability and liveness come first.
			var success = CheckShowGrid(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether ShowGrid is readable.
				success = success && GraphicalDiagramTarget.CheckGetShowGrid(errorHandling, messages);
				// The target's reason is copied only for the Gui.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under ShowGridGui.
					PropertyErrorMessages.Append(ShowGridPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[ShowGridPropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetShowGrid(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="ShowGrid" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetShowGrid( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetShowGrid(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same layered sequence, keyed by SnapToGridGui.
		/// </summary>
		internal bool CheckGetSnapToGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale SnapToGridGui texts.
				PropertyErrorMessages.Remove(SnapToGridPropertyName);
			}
			// Local readability and liveness come first.
			var success = CheckSnapToGrid(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether SnapToGrid is readable.
				success = success && GraphicalDiagramTarget.CheckGetSnapToGrid(errorHandling, messages);
				// The target's reason is copied only for the Gui.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under SnapToGridGui.
					PropertyErrorMessages.Append(SnapToGridPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[SnapToGridPropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetSnapToGrid(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="SnapToGrid" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetSnapToGrid( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetSnapToGrid(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same layered sequence, keyed by TextNoticesGui.
		/// </summary>
		internal bool CheckGetTextNotices( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale TextNoticesGui texts.
				PropertyErrorMessages.Remove(TextNoticesPropertyName);
			}
			// Local readability and liveness come first.
			var success = CheckTextNotices(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether its text notices are readable.
				success = success && GraphicalDiagramTarget.CheckGetTextNotices(errorHandling, messages);
				// The target's reason is copied only for the Gui.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under TextNoticesGui.
					PropertyErrorMessages.Append(TextNoticesPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[TextNoticesPropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetTextNotices(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="TextNotices" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetTextNotices( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetTextNotices(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same layered sequence, keyed by TextsGui.
		/// </summary>
		internal bool CheckGetTexts( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale TextsGui texts.
				PropertyErrorMessages.Remove(TextsPropertyName);
			}
			// Local readability and liveness come first.
			var success = CheckTexts(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether its texts are readable.
				success = success && GraphicalDiagramTarget.CheckGetTexts(errorHandling, messages);
				// The target's reason is copied only for the Gui.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under TextsGui.
					PropertyErrorMessages.Append(TextsPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[TextsPropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetTexts(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="Texts" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetTexts( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetTexts(ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This has the same layered sequence, keyed by ZoomFactorGui.
		/// </summary>
		internal bool CheckGetZoomFactor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale ZoomFactorGui texts.
				PropertyErrorMessages.Remove(ZoomFactorPropertyName);
			}
			// Local readability and liveness come first.
			var success = CheckZoomFactor(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram decides whether its zoom factor is readable.
				success = success && GraphicalDiagramTarget.CheckGetZoomFactor(errorHandling, messages);
				// The target's reason is copied only for the Gui.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under ZoomFactorGui.
					PropertyErrorMessages.Append(ZoomFactorPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[ZoomFactorPropertyName]);
				}
			}
			// The hook runs last.
			success = success && InternalCheckGetZoomFactor(errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="ZoomFactor" /> is available.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetZoomFactor( params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckGetZoomFactor(ErrorHandlingEnum.DataErrorInfo, messages);
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="GraphicalDiagram" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckGraphicalDiagram( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference itself is stored locally, so only the hook can refuse it.
			bool success = true;
			// The hook shown always returns true.
			success = success && InternalCheckGraphicalDiagram(errorHandling, messages);
			// The result always reflects the hook alone.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="GridSize" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckGridSize( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first; that check has already reported any failure.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No GridSize-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes GridSize unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Modes without a case report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names GridSize and its dependency.
						throw new PropertyNotAvailableException("GridSize", "GraphicalDiagram");
					// The text is recorded under GridSizeGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "GridSize".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "GridSize");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(GridSizePropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("GridSize", "GraphicalDiagram"));
				}
			}
			// The hook runs only when all earlier tests passed.
			success = success && InternalCheckGridSize(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}

		/// <summary>
		/// Writing requires, in order: this reference writeable, the diagram reachable, the diagram
		/// accepting the value, then the local hook.
		/// </summary>
		internal override bool CheckSetAuthor( string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens first so that a rejected earlier value does not leave a stale
			// error.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes old AuthorGui texts.
				PropertyErrorMessages.Remove(AuthorPropertyName);
			}
			// The writeable test comes before any look at the diagram.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits, so a read-only reference never reports liveness errors on top.
			success = success && CheckAuthor(errorHandling, messages);
			// The target check is only reached when the diagram is alive.
			if (success)
			{
				// The graphical diagram validates the new author value.
				success = success && GraphicalDiagramTarget.CheckSetAuthor(value, errorHandling, messages);
				// The target's reason is mirrored for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under AuthorGui.
					PropertyErrorMessages.Append(AuthorPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[AuthorPropertyName]);
				}
			}
			// The hook runs last with the value.
			success = success && InternalCheckSetAuthor(value, errorHandling, messages);
			// The result is true only when the value may be written.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="Author" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public override bool CheckSetAuthor( string value, params EntityMessageContainer[] messages)
		{
			// DiagramReference
			return CheckSetAuthor(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Checks whether the property <see cref="Context" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetContext( ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetContext(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Context writes need writeability and the hooks only; no diagram is involved.
		/// </summary>
		internal bool CheckSetContext( ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale ContextGui texts.
				PropertyErrorMessages.Remove(ContextPropertyName);
			}
			// A read-only reference refuses the write first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a failed writeable test.
			success = success && CheckContext(errorHandling, messages);
			// The value hook runs last.
			success = success && InternalCheckSetContext(value, errorHandling, messages);
			// With the hooks shown, only writeability can refuse the write.
			return success;
		}
		/// <summary>
		/// The layered setter sequence: writeable, reachable, target validates, then hook.
		/// </summary>
		internal bool CheckSetDiagramNotice( GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale DiagramNoticeGui texts.
				PropertyErrorMessages.Remove(DiagramNoticePropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckDiagramNotice(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram validates the notice value.
				success = success && GraphicalDiagramTarget.CheckSetDiagramNotice(value, errorHandling, messages);
				// The target's reason is copied for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under DiagramNoticeGui.
					PropertyErrorMessages.Append(DiagramNoticePropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[DiagramNoticePropertyName]);
				}
			}
			// The value hook runs last.
			success = success && InternalCheckSetDiagramNotice(value, errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="DiagramNotice" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetDiagramNotice( GraphicalDiagramNotice value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetDiagramNotice(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Checks whether the property <see cref="GraphicalDiagram" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetGraphicalDiagram( ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetGraphicalDiagram(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This checks replacing the stored reference itself. The old or new target's liveness is
		/// not tested.
		/// </summary>
		internal bool CheckSetGraphicalDiagram( ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale GraphicalDiagramGui texts.
				PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckGraphicalDiagram(errorHandling, messages);
			// The value hook runs last.
			success = success && InternalCheckSetGraphicalDiagram(value, errorHandling, messages);
			// With the hooks shown, only writeability can refuse the write.
			return success;
		}
		/// <summary>
		/// The layered setter sequence, keyed by GridSizeGui.
		/// </summary>
		internal bool CheckSetGridSize( float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale GridSizeGui texts.
				PropertyErrorMessages.Remove(GridSizePropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckGridSize(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram validates the grid size value.
				success = success && GraphicalDiagramTarget.CheckSetGridSize(value, errorHandling, messages);
				// The target's reason is copied for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under GridSizeGui.
					PropertyErrorMessages.Append(GridSizePropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[GridSizePropertyName]);
				}
			}
			// The value hook runs last.
			success = success && InternalCheckSetGridSize(value, errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="GridSize" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetGridSize( float value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetGridSize(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// The layered setter sequence, keyed by ShowGridGui.
		/// </summary>
		internal bool CheckSetShowGrid( bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale ShowGridGui texts.
				PropertyErrorMessages.Remove(ShowGridPropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckShowGrid(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram validates the value.
				success = success && GraphicalDiagramTarget.CheckSetShowGrid(value, errorHandling, messages);
				// The target's reason is copied for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under ShowGridGui.
					PropertyErrorMessages.Append(ShowGridPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[ShowGridPropertyName]);
				}
			}
			// The value hook runs last.
			success = success && InternalCheckSetShowGrid(value, errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="ShowGrid" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetShowGrid( bool value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetShowGrid(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// The layered setter sequence, keyed by SnapToGridGui.
		/// </summary>
		internal bool CheckSetSnapToGrid( bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale SnapToGridGui texts.
				PropertyErrorMessages.Remove(SnapToGridPropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckSnapToGrid(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram validates the value.
				success = success && GraphicalDiagramTarget.CheckSetSnapToGrid(value, errorHandling, messages);
				// The target's reason is copied for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under SnapToGridGui.
					PropertyErrorMessages.Append(SnapToGridPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[SnapToGridPropertyName]);
				}
			}
			// The value hook runs last.
			success = success && InternalCheckSetSnapToGrid(value, errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="SnapToGrid" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetSnapToGrid( bool value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetSnapToGrid(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// The layered setter sequence, keyed by ZoomFactorGui.
		/// </summary>
		internal bool CheckSetZoomFactor( float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Clearing happens only in property-message mode.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// This removes stale ZoomFactorGui texts.
				PropertyErrorMessages.Remove(ZoomFactorPropertyName);
			}
			// Writeability is checked first.
			var success = CheckIsWriteable(errorHandling, messages);
			// This short-circuits after a read-only failure.
			success = success && CheckZoomFactor(errorHandling, messages);
			// The target is only asked when alive.
			if (success)
			{
				// The graphical diagram validates the zoom value; no range is checked here.
				success = success && GraphicalDiagramTarget.CheckSetZoomFactor(value, errorHandling, messages);
				// The target's reason is copied for the Gui only.
				if (!success && errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
				{
					// This reads the target's entry under ZoomFactorGui.
					PropertyErrorMessages.Append(ZoomFactorPropertyName, ((IDataErrorInfo)GraphicalDiagramTarget)[ZoomFactorPropertyName]);
				}
			}
			// The value hook runs last.
			success = success && InternalCheckSetZoomFactor(value, errorHandling, messages);
			// The result combines every layer.
			return success;
		}
		/// <summary>
		/// Checks whether the property <see cref="ZoomFactor" /> can be set.
		/// </summary>
		/// <param name="value">The value to set for the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckSetZoomFactor( float value, params EntityMessageContainer[] messages)
		{
			// This is the non-throwing public variant.
			return CheckSetZoomFactor(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="ShowGrid" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckShowGrid( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first; that check has already reported any failure.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No ShowGrid-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes ShowGrid unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Other modes report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names ShowGrid and its dependency.
						throw new PropertyNotAvailableException("ShowGrid", "GraphicalDiagram");
					// The text is recorded under ShowGridGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "ShowGrid".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ShowGrid");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(ShowGridPropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ShowGrid", "GraphicalDiagram"));
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckShowGrid(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="SnapToGrid" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckSnapToGrid( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No SnapToGrid-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes SnapToGrid unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Other modes report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names SnapToGrid and its dependency.
						throw new PropertyNotAvailableException("SnapToGrid", "GraphicalDiagram");
					// The text is recorded under SnapToGridGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "SnapToGrid".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SnapToGrid");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(SnapToGridPropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("SnapToGrid", "GraphicalDiagram"));
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckSnapToGrid(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="TextNotices" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckTextNotices( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No TextNotices-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes TextNotices unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Other modes report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names TextNotices and its dependency.
						throw new PropertyNotAvailableException("TextNotices", "GraphicalDiagram");
					// The text is recorded under TextNoticesGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "TextNotices".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "TextNotices");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(TextNoticesPropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("TextNotices", "GraphicalDiagram"));
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckTextNotices(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="Texts" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckTexts( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No Texts-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes Texts unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Other modes report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names Texts and its dependency.
						throw new PropertyNotAvailableException("Texts", "GraphicalDiagram");
					// The text is recorded under TextsGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "Texts".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Texts");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(TextsPropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Texts", "GraphicalDiagram"));
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckTexts(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}

		/// <summary>
		/// Checks all pending checks for the property <see cref="ZoomFactor" />.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		///  
		/// <returns>true if all checks could be performed successfully.</returns>
		private bool CheckZoomFactor( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The reference must be readable first.
			bool success = CheckGetGraphicalDiagram(errorHandling, messages);
			// No ZoomFactor-specific message is added in this case.
			if (!success)
			{
				// This returns before the target is tested.
				return false;
			}
			// A null reference or a dead target makes ZoomFactor unavailable.
			if (GraphicalDiagram == null || !GraphicalDiagram.CheckGetTarget())
			{
				// This marks failure for the non-throwing modes.
				success = false;
				// This is used only in the property-message branch.
				string message;
				// Other modes report only through messages.
				switch (errorHandling)
				{
					// This throws before messages are filled.
					case ErrorHandlingEnum.ErrorHandlingException:
						// The error names ZoomFactor and its dependency.
						throw new PropertyNotAvailableException("ZoomFactor", "GraphicalDiagram");
					// The text is recorded under ZoomFactorGui.
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The resource text is formatted with "ZoomFactor".
						message = string.Format(EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ZoomFactor");
						// It is appended to existing texts.
						PropertyErrorMessages.Append(ZoomFactorPropertyName, message);
						// Execution continues to the messages step.
						break;
				}
				// Only the first container is used, if any were passed.
				if (messages != null && messages.Length > 0)
				{
					// This is the message form of the error.
					messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ZoomFactor", "GraphicalDiagram"));
				}
			}
			// The hook runs only on success.
			success = success && InternalCheckZoomFactor(errorHandling, messages);
			// The result is true only for a live diagram.
			return success;
		}


		/// <summary>
		/// Gets the context of the GraphicalDiagramReference.<br />
		/// 
		/// <br />
		///  Allows an user specific object to be stored inside a GraphicalDiagramReference.
		/// </summary>
		[Category("Debug")]
		public virtual ObjectReference Context
		{
			// This returns the stored reference object, not the user object it points to.
			get
			{
				// This is null only if the check fails.
				ObjectReference value;
				// This is exception mode; with the hooks shown the check does not fail.
				TryGetContext(out value, ErrorHandlingEnum.ErrorHandlingException);
				// The returned reference is owned by this entity, as registered in
				// InitializeSubsettedRolls.
				return value;
			}
			// This is protected, so only this class and derived classes can replace the context
			// reference.
			protected set
			{
				// Exception mode throws when this entity is read-only.
				TrySetContext(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the context of the GraphicalDiagramReference.<br />
		/// 
		/// <br />
		///  Allows an user specific object to be stored inside a GraphicalDiagramReference.
		/// </summary>
		[Category("Debug")]
		public virtual Identifiable ContextTarget
		{
			// This resolves the stored reference to its target object.
			get
			{
				// This is null only if the check fails.
				ObjectReference value;
				// This is read in exception mode.
				TryGetContext(out value, ErrorHandlingEnum.ErrorHandlingException);
				// A target that is not an Identifiable yields null through the as cast, as does an
				// empty reference.
				return value.Target as Identifiable;
			}
		}
		/// <summary>
		/// Gets the notice for the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetDiagramNotice"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Debug")]
		public GraphicalDiagramNotice DiagramNotice
		{
			// The notice belongs to the graphical diagram and is read from it.
			get
			{
				// This is null on failure.
				GraphicalDiagramNotice value;
				// An unavailable diagram throws here.
				TryGetDiagramNotice(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's current notice.
				return value;
			}
			// Assigning writes the notice on the graphical diagram, not on this reference.
			set
			{
				// Exception mode throws when the reference is read-only or the diagram is gone.
				TrySetDiagramNotice(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the notice for the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetDiagramNotice"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Content")]
		public GraphicalDiagramNotice DiagramNoticeGui
		{
			// The Gui variant records failures under DiagramNoticeGui and returns null.
			get
			{
				// This is null when the read is refused.
				GraphicalDiagramNotice value;
				// Errors are recorded, not thrown.
				TryGetDiagramNotice(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A null result may mean refusal or no notice.
				return value;
			}
			// A refused write leaves the diagram unchanged and records the reason.
			set
			{
				// This is the same path as DiagramNotice with property-message reporting.
				TrySetDiagramNotice(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		/// <summary>
		/// Gets the value of the property <see cref="Author" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private string GetAuthor()
		{
			// This is called only after the check confirmed a live target.
			return GraphicalDiagramTarget.Author;
		}

		/// <summary>
		/// Gets the value of the property <see cref="Boundaries" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private IReadOnlyBoundaryCollection GetBoundaries()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.Boundaries;
		}

		/// <summary>
		/// Gets the value of the property <see cref="Context" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private ObjectReference GetContext()
		{
			// This is the local field; no diagram is involved.
			return context;
		}

		/// <summary>
		/// Gets the value of the property <see cref="DiagramNotice" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private GraphicalDiagramNotice GetDiagramNotice()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.DiagramNotice;
		}

		/// <summary>
		/// Gets the value of the property <see cref="GraphicalDiagram" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private ObjectReference GetGraphicalDiagram()
		{
			// This returns the field, which is non-null after any constructor.
			return graphicalDiagram;
		}

		/// <summary>
		/// Gets the value of the property <see cref="GridSize" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private float GetGridSize()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.GridSize;
		}

		/// <summary>
		/// Gets the value of the property <see cref="ShowGrid" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetShowGrid()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.ShowGrid;
		}

		/// <summary>
		/// Gets the value of the property <see cref="SnapToGrid" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private bool GetSnapToGrid()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.SnapToGrid;
		}

		/// <summary>
		/// Gets the value of the property <see cref="TextNotices" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private IReadOnlyTextNoticeCollection GetTextNotices()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.TextNotices;
		}

		/// <summary>
		/// Gets the value of the property <see cref="Texts" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private IReadOnlyTextCollection GetTexts()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.Texts;
		}

		/// <summary>
		/// Gets the value of the property <see cref="ZoomFactor" />.
		/// </summary>
		/// <returns>The value of the property.</returns>
		private float GetZoomFactor()
		{
			// This is called only after the liveness check.
			return GraphicalDiagramTarget.ZoomFactor;
		}
		/// <summary>
		/// Gets the graphicalDiagram that is or has been reference in this object
		/// </summary>
		[Category("Debug")]
		public virtual ObjectReference GraphicalDiagram
		{
			// This returns the reference even when its target is no longer alive; callers test
			// CheckGetTarget on it.
			get
			{
				// This is null only if the check fails.
				ObjectReference value;
				// This is read in exception mode.
				TryGetGraphicalDiagram(out value, ErrorHandlingEnum.ErrorHandlingException);
				// The field is set by every constructor, so this is normally non-null.
				return value;
			}
			// This is protected. Replacing the reference re-points every forwarded property and
			// operation.
			protected set
			{
				// Exception mode throws when this entity is read-only.
				TrySetGraphicalDiagram(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the graphicalDiagram that is or has been reference in this object
		/// </summary>
		[Category("Debug")]
		public virtual GraphicalDiagram GraphicalDiagramTarget
		{
			// This resolves the target diagram. It is null if the target is empty or not a
			// GraphicalDiagram.
			get
			{
				// This is null only if the check fails.
				ObjectReference value;
				// The reference is read in exception mode.
				TryGetGraphicalDiagram(out value, ErrorHandlingEnum.ErrorHandlingException);
				// Forwarding methods call this only after a liveness check. Direct callers must
				// handle null.
				return value.Target as GraphicalDiagram;
			}
		}
		/// <summary>
		/// Gets the grid size for this diagram.
		/// </summary>
		[Category("Debug")]
		public float GridSize
		{
			// The grid size lives on the graphical diagram.
			get
			{
				// This is 0 on failure.
				float value;
				// An unavailable diagram throws.
				TryGetGridSize(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's value.
				return value;
			}
			// The value is written on the graphical diagram.
			set
			{
				// Exception mode throws when the reference is read-only or the diagram is gone.
				TrySetGridSize(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the grid size for this diagram.
		/// </summary>
		[Category("Content")]
		public float GridSizeGui
		{
			// The Gui variant records failures under GridSizeGui.
			get
			{
				// This is 0 when the read is refused.
				float value;
				// Errors are recorded, not thrown.
				TryGetGridSize(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A 0 may mean refusal, so read the property errors to tell the difference.
				return value;
			}
			// A refused write leaves the diagram unchanged.
			set
			{
				// This is the same path with property-message reporting.
				TrySetGridSize(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		/// <summary>
		/// Both references start empty but typed, so the liveness tests find a non-null reference
		/// with no target.
		/// </summary>
		private void Initialize()
		{
			// This accepts only GraphicalDiagram targets.
			graphicalDiagram = new ObjectReference(null, typeof(GraphicalDiagram));
			// This accepts Identifiable context targets.
			context = new ObjectReference(null, typeof(Identifiable));
		}
		/// <summary>
		/// This is used by the parameterless constructor: create the references, then run the hook.
		/// </summary>
		private void InitializeByConstructor()
		{
			// The fields must exist before the hook can use them.
			Initialize();
			// The hook shown is empty.
			InternalInitialize();
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// Initializes the object after the ORMapper has loaded it from database
		/// </summary>
		public override void InitializeByORMapper()
		{
			// Base initialization runs first so that inherited state is ready before the hook.
			base.InitializeByORMapper();
			// The hook shown is empty.
			InternalInitialize();
		}
		#endregion

		#region Template methods
		/// <summary>
		/// Called when the instance was created by a deep copy.
		/// </summary>
		/// <param name="source">The source instance that was used.</param>
		/// <param name="copyProtocol">The deepcopy tree that stores copy process data.</param>
		private void InitializeForDeepCopy(GraphicalDiagramReference source, ICopyProtocol copyProtocol)
		{

		}
		/// <summary>
		/// Called when the instance was created by a shallow copy.
		/// </summary>
		/// <param name="source">The source instance that was used.</param>
		private void InitializeForShallowCopy(GraphicalDiagramReference source)
		{

		}
		/// <summary>
		/// Initializes the subsetted many to one rolls.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			// The references are registered as owned roles so that ownership-based processing
			// covers them.
			OwnedEntities.RegisterEntity(graphicalDiagram, this, "GraphicalDiagram");
			// The context reference is owned under the role name "Context".
			OwnedEntities.RegisterEntity(context, this, "Context");

			// The base registration runs after this class's own roles.
			base.InitializeSubsettedRolls();
		}

		private bool InternalCheckAuthor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// There are no extra rules; the gate always passes.
			return true;
		}
		private bool InternalCheckBoundaries( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// There are no extra rules; the gate always passes.
			return true;
		}
		private bool InternalCheckContext( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// There are no extra rules; the gate always passes.
			return true;
		}
		private bool InternalCheckDiagramNotice( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// There are no extra rules; the gate always passes.
			return true;
		}
		/// <summary>
		///  This method is called for each getter call.<br />
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" />.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>True if the internal property checks should be performed after this method.</returns>
		internal override bool InternalCheckGetAuthor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes, so author reads depend only on the reference and the diagram.
			return true;
		}
		internal bool InternalCheckGetBoundaries( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetContext( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetDiagramNotice( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetGraphicalDiagram( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetGridSize( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetShowGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetSnapToGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetTextNotices( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetTexts( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckGetZoomFactor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}


		private bool InternalCheckGraphicalDiagram( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		private bool InternalCheckGridSize( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		/// <summary>
		///  This method is called for each setter call.<br />
		/// </summary>
		/// <param name="value">The value to set.</param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" />.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>True if the internal property checks should be performed after this method.</returns>
		internal override bool InternalCheckSetAuthor( string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes, so author writes depend on writeability and the diagram.
			return true;
		}
		internal bool InternalCheckSetContext( ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckSetDiagramNotice( GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckSetGraphicalDiagram( ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckSetGridSize( float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes; no grid size range is enforced here.
			return true;
		}
		internal bool InternalCheckSetShowGrid( bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckSetSnapToGrid( bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		internal bool InternalCheckSetZoomFactor( float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes; no zoom range is enforced here.
			return true;
		}
		private bool InternalCheckShowGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		private bool InternalCheckSnapToGrid( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		private bool InternalCheckTextNotices( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		private bool InternalCheckTexts( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}
		private bool InternalCheckZoomFactor( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This always passes.
			return true;
		}

		/// <summary>
		///  Internal use only.<br />
		/// </summary>
		private void InternalInitialize()
		{
		}

		/// <summary>
		/// This forwards change notifications of the graphical diagram's properties under the same
		/// names, so listeners on this reference see them.
		/// </summary>
		internal override IEnumerable<PropertyEventWrapperItem> PropertyChangedWrapperItems
		{
			// The list is rebuilt on each read, so it reflects whether the diagram is alive at
			// that moment.
			get
			{
				// The base items are copied into a new list so the base collection is not
				// modified.
				var result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
				// No forwarding items are added for a dead diagram, because GraphicalDiagramTarget
				// could not be wired.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// A change of Author on the diagram is raised here as Author.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "Author", "Author"));
				}
				// Liveness is re-tested for each item.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// Boundaries changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "Boundaries", "Boundaries"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// DiagramNotice changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "DiagramNotice", "DiagramNotice"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// GridSize changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "GridSize", "GridSize"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// ShowGrid changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "ShowGrid", "ShowGrid"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// SnapToGrid changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "SnapToGrid", "SnapToGrid"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// TextNotices changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "TextNotices", "TextNotices"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// Texts changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "Texts", "Texts"));
				}
				// Liveness is re-tested.
				if (GraphicalDiagram.CheckGetTarget())
				{
					// ZoomFactor changes are forwarded under the same name.
					result.Add(new PropertyEventWrapperItem(GraphicalDiagramTarget, "ZoomFactor", "ZoomFactor"));
				}
				// This contains the base items plus up to nine forwarded ones.
				return result;
			}
		}

		/// <summary>
		/// This writes straight to the diagram with no checks. Callers go through TrySetAuthor
		/// first.
		/// </summary>
		internal override void SetAuthor( string value)
		{
			// The change notification comes from the diagram and reaches listeners through the
			// wrapper items.
			GraphicalDiagramTarget.SetAuthor(value);
		}
		/// <summary>
		/// This stores the value locally and notifies only when it differs.
		/// </summary>
		internal void SetContext( ObjectReference value)
		{
			// Assigning the same reference raises no PropertyChanged.
			if(context != value)
			{
				// This replaces the stored reference.
				context = value;
				// This is raised under "Context", not the Gui name.
				NotifyPropertyChanged("Context");
			}
		}
		/// <summary>
		/// This writes to the diagram without checks.
		/// </summary>
		internal void SetDiagramNotice( GraphicalDiagramNotice value)
		{
			// The notification is forwarded from the diagram.
			GraphicalDiagramTarget.SetDiagramNotice(value);
		}
		/// <summary>
		/// This replaces the stored reference and notifies only on change.
		/// </summary>
		internal void SetGraphicalDiagram( ObjectReference value)
		{
			// Assigning the same reference raises nothing.
			if(graphicalDiagram != value)
			{
				// All forwarding now goes to the new reference.
				graphicalDiagram = value;
				// This is raised under "GraphicalDiagram".
				NotifyPropertyChanged("GraphicalDiagram");
			}
		}
		/// <summary>
		/// This writes to the diagram without checks.
		/// </summary>
		internal void SetGridSize( float value)
		{
			// The notification is forwarded from the diagram.
			GraphicalDiagramTarget.SetGridSize(value);
		}
		/// <summary>
		/// This writes to the diagram without checks.
		/// </summary>
		internal void SetShowGrid( bool value)
		{
			// The notification is forwarded from the diagram.
			GraphicalDiagramTarget.SetShowGrid(value);
		}
		/// <summary>
		/// This writes to the diagram without checks.
		/// </summary>
		internal void SetSnapToGrid( bool value)
		{
			// The notification is forwarded from the diagram.
			GraphicalDiagramTarget.SetSnapToGrid(value);
		}
		/// <summary>
		/// This writes to the diagram without checks.
		/// </summary>
		internal void SetZoomFactor( float value)
		{
			// No range is checked here.
			GraphicalDiagramTarget.SetZoomFactor(value);
		}

		/// <summary>
		/// Gets the showGrid to show the diagrams grid.
		/// </summary>
		[Category("Debug")]
		public bool ShowGrid
		{
			// The value lives on the graphical diagram.
			get
			{
				// This is false on failure.
				bool value;
				// An unavailable diagram throws.
				TryGetShowGrid(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's value.
				return value;
			}
			// The value is written on the diagram.
			set
			{
				// Exception mode throws when refused.
				TrySetShowGrid(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the showGrid to show the diagrams grid.
		/// </summary>
		[Category("Content")]
		public bool ShowGridGui
		{
			// The Gui variant records failures under ShowGridGui.
			get
			{
				// This is false when refused.
				bool value;
				// Errors are recorded, not thrown.
				TryGetShowGrid(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A false result may mean refusal.
				return value;
			}
			// A refused write leaves the diagram unchanged.
			set
			{
				// This is the same path with property-message reporting.
				TrySetShowGrid(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}
		/// <summary>
		/// Gets the snap to grid to use it in this diagram.
		/// </summary>
		[Category("Debug")]
		public bool SnapToGrid
		{
			// The value lives on the graphical diagram.
			get
			{
				// This is false on failure.
				bool value;
				// An unavailable diagram throws.
				TryGetSnapToGrid(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's value.
				return value;
			}
			// The value is written on the diagram.
			set
			{
				// Exception mode throws when refused.
				TrySetSnapToGrid(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the snap to grid to use it in this diagram.
		/// </summary>
		[Category("Content")]
		public bool SnapToGridGui
		{
			// The Gui variant records failures under SnapToGridGui.
			get
			{
				// This is false when refused.
				bool value;
				// Errors are recorded, not thrown.
				TryGetSnapToGrid(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A false result may mean refusal.
				return value;
			}
			// A refused write leaves the diagram unchanged.
			set
			{
				// This is the same path with property-message reporting.
				TrySetSnapToGrid(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}
		/// <summary>
		/// Gets the text notices of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetTextNotices"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Debug")]
		public IReadOnlyTextNoticeCollection TextNotices
		{
			// This is read-only; the collection belongs to the diagram.
			get
			{
				// This is null on failure.
				IReadOnlyTextNoticeCollection value;
				// An unavailable diagram throws.
				TryGetTextNotices(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's collection.
				return value;
			}
		}
		/// <summary>
		/// Gets the text notices of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetTextNotices"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Content")]
		public IReadOnlyTextNoticeCollection TextNoticesGui
		{
			// The Gui variant records failures under TextNoticesGui.
			get
			{
				// This is null when refused.
				IReadOnlyTextNoticeCollection value;
				// Errors are recorded, not thrown.
				TryGetTextNotices(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A null result means the read was refused.
				return value;
			}
		}
		/// <summary>
		/// Gets the texts of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetTexts"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Debug")]
		public IReadOnlyTextCollection Texts
		{
			// This is read-only; the collection belongs to the diagram.
			get
			{
				// This is null on failure.
				IReadOnlyTextCollection value;
				// An unavailable diagram throws.
				TryGetTexts(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's collection.
				return value;
			}
		}
		/// <summary>
		/// Gets the texts of the referenced Diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckGetTexts"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		[Category("Content")]
		public IReadOnlyTextCollection TextsGui
		{
			// The Gui variant records failures under TextsGui.
			get
			{
				// This is null when refused.
				IReadOnlyTextCollection value;
				// Errors are recorded, not thrown.
				TryGetTexts(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A null result means the read was refused.
				return value;
			}
		}

		/// <summary>
		/// This is the shared read path for every mode: check, then read, or return false with
		/// null.
		/// </summary>
		bool TryGetAuthor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset to false only when the check refuses.
			bool success = true;
			// The mode decides whether a refusal throws, writes Gui texts or only reports.
			if (CheckGetAuthor(errorHandling, messages))
			{
				// This is read only after the check confirmed a live diagram.
				value = GetAuthor();
			}
			else
			{
				// Refusal is signalled by the return value in non-throwing modes.
				success = false;
				// The out value must be assigned; null marks no value.
				value = null;
			}
			// This is true when the author was read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="Author" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public override bool TryGetAuthor(out string value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant in DataErrorInfo mode.
			return TryGetAuthor(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for Boundaries.
		/// </summary>
		bool TryGetBoundaries(out IReadOnlyBoundaryCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetBoundaries(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetBoundaries();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="Boundaries" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetBoundaries(out IReadOnlyBoundaryCollection value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetBoundaries(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for Context.
		/// </summary>
		bool TryGetContext(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// With the hooks shown this check passes.
			if (CheckGetContext(errorHandling, messages))
			{
				// This returns the local field.
				value = GetContext();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="Context" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetContext(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetContext(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for DiagramNotice.
		/// </summary>
		bool TryGetDiagramNotice(out GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetDiagramNotice(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetDiagramNotice();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value, which cannot be told apart from a missing notice without
				// the return value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="DiagramNotice" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetDiagramNotice(out GraphicalDiagramNotice value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetDiagramNotice(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for the stored reference. It is used by GraphicalDiagram
		/// and GraphicalDiagramTarget.
		/// </summary>
		bool TryGetGraphicalDiagram(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// Only the reference is checked, not its target.
			if (CheckGetGraphicalDiagram(errorHandling, messages))
			{
				// This returns the field.
				value = GetGraphicalDiagram();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="GraphicalDiagram" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetGraphicalDiagram(out ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetGraphicalDiagram(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for GridSize.
		/// </summary>
		bool TryGetGridSize(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetGridSize(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetGridSize();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// This is 0 on refusal, so check the result to tell it apart from a real grid size
				// of 0.
				value = default(float);
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="GridSize" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetGridSize(out float value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetGridSize(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for ShowGrid.
		/// </summary>
		bool TryGetShowGrid(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetShowGrid(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetShowGrid();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// This is false on refusal, the same as a real false.
				value = default(bool);
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="ShowGrid" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetShowGrid(out bool value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetShowGrid(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for SnapToGrid.
		/// </summary>
		bool TryGetSnapToGrid(out bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetSnapToGrid(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetSnapToGrid();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// This is false on refusal, the same as a real false.
				value = default(bool);
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="SnapToGrid" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetSnapToGrid(out bool value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetSnapToGrid(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for TextNotices.
		/// </summary>
		bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetTextNotices(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetTextNotices();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="TextNotices" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetTextNotices(out IReadOnlyTextNoticeCollection value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetTextNotices(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for Texts.
		/// </summary>
		bool TryGetTexts(out IReadOnlyTextCollection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetTexts(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetTexts();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// Null marks no value.
				value = null;
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="Texts" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetTexts(out IReadOnlyTextCollection value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetTexts(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared read path for ZoomFactor.
		/// </summary>
		bool TryGetZoomFactor(out float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// The mode decides how a refusal is reported.
			if (CheckGetZoomFactor(errorHandling, messages))
			{
				// This is read only after a passed check.
				value = GetZoomFactor();
			}
			else
			{
				// Refusal is signalled by the return value.
				success = false;
				// This is 0 on refusal; check the result before using it.
				value = default(float);
			}
			// This is true when read.
			return success;
		}
		/// <summary>
		/// Gets the value of the property <see cref="ZoomFactor" />.
		/// </summary>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>true if the property is available</returns>
		public bool TryGetZoomFactor(out float value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TryGetZoomFactor(out value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path: the check must pass before the unchecked setter runs.
		/// </summary>
		bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetAuthor(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetAuthor(value);
			}
			else
			{
				// A refused value is dropped and nothing is changed.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="Author" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public override bool TrySetAuthor(string value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetAuthor(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for Context.
		/// </summary>
		bool TrySetContext(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// With the hooks shown, only a read-only entity refuses.
			if (CheckSetContext(value, errorHandling, messages))
			{
				// This notifies only if the reference changes.
				SetContext(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="Context" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		protected bool TrySetContext(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is protected, matching the protected Context setter.
			return TrySetContext(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for DiagramNotice.
		/// </summary>
		bool TrySetDiagramNotice(GraphicalDiagramNotice value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetDiagramNotice(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetDiagramNotice(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="DiagramNotice" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool TrySetDiagramNotice(GraphicalDiagramNotice value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetDiagramNotice(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for the stored reference.
		/// </summary>
		bool TrySetGraphicalDiagram(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// Only writeability and the hooks are checked; the new target is not tested.
			if (CheckSetGraphicalDiagram(value, errorHandling, messages))
			{
				// This notifies only if the reference changes.
				SetGraphicalDiagram(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="GraphicalDiagram" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		protected bool TrySetGraphicalDiagram(ObjectReference value, params EntityMessageContainer[] messages)
		{
			// This is protected, matching the protected GraphicalDiagram setter.
			return TrySetGraphicalDiagram(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for GridSize.
		/// </summary>
		bool TrySetGridSize(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetGridSize(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetGridSize(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="GridSize" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool TrySetGridSize(float value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetGridSize(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for ShowGrid.
		/// </summary>
		bool TrySetShowGrid(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetShowGrid(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetShowGrid(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="ShowGrid" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool TrySetShowGrid(bool value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetShowGrid(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for SnapToGrid.
		/// </summary>
		bool TrySetSnapToGrid(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetSnapToGrid(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetSnapToGrid(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="SnapToGrid" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool TrySetSnapToGrid(bool value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetSnapToGrid(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// This is the shared write path for ZoomFactor.
		/// </summary>
		bool TrySetZoomFactor(float value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// This is reset only on refusal.
			bool success = true;
			// This covers writeability, liveness and the diagram's validation.
			if (CheckSetZoomFactor(value, errorHandling, messages))
			{
				// This writes on the diagram.
				SetZoomFactor(value);
			}
			else
			{
				// A refused value is dropped.
				success = false;
			}
			// This is true when written.
			return success;
		}
		/// <summary>
		/// Sets the value for the property <see cref="ZoomFactor" />.
		/// </summary>
		/// <param name="value">The value of the property.</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool TrySetZoomFactor(float value, params EntityMessageContainer[] messages)
		{
			// This is the public non-throwing variant.
			return TrySetZoomFactor(value, ErrorHandlingEnum.DataErrorInfo, messages);
		}
		/// <summary>
		/// Gets the zoomFactor for this diagram.
		/// </summary>
		[Category("Debug")]
		public float ZoomFactor
		{
			// The zoom factor lives on the graphical diagram.
			get
			{
				// This is 0 on failure.
				float value;
				// An unavailable diagram throws.
				TryGetZoomFactor(out value, ErrorHandlingEnum.ErrorHandlingException);
				// This is the diagram's value.
				return value;
			}
			// The value is written on the diagram.
			set
			{
				// Exception mode throws when refused.
				TrySetZoomFactor(value, ErrorHandlingEnum.ErrorHandlingException);
			}
		}
		/// <summary>
		/// Gets the zoomFactor for this diagram.
		/// </summary>
		[Category("Content")]
		public float ZoomFactorGui
		{
			// The Gui variant records failures under ZoomFactorGui.
			get
			{
				// This is 0 when refused.
				float value;
				// Errors are recorded, not thrown.
				TryGetZoomFactor(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				// A 0 may mean refusal.
				return value;
			}
			// A refused write leaves the diagram unchanged.
			set
			{
				// This is the same path with property-message reporting.
				TrySetZoomFactor(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}
		#endregion
	}
}
