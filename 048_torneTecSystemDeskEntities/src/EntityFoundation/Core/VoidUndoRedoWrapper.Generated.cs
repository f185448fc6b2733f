using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	///		<i>Represents an undo redo wrapper doing nothing at all.</i>
	/// </summary>
	/// <remarks>
	///  Created with HelpStringTemplate_csharp.st by A2L CODE GENERATOR V3.0
	/// </remarks>
	public class VoidUndoRedoWrapper
	{
		/// <summary>
		///		<para>
		///		 Creates a property change command.
		///	 </para>
		/// </summary>
		/// <param name="owner">
		///		Owner Entity.
		///	</param>
		/// <param name="propertyName">
		///		PropertyName that changed.
		///	</param>
		/// <param name="oldValue">
		///		Old Value of property.
		///	</param>
		/// <param name="newValue">
		///		New Value of property.
		///	</param>		
		public virtual void CreatePropertyChangeCommand(EntityBase owner, string propertyName, object oldValue, object newValue)
		{
		}

		/// <summary>
		///		Creates a field change command.
		///	</summary>
		/// <param name="owner">
		///		Entity
		///	</param>
		/// <param name="fieldName">
		///		Name of field.
		///	</param>
		/// <param name="oldValue">
		///		Old value of field.
		///	</param>
		/// <param name="newValue">
		///		New value of field.
		///	</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="0", Justification="This object is checked before it is accessed.")]
		[SuppressMessage("Usage", "SystemDesk-R-02:HungarianNotationForNames", MessageId="fieldName", Justification = "The compiler doesn't know that the method throws exceptions for invalid names.")]
		public virtual void CreateFieldChangeCommand(EntityBase owner, string fieldName, object oldValue, object newValue)
		{
		}

		/// <summary>
		///		<para>
		///		 Creates a command which is used to remove values from the list.
		///	 </para>
		/// </summary>
		/// <param name="list">
		///		List from where the value should be removed.
		///	</param>
		/// <param name="valueToAdd">
		///		Value that is affected by the command.
		///	</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", MessageId="0", Justification="Base type list accepted because command is also used by base list.")]
		public virtual void CreateListRemoveCommand(IList list, object valueToAdd)
		{
		}

		/// <summary>
		///		<para>
		///		 Creates a command which is used to add values to the list.
		///	 </para>
		/// </summary>
		/// <param name="list">
		///		List to which the value should be added.
		///	</param>
		/// <param name="valueToRemove">
		///		Value that is affected by the command.
		///	</param>
		[SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters", MessageId="0", Justification="Base type list accepted because command is also used by base list.")]
		public virtual void CreateListAddCommand(IList list, object valueToRemove)
		{
		}

		/// <summary>
		///		Creates a command which is used to add an event handler.
		///	</summary>
		/// <param name="caller">
		///		Caller containing the low level event
		///	</param>
		/// <param name="handlerListName">
		///		Name of handler list name
		///	</param>
		/// <param name="handlerToAdd">
		///		Event handler to add
		///	</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="0", Justification="This object is checked before it is accessed.")]
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="2", Justification="This object is checked before it is accessed.")]
		[SuppressMessage("Usage", "SystemDesk-R-02:HungarianNotationForNames", MessageId="handlerListName", Justification="The compiler doesn't know that the method throws exceptions for invalid names.")]
		public virtual void CreateEventAddCommand(object caller, string handlerListName, object handlerToAdd)
		{
		}

		/// <summary>
		///		Creates a command which is used to remove an event handler.
		///	</summary>
		/// <param name="caller">
		///		Caller containing the low level event
		///	</param>
		/// <param name="handlerListName">
		///		Name of handler list name
		///	</param>
		/// <param name="handlerToRemove">
		///		Event handler to remove
		///	</param>
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="0", Justification="This object is checked before it is accessed.")]
		[SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId="2", Justification="This object is checked before it is accessed.")]
		[SuppressMessage("Usage", "SystemDesk-R-02:HungarianNotationForNames", MessageId="handlerListName", Justification="The compiler doesn't know that the method throws exceptions for invalid names.")]
		public virtual void CreateEventRemoveCommand(object caller, string handlerListName, object handlerToRemove)
		{
		}

		/// <summary>
		///		Suspends the recording of commands.
		///	</summary>
		public virtual void SuspendRecording()
		{
		}
		
		/// <summary>
		///		Resumes the recording of commands.
		///	</summary>
		public virtual void ResumeRecording()
		{ 
		}

	}

}
