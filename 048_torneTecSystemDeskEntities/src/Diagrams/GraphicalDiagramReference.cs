using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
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
	/// <summary>
	///  This class holds the container for a diagram instance to show a diagram of an object.<br />
	///  The object is available on EntityProperty 'ContainedEntity'.<br />
	/// <br />
	///  Functions:<br />
	///  - Holds the zoom factor of the containing diagram.<br />
	///  - Holds an User defined context object, associated with this GraphicalDiagramReference via 'Context' property.<br />
	///  - Holds a notice, created with 'AddNewDiagramNotice'.<br />
	/// <br />
	/// </summary>
	[Serializable]
	public abstract partial class GraphicalDiagramReference: NamedEntity, IGraphicalDiagram
	{
		#region Public properties

		/// <summary>
		/// Gets the contained entity of the graphical diagram.<br />
		/// 
		/// <br />
		///  Properties validated for the error code "DiagramReferenceNotAvailable":<br />
		///  "ContainedEntity"<br />
		/// <br />
		/// <br />
		///  If validation of the properties fails with this error code the following properties are not available:<br />
		///  "ContainedEntity"<br />
		/// <br />
		/// </summary>
		public EntityBase ContainedEntity
		{
			// Reads go through CheckGetContainedEntity in exception mode, so a dead diagram throws
			// here; the null branch is reached only if that check returns false without throwing.
			get
			{
				// The contained entity is not stored on the reference. It is always read from the
				// referenced graphical diagram.
				if (CheckGetContainedEntity())
					return GraphicalDiagramTarget.ContainedEntity;
				else
					return null;
			}
		}
		/// <summary>
		/// Checks whether the property <see cref="ContainedEntity" /> is available.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the property is available</returns>
		public bool CheckGetContainedEntity( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The local availability check runs first. GraphicalDiagramTarget can only be resolved
			// once the referenced diagram is alive.
			bool success = true;
		
			// DiagramReference
			success &= CheckDiagramReferenceForGetter("ContainedEntity", errorHandling, messages);
			// The target's own check is skipped when the reference is not alive, so its messages
			// never pile on top of the not-alive error.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckGetContainedEntity(errorHandling, messages);
			}
		
			// This is true only when both the reference and the graphical diagram allow the read.
			return success;
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Creates a new GraphcialDiagramNotice with the given position.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckIsWriteable"/> must pass successfully.<br />
		/// <br />
		///  <br />
		///  - The method <see cref="CheckDiagramReferenceForMethod"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		/// <returns>The created and added diagram notice.</returns>
		public GraphicalDiagramNotice AddNewDiagramNotice()
		{
			// This overload returns null when the check fails without throwing. The overload with
			// a position throws TargetNotAvailableException instead.
			if(CheckAddNewDiagramNotice())
				return GraphicalDiagramTarget.AddNewDiagramNotice();
			else
				return null;
		}
		/// <summary>
		/// Checks whether the method <see cref="AddNewDiagramNotice" /> can be called without errors.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckAddNewDiagramNotice( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The writeable check short-circuits. The reference check below uses &= so it still
			// runs after a failed writeable check. With a non-throwing error mode, both problems
			// are reported in the same call.
			bool success = true;
		
			// NamedEntity
			success = success && CheckIsWriteable(errorHandling, messages);
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);

			// This overload never consults the graphical diagram's own check. Only writeability
			// and liveness of the reference are verified before forwarding.
			return success;
		}
		/// <summary>
		/// Creates a new GraphcialDiagramNotice with the given position.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckIsWriteable"/> must pass successfully.<br />
		/// <br />
		///  <br />
		///  - The method <see cref="CheckDiagramReferenceForMethod"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		/// <param name="position">The position to create the notice.</param>
		/// <returns>The created and added diagram notice.</returns>
		public GraphicalDiagramNotice AddNewDiagramNotice( PointF position)
		{
			// When the check fails without throwing, TargetNotAvailableException is raised for the
			// reference rather than returning null.
			if(CheckAddNewDiagramNotice( position))
				return GraphicalDiagramTarget.AddNewDiagramNotice( position);
			else
				throw new TargetNotAvailableException(GraphicalDiagram);
		}
		/// <summary>
		/// Checks whether the method <see cref="AddNewDiagramNotice" /> can be called without errors.
		/// </summary>
		/// <param name="position">The position to create the notice.</param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckAddNewDiagramNotice( PointF position, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The order is writeable first, then reference liveness, then the target's own check.
			// The target check is reached only when both earlier checks passed.
			bool success = true;
		
			// NamedEntity
			success = success && CheckIsWriteable(errorHandling, messages);
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
		
			// GraphicalDiagramTarget is only touched after the reference is known to be alive.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckAddNewDiagramNotice( position, errorHandling, messages);
			}
		
			// In exception mode any failing step has already thrown. In the other modes the
			// failures are collected in messages and this returns false.
			return success;
		}

		/// <summary>
		/// Deletes the notice for this diagram reference.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckIsWriteable"/> must pass successfully.<br />
		/// <br />
		///  <br />
		///  - The method <see cref="CheckDiagramReferenceForMethod"/> must pass successfully.<br />
		/// <br />
		///  - The notice must exist.<br />
		/// <br />
		/// </summary>
		public void DeleteDiagramNotice()
		{
			// If the check fails without throwing, the call does nothing and reports nothing to
			// the caller beyond the chosen error channel.
			if(CheckDeleteDiagramNotice())
				GraphicalDiagramTarget.DeleteDiagramNotice();
		}
		/// <summary>
		/// Checks whether the method <see cref="DeleteDiagramNotice" /> can be called without errors.
		/// </summary>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckDeleteDiagramNotice( ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The writeable and liveness checks both run, so both can report. The target check
			// runs only if both passed.
			bool success = true;
		
			// NamedEntity
			success = success && CheckIsWriteable(errorHandling, messages);
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
		
			// The target check is what verifies that a notice exists to delete.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckDeleteDiagramNotice(errorHandling, messages);
			}
		
			// This is false when the reference is read-only, the diagram is not alive, or the
			// target refuses the deletion.
			return success;
		}

		/// <summary>
		/// Finds the graphical assembly port for the given parameters.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  At least one of the parameters must be set and not null.<br />
		/// <br />
		/// </summary>
		/// <param name="assemblyPortPart">The id of the assembly port to search for.</param>
		/// <param name="softwareComponentPart">The softwareComponentPart to search for.</param>
		/// <returns>The graphicalAssemblyPort that might be queried.</returns>
		public GraphicalAssemblyPort FindAssemblyPort( AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart)
		{
			// This is a read-only lookup, so no writeable check is needed. A failed check without
			// an exception turns into TargetNotAvailableException.
			if(CheckFindAssemblyPort( assemblyPortPart, softwareComponentPart))
				return GraphicalDiagramTarget.FindAssemblyPort( assemblyPortPart, softwareComponentPart);
			else
				throw new TargetNotAvailableException(GraphicalDiagram);
		}
		/// <summary>
		/// Checks whether the method <see cref="FindAssemblyPort" /> can be called without errors.
		/// </summary>
		/// <param name="assemblyPortPart">The id of the assembly port to search for.</param>
		/// <param name="softwareComponentPart">The softwareComponentPart to search for.</param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckFindAssemblyPort( AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// No CheckIsWriteable here, because finding a port does not modify the model.
			bool success = true;
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
			// Parameter rules, such as at least one argument being non-null, are left to the
			// graphical diagram's check.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckFindAssemblyPort( assemblyPortPart, softwareComponentPart, errorHandling, messages);
			}
		
			// The result reflects only liveness and the target's argument check.
			return success;
		}

		/// <summary>
		/// Checks whether the given assembly port is shown by any graphical port.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  At least one of the parameters must be set and not null.<br />
		/// <br />
		/// </summary>
		/// <param name="assemblyPortPart"></param>
		/// <param name="softwareComponentPart"></param>
		/// <returns>The boolean that indicates whether this diagram reference shows the assembly port.</returns>
		public bool ShowsAssemblyPort( AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart)
		{
			// As with FindAssemblyPort, a failed non-throwing check becomes
			// TargetNotAvailableException instead of returning false.
			if(CheckShowsAssemblyPort( assemblyPortPart, softwareComponentPart))
				return GraphicalDiagramTarget.ShowsAssemblyPort( assemblyPortPart, softwareComponentPart);
			else
				throw new TargetNotAvailableException(GraphicalDiagram);
		}
		/// <summary>
		/// Checks whether the method <see cref="ShowsAssemblyPort" /> can be called without errors.
		/// </summary>
		/// <param name="assemblyPortPart"></param>
		/// <param name="softwareComponentPart"></param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckShowsAssemblyPort( AssemblyPortPart assemblyPortPart, SoftwareComponentPart softwareComponentPart, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// This query needs no write access, only a live reference.
			bool success = true;
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
			// The null and argument validation happens in the target's check, not here.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckShowsAssemblyPort( assemblyPortPart, softwareComponentPart, errorHandling, messages);
			}
		
			// The result is true only when the reference is alive and the target accepts the
			// arguments.
			return success;
		}

		/// <summary>
		/// Converts the given graphical atomic component to a composition.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckIsWriteable"/> must pass successfully.<br />
		/// <br />
		///  <br />
		///  - The method <see cref="CheckDiagramReferenceForMethod"/> must pass successfully.<br />
		/// <br />
		/// </summary>
		/// <param name="graphicalAtomicComponent">The graphicalAtomicComponent to convert.</param>
		/// <returns>The created composition.</returns>
		public GraphicalComposition ConvertAtomicComponentToComposition( GraphicalAtomicComponent graphicalAtomicComponent)
		{
			// This returns null when the check fails without throwing. Callers must handle null in
			// non-exception modes.
			if(CheckConvertAtomicComponentToComposition( graphicalAtomicComponent))
				return GraphicalDiagramTarget.ConvertAtomicComponentToComposition( graphicalAtomicComponent);
			else
				return null;
		}
		/// <summary>
		/// Checks whether the method <see cref="ConvertAtomicComponentToComposition" /> can be called without errors.
		/// </summary>
		/// <param name="graphicalComponent">The graphicalAtomicComponent to convert.</param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckConvertAtomicComponentToComposition( GraphicalAtomicComponent graphicalComponent, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The conversion modifies the model, so writeability is checked before liveness. Both
			// still report because of &=.
			bool success = true;
		
			// NamedEntity
			success = success && CheckIsWriteable(errorHandling, messages);
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
			// Whether the given component can be converted is decided by the graphical diagram.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckConvertAtomicComponentToComposition( graphicalComponent, errorHandling, messages);
			}
		
			// The check consults the same three gates as the conversion itself, in the same order.
			return success;
		}

		/// <summary>
		/// Pastes the given selection of graphical elements as new elements to this diagram reference graphical diagram.<br />
		/// 
		/// <br />
		/// 
		/// <br />
		/// 
		/// <br />
		///  Preconditions in ErrorHandling:<br />
		///  - The method <see cref="CheckIsWriteable"/> must pass successfully.<br />
		/// <br />
		///  <br />
		///  - The method <see cref="CheckDiagramReferenceForMethod"/> must pass successfully.<br />
		/// <br />
		///  All given graphical elements must belong to the same diagram and are not allowed to be null or equal to this diagram.<br />
		/// <br />
		/// </summary>
		/// <param name="selection">The selection to paste.</param>
		/// 
		/// <param name="offset">The offset to use for the paste.</param>
		/// <returns>The created objects.</returns>
		public List<IIdentifiable> PasteSelectionAsNew( List<IIdentifiable> selection, PointF offset)
		{
			// This returns null rather than an empty list when the check fails without throwing.
			if(CheckPasteSelectionAsNew( selection, offset))
				return GraphicalDiagramTarget.PasteSelectionAsNew( selection, offset);
			else
				return null;
		}
		/// <summary>
		/// Checks whether the method <see cref="PasteSelectionAsNew" /> can be called without errors.
		/// </summary>
		/// <param name="selection">The selection to paste.</param>
		/// <param name="offset">The offset to use for the paste.</param>
		/// <param name="errorHandling">The kind of error handling (default is throwing an <see cref="ErrorHandlingException" /> <br />
		///  in case of an error).</param>
		/// <param name="messages">The messages in which the potential errors are reported.</param>
		/// <returns>true if the method can be called without errors.</returns>
		public bool CheckPasteSelectionAsNew( List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ErrorHandlingException, params EntityMessageContainer[] messages)
		{
			// The writeable and reference checks run before the selection is inspected.
			bool success = true;
		
			// NamedEntity
			success = success && CheckIsWriteable(errorHandling, messages);
		
			// DiagramReference
			success &= CheckDiagramReferenceForMethod(errorHandling, messages);
			// The rules that elements come from one diagram, are non-null and are not this diagram
			// are enforced by the target's check.
			if(success)
			{
				// GraphicalDiagram
				success &= GraphicalDiagramTarget.CheckPasteSelectionAsNew( selection, offset, errorHandling, messages);
			}
		
			// This is true only if all three gates pass.
			return success;
		}
		#endregion
		
		#region Protected and private methods
		/// <summary>
		/// This is the shared liveness check for property getters. It reports under the property
		/// name so the error attaches to that property.
		/// </summary>
		protected bool CheckDiagramReferenceForGetter(string propertyName, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// A live reference passes without any message being produced.
			bool success = true;
			// GraphicalDiagram is read in exception mode, so this line itself relies on the
			// GraphicalDiagram property being readable.
			if(!GraphicalDiagram.CheckGetTarget())
			{
				// The not-alive text is reported through the getter error path for the named
				// property.
				success &= DoErrorHandlingGetter(propertyName, DiagramsResources.DiagramReferenceNotAliveErrorProviderString, null, errorHandling, messages);
			}	
			// The result is false only when the referenced diagram is not alive and the error
			// handling did not throw.
			return success;
		}
		
		/// <summary>
		/// This is the setter counterpart. Errors go through the setter error path so they are tied
		/// to a write attempt.
		/// </summary>
		protected bool CheckDiagramReferenceForSetter(string propertyName, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// When the target is alive, no error is reported.
			bool success = true;
			// This uses the same liveness test as the getter and method variants.
			if(!GraphicalDiagram.CheckGetTarget())
			{
				// The property name lets the error be attached to the property being written.
				success &= DoErrorHandlingSetter(propertyName, DiagramsResources.DiagramReferenceNotAliveErrorProviderString, null, errorHandling, messages);
			}	
			// The result is false only if the diagram is not alive and the mode did not throw.
			return success;
		}
		
		/// <summary>
		/// This is used by the public operations. It has no property name, so the error is reported
		/// as a method-level failure.
		/// </summary>
		protected bool CheckDiagramReferenceForMethod(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// It starts as true, so a live diagram produces no message.
			bool success = true;
			// Every forwarding method depends on this test before GraphicalDiagramTarget is
			// dereferenced.
			if(!GraphicalDiagram.CheckGetTarget())
			{
				// The not-alive resource text is reported through the method-check error path.
				success &= DoErrorHandlingMethodCheck(DiagramsResources.DiagramReferenceNotAliveErrorProviderString, errorHandling, messages);
			}	
			// The result is false only when the diagram is gone and the error was not thrown.
			return success;
		}


		#endregion
	}
}
