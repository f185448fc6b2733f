/*
 * Holds two string settings, a template file path and an output directory, as a persistable entity
 * with undo support and change notification. Each value is reached through layers of wrappers. The
 * public properties and Try methods pick an error-handling mode, the Check methods run their rules
 * in sequence, and only the private Get and internal Set methods touch the backing fields. Setting
 * a value records an undo command before the field is overwritten and then raises a change
 * notification, and it does nothing when the value is unchanged. The copy constructor and
 * ShallowEntityUpdate copy both strings straight into the fields, bypassing the checks and undo
 * recording.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	/// <summary>
	/// Serializable, so the two private string fields are carried along when the object is
	/// serialized.
	/// </summary>
	[Serializable]
	public class CodeGeneratorOptions : Identifiable
	{

		#region Constants
        /// <summary>
        /// These keys are used to clear and report per-property errors. They match the Gui-suffixed
        /// names, not the plain names passed to undo recording and change notification.
        /// </summary>
        private const string DDTemplateFilePropertyName = "DDTemplateFileGui";
        private const string OutputDirectoryPropertyName = "OutputDirectoryGui";
        #endregion Constants
		#region Entity Construction

		/// <summary>
		/// InitializeByConstructor registers roles and calls MakePersistent only when the runtime
		/// type is exactly CodeGeneratorOptions.
		/// </summary>
		public CodeGeneratorOptions ()
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Only Initialize runs here. InternalInitialize and role setup are left to the separate
		/// InitializeByORMapper override.
		/// </summary>
		public CodeGeneratorOptions (ORInitialize init) : base(init)
		{
			Initialize();
		}

		protected CodeGeneratorOptions(CodeGeneratorOptions source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy the two strings first. Any other enum value throws
			// ArgumentException, so the copy is never left half-built.
			switch (copyKind)
			{

				case CopyKind.DeepCopy:
					InitializePrimitivesForCopy(source);
					InitializeForDeepCopy(source, copyProtocol);
				break;
				case CopyKind.ShallowCopy:
					InitializePrimitivesForCopy(source);
					InitializeForShallowCopy(source);
				break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if sourceEntity is another type. Both fields are
		/// assigned directly, so no undo command or change notification is produced.
		/// </summary>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			InitializePrimitivesForCopy((CodeGeneratorOptions)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

        #endregion Entity Construction

		#region Input Checks

		/// <summary>
		/// Null or empty values always pass. A longer value over DBColumnSizeLarger is reported
		/// under DDTemplateFileGui through DoErrorHandlingSetter, and that call's result becomes
		/// the return value.
		/// </summary>
		internal bool InternalCheckSetDDTemplateFile(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLarger)
			{
				success &= DoErrorHandlingSetter(DDTemplateFilePropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
			}
			return success;
		}

		/// <summary>
		/// Same length rule as InternalCheckSetDDTemplateFile, reported under OutputDirectoryGui.
		/// </summary>
		internal bool InternalCheckSetOutputDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			if (!string.IsNullOrEmpty(value) && value.Length > DBColumnSizeLarger)
			{
				success &= DoErrorHandlingSetter(OutputDirectoryPropertyName, EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
			}
			return success;
		}

		#endregion Input Checks

		#region DDTemplateFile

		/// <summary>
		/// Uses ErrorException mode and ignores the Try result. If a check fails without throwing,
		/// the getter returns null and the setter leaves the field unchanged.
		/// </summary>
		[Category("Debug")]
		public string DDTemplateFile
		{
			get
			{
				string value;
				TryGetDDTemplateFile(out value, ErrorHandlingEnum.ErrorException);
				return value;
			}
			set
			{
				TrySetDDTemplateFile(value, ErrorHandlingEnum.ErrorException);
			}
		}

		/// <summary>
		/// Reads and writes the same field as DDTemplateFile in ErrorToGuiPropertySource mode,
		/// which clears any stored error for this property before checking.
		/// </summary>
		[Category("Content")]
		public string DDTemplateFileGui
		{
			get
			{
				string value;
				TryGetDDTemplateFile(out value, ErrorHandlingEnum.ErrorToGuiPropertySource);
				return value;
			}
			set
			{
				TrySetDDTemplateFile(value, ErrorHandlingEnum.ErrorToGuiPropertySource);
			}
		}

		private string GetDDTemplateFile()
		{
			return ddTemplateFile;
		}

		/// <summary>
		/// Skips all checks. An equal string (compared by content) returns early with no undo
		/// command and no notification. The undo command must be created before the assignment,
		/// because it captures the old value still held in the field.
		/// </summary>
		internal void SetDDTemplateFile(string value)
		{
			if (ddTemplateFile != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "DDTemplateFile", ddTemplateFile, value);
				ddTemplateFile = value;
				NotifyPropertyChanged("DDTemplateFile");
			}
		}

		/// <summary>
		/// On a failed check it returns false and sets value to null, rather than reading the
		/// field.
		/// </summary>
		private bool TryGetDDTemplateFile(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;

			if (CheckGetDDTemplateFile(errorHandling, messages ))
			{
				value = GetDDTemplateFile();
			}
			else
			{
				success = false;
				value = default(string);
			}
			return success;
		}

		/// <summary>
		/// The public overload fixes the mode to ErrorStringSource.
		/// </summary>
		public bool TryGetDDTemplateFile(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetDDTemplateFile(out value,ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// Clearing the GUI error first stops a message from an earlier failure lingering once the
		/// checks pass. The &amp;&amp; chain runs InternalCheckGetDDTemplateFile only if
		/// CheckDDTemplateFile passed. Both currently return true, so a get always succeeds.
		/// </summary>
		internal bool CheckGetDDTemplateFile( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorToGuiPropertySource)
			{
				PropertyErrorMessages.Remove(DDTemplateFilePropertyName);
			}
			bool success = CheckDDTemplateFile(errorHandling, messages );
			success = success && InternalCheckGetDDTemplateFile(errorHandling, messages);
			return success;
		}

		internal bool InternalCheckGetDDTemplateFile( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		public bool CheckGetDDTemplateFile( params EntityMessageContainer[] messages)
		{
			return CheckGetDDTemplateFile( ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// When CheckSetDDTemplateFile fails, the field and undo history are left untouched and
		/// false is returned.
		/// </summary>
		private bool TrySetDDTemplateFile(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;

			if (CheckSetDDTemplateFile(value, errorHandling, messages))
			{
				SetDDTemplateFile(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetDDTemplateFile(string value, params EntityMessageContainer[] messages)
		{
			return TrySetDDTemplateFile(value, ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// The rules run in order: writability, the common check, then length. The &amp;&amp; chain
		/// stops at the first failure, so only that rule is reported. For example, an over-long
		/// value on an entity that fails CheckIsWriteable produces only the writability report.
		/// </summary>
		internal bool CheckSetDDTemplateFile(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorToGuiPropertySource)
			{
				PropertyErrorMessages.Remove(DDTemplateFilePropertyName);
			}
			bool success = CheckIsWriteable(errorHandling, messages);
			success = success && CheckDDTemplateFile(errorHandling, messages);
			success = success && InternalCheckSetDDTemplateFile(value, errorHandling, messages);
			return success;
		}

		public bool CheckSetDDTemplateFile(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetDDTemplateFile(value, ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// This common check is shared by the get and set paths. It reduces to
		/// InternalCheckDDTemplateFile, which always returns true.
		/// </summary>
		private bool CheckDDTemplateFile( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckDDTemplateFile( errorHandling, messages);
			return success;
		}

		private bool InternalCheckDDTemplateFile(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion DDTemplateFile

		#region OutputDirectory

		/// <summary>
		/// Same exception-mode wrapper as DDTemplateFile, but for the output directory and with no
		/// Category attribute.
		/// </summary>
		public string OutputDirectory
		{
			get
			{
				string value;
				TryGetOutputDirectory(out value, ErrorHandlingEnum.ErrorException);
				return value;
			}
			set
			{
				TrySetOutputDirectory(value, ErrorHandlingEnum.ErrorException);
			}
		}

		private string GetOutputDirectory()
		{
			return outputDirectory;
		}

		/// <summary>
		/// Same rules as SetDDTemplateFile: no checks, an early return on an equal value, and the
		/// undo command recorded before the overwrite.
		/// </summary>
		internal void SetOutputDirectory(string value)
		{
			if (outputDirectory != value)
			{
				EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "OutputDirectory", outputDirectory, value);
				outputDirectory = value;
				NotifyPropertyChanged("OutputDirectory");
			}
		}

		/// <summary>
		/// Returns false and null when CheckGetOutputDirectory fails.
		/// </summary>
		private bool TryGetOutputDirectory(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;

			if (CheckGetOutputDirectory(errorHandling, messages ))
			{
				value = GetOutputDirectory();
			}
			else
			{
				success = false;
				value = default(string);
			}
			return success;
		}

		public bool TryGetOutputDirectory(out string value, params EntityMessageContainer[] messages)
		{
			return TryGetOutputDirectory(out value,ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// Clears the GUI error under OutputDirectoryGui, then runs two checks that both return
		/// true, so the read always succeeds.
		/// </summary>
		internal bool CheckGetOutputDirectory( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorToGuiPropertySource)
			{
				PropertyErrorMessages.Remove(OutputDirectoryPropertyName);
			}
			bool success = CheckOutputDirectory(errorHandling, messages );
			success = success && InternalCheckGetOutputDirectory(errorHandling, messages);
			return success;
		}

		internal bool InternalCheckGetOutputDirectory( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		public bool CheckGetOutputDirectory( params EntityMessageContainer[] messages)
		{
			return CheckGetOutputDirectory( ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// When the check chain fails, the field stays unchanged and false is returned.
		/// </summary>
		private bool TrySetOutputDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;

			if (CheckSetOutputDirectory(value, errorHandling, messages))
			{
				SetOutputDirectory(value);
			}
			else
			{
				success = false;
			}
			return success;
		}

		public bool TrySetOutputDirectory(string value, params EntityMessageContainer[] messages)
		{
			return TrySetOutputDirectory(value, ErrorHandlingEnum.ErrorStringSource, messages);
		}

		/// <summary>
		/// Rules run in the order writability, common check, length, stopping at the first failure.
		/// </summary>
		internal bool CheckSetOutputDirectory(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.ErrorToGuiPropertySource)
			{
				PropertyErrorMessages.Remove(OutputDirectoryPropertyName);
			}
			bool success = CheckIsWriteable(errorHandling, messages);
			success = success && CheckOutputDirectory(errorHandling, messages);
			success = success && InternalCheckSetOutputDirectory(value, errorHandling, messages);
			return success;
		}

		public bool CheckSetOutputDirectory(string value, params EntityMessageContainer[] messages)
		{
			return CheckSetOutputDirectory(value, ErrorHandlingEnum.ErrorStringSource, messages);
		}

		private bool CheckOutputDirectory( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckOutputDirectory( errorHandling, messages);
			return success;
		}

		private bool InternalCheckOutputDirectory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		#endregion OutputDirectory

		#region ORMapper initialization
		private void Initialize()
		{
		}

		/// <summary>
		/// Initialize and InternalInitialize are both empty. The exact-type tests mean that an
		/// instance of a subclass skips role setup and MakePersistent here.
		/// </summary>
		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			if (GetType() == typeof(CodeGeneratorOptions))
				InitializeSubsettedRolls();
			
			if (GetType() == typeof(CodeGeneratorOptions))
				MakePersistent();
		}

		private void InternalInitialize()
		{
		}

		/// <summary>
		/// This runs after an ORM load and after DeepCopy. The base initialization runs first, and
		/// roles are set up only for the exact type.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
			if (GetType() == typeof(CodeGeneratorOptions))
				InitializeSubsettedRolls();
		}
		#endregion ORMapper initialization

		#region DeepCopy and ShallowCopy

		private void InitializeForDeepCopy(CodeGeneratorOptions source, ICopyProtocol copyProtocol)
		{
		}

		private void InitializeForShallowCopy(CodeGeneratorOptions source)
		{
		}

		/// <summary>
		/// If the protocol already holds a copy of this object, that copy is returned. This way an
		/// object reached twice in one deep copy is copied once and shared references stay shared.
		/// A new copy then goes through InitializeByORMapper like a loaded entity.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			CodeGeneratorOptions retval = new CodeGeneratorOptions(this, CopyKind.DeepCopy, copyProtocol);
			retval.InitializeByORMapper();
			return retval;
		}
		/// <summary>
		/// Passes a null protocol, because a shallow copy tracks no copied graph, then finishes
		/// with the base InitializeShallowCopy.
		/// </summary>
		public override object ShallowCopy()
		{
			CodeGeneratorOptions retval = new CodeGeneratorOptions(this, CopyKind.ShallowCopy, null);
			retval.InitializeShallowCopy(this);
			return retval;
		}

		/// <summary>
		/// Assigns both string references. Sharing them with the source is harmless because .NET
		/// strings are immutable.
		/// </summary>
		private void InitializePrimitivesForCopy(CodeGeneratorOptions source)
		{
			ddTemplateFile = source.ddTemplateFile;
			outputDirectory = source.outputDirectory;
		}

		#endregion DeepCopy and ShallowCopy

		#region AutomaticallyImplementedMembers

		/// <summary>
		/// Both fields start as null, since Initialize assigns nothing.
		/// </summary>
		private string ddTemplateFile;
		private string outputDirectory;

		/// <summary>
		/// This class owns no entity lists, so only the base registration runs.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			base.InitializeSubsettedRolls();
		}
		#endregion AutomaticallyImplementedMembers
	}
}
