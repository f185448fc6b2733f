using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
	using P = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources;

	/// <summary>
	/// This is to handle units.
	/// </summary>
	[Serializable()]
	public partial class Unit : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement, IUnit
	{
		#region Properties Ampere (INT32)

		private const string AmperePropertyName = "AmpereGui";

		private int ampere; // = 0

		/// <summary>
		/// Ampere exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Ampere
		{
			get
			{
				int value;
				// In ThrowException mode a failed check throws instead of returning. The bool
				// result is ignored, so the property never returns a failure flag.
				TryGetAmpere(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetAmpere(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Ampere exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int AmpereGui
		{
			get
			{
				int value;
				// In GUI mode failures are written to PropertyErrorMessages instead of thrown. If
				// the check failed, this would return the 0 fallback.
				TryGetAmpere(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				// A rejected value in GUI mode leaves the field unchanged; the error is available
				// only through PropertyErrorMessages.
				TrySetAmpere(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetAmpere(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// The get check never fails, but in GUI mode it still clears any earlier error
				// recorded for this property.
				PropertyErrorMessages.Remove(AmperePropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Ampere can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetAmpere(params EntityMessageContainer[] messages)
		{
			return CheckGetAmpere(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetAmpere(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetAmpere(errorHandling, messages))
			{
				value = GetAmpere();
			}
			else
			{
				result = false;
				// The fallback 0 matches the field's default. Callers must use the returned bool
				// to tell it apart from a real 0 exponent.
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Ampere
		/// </summary>
		/// <param name="value">Ampere</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetAmpere(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetAmpere(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetAmpere(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				// The stale error is cleared first, so only the result of this set attempt stays
				// visible.
				PropertyErrorMessages.Remove(AmperePropertyName);
			}

			// The value is not checked at all; exponents may be any int, including negatives and
			// zero.
			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Ampere can be set
		/// </summary>
		/// <param name="value">Ampere</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetAmpere(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetAmpere(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetAmpere(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetAmpere(value, errorHandling, messages))
			{
				SetAmpere(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Ampere
		/// </summary>
		/// <param name="value">Ampere</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetAmpere(int value, params EntityMessageContainer[] messages)
		{
			return TrySetAmpere(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetAmpere(int value)
		{
			// Setting the same value records no undo step and raises no change notification.
			if (ampere != value)
			{
				// The undo command records the old value, so it must be created before the field
				// is overwritten. Afterwards the old value would already be lost.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Ampere", ampere, value);
				ampere = value;

				// The notification carries the plain property name, not the Gui name under which
				// errors are stored.
				NotifyPropertyChanged("Ampere");
			}
		}

		#endregion //Properties Ampere (INT32)

		#region Properties Candela (INT32)

		private const string CandelaPropertyName = "CandelaGui";

		private int candela; // = 0

		/// <summary>
		/// Candela exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Candela
		{
			get
			{
				int value;
				TryGetCandela(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetCandela(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Candela exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int CandelaGui
		{
			get
			{
				int value;
				TryGetCandela(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetCandela(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetCandela(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(CandelaPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Candela can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetCandela(params EntityMessageContainer[] messages)
		{
			return CheckGetCandela(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetCandela(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetCandela(errorHandling, messages))
			{
				value = GetCandela();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Candela
		/// </summary>
		/// <param name="value">Candela</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetCandela(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetCandela(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetCandela(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(CandelaPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Candela can be set
		/// </summary>
		/// <param name="value">Candela</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetCandela(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetCandela(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetCandela(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetCandela(value, errorHandling, messages))
			{
				SetCandela(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Candela
		/// </summary>
		/// <param name="value">Candela</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetCandela(int value, params EntityMessageContainer[] messages)
		{
			return TrySetCandela(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetCandela(int value)
		{
			if (candela != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Candela", candela, value);
				candela = value;

				NotifyPropertyChanged("Candela");
			}
		}

		#endregion //Properties Candela (INT32)

		#region Properties Gradient (DOUBLE)

		private const string GradientPropertyName = "GradientGui";

		private double gradient;

		/// <summary>
		/// Gradient of the unit that is needed to compute the target value.
		/// </summary>
		[Category("Debug")]
		public double Gradient
		{
			get
			{
				double value;
				TryGetGradient(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetGradient(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Gradient of the unit that is needed to compute the target value.
		/// </summary>
		[Category("Content")]
		public double GradientGui
		{
			get
			{
				double value;
				TryGetGradient(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				// A zero entered in the GUI is refused: the stored gradient stays as it was and an
				// error is recorded.
				TrySetGradient(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetGradient(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(GradientPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Gradient can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetGradient(params EntityMessageContainer[] messages)
		{
			return CheckGetGradient(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetGradient(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetGradient(errorHandling, messages))
			{
				value = GetGradient();
			}
			else
			{
				result = false;
				// The fallback 0.0 is the one gradient value the setter rejects, so it can only
				// appear here as the failure value.
				value = 0.0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Gradient
		/// </summary>
		/// <param name="value">Gradient</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetGradient(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetGradient(out value, ErrorHandlingEnum.Quiet, messages);
		}

		/// <summary>
		/// Check if Gradient can be set
		/// </summary>
		/// <param name="value">Gradient</param>
		/// <param name="errorHandling">determines, if any error message or an exception shall be output, if the check fails</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		internal bool CheckSetGradient(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The old message for this property is removed before the check. A value that now
			// passes then leaves no stale error in the GUI.
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(GradientPropertyName);
			}

			// The writeability check decides first. When it fails, the error is reported according
			// to errorHandling, and the value itself is not looked at.
			bool result = CheckIsWriteable(errorHandling, messages);

			// Short-circuit: the zero check runs only when the entity is writeable. A read-only
			// entity therefore never reports the zero-gradient error on top of the write error.
			result = result && InternalCheckSetGradient(value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Gradient can be set
		/// </summary>
		/// <param name="value">Gradient</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetGradient(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetGradient(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetGradient(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetGradient(value, errorHandling, messages))
			{
				SetGradient(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Gradient
		/// </summary>
		/// <param name="value">Gradient</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetGradient(double value, params EntityMessageContainer[] messages)
		{
			return TrySetGradient(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetGradient(double value)
		{
			if (gradient != value)
			{
				// The old gradient is captured for undo before assignment, like the other setters.
				// Undo restores it through the property change mechanism, which is not part of
				// this class.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Gradient", gradient, value);
				gradient = value;

				NotifyPropertyChanged("Gradient");
			}
		}

		internal bool InternalCheckSetGradient(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The comparison is numeric, so both 0.0 and -0.0 are rejected. In Quiet mode no
			// message is written and only false is returned.
			if (value == 0)
			{
				switch (errorHandling)
				{
					case ErrorHandlingEnum.ThrowException:
					{
						// This exception escapes through the Gradient setter and the constructors,
						// because those use ThrowException mode.
						Exception exception = new ArgumentException("0.0 is not defined for unit-gradient", "Gradient");
						throw (exception);
					}
					case ErrorHandlingEnum.WriteToPropertyErrorMessages:
						// The message is stored under the GUI property name, so that the error
						// shows against GradientGui. CheckSetGradient cleared the old entry first,
						// which keeps only one message at a time.
						PropertyErrorMessages.Append(GradientPropertyName, P.UnitGradient_ErrorProvider);
						break;
				}

				return false;
			}

			return true;
		}

		#endregion //Properties Gradient (DOUBLE)

		#region Properties Kelvin (INT32)

		private const string KelvinPropertyName = "KelvinGui";

		private int kelvin; // = 0

		/// <summary>
		/// Kelvin exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Kelvin
		{
			get
			{
				int value;
				TryGetKelvin(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetKelvin(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Kelvin exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int KelvinGui
		{
			get
			{
				int value;
				TryGetKelvin(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetKelvin(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetKelvin(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(KelvinPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Kelvin can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetKelvin(params EntityMessageContainer[] messages)
		{
			return CheckGetKelvin(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetKelvin(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetKelvin(errorHandling, messages))
			{
				value = GetKelvin();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Kelvin
		/// </summary>
		/// <param name="value">Kelvin</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetKelvin(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetKelvin(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetKelvin(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(KelvinPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Kelvin can be set
		/// </summary>
		/// <param name="value">Kelvin</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetKelvin(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetKelvin(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetKelvin(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetKelvin(value, errorHandling, messages))
			{
				SetKelvin(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Kelvin
		/// </summary>
		/// <param name="value">Kelvin</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetKelvin(int value, params EntityMessageContainer[] messages)
		{
			return TrySetKelvin(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetKelvin(int value)
		{
			if (kelvin != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Kelvin", kelvin, value);
				kelvin = value;

				NotifyPropertyChanged("Kelvin");
			}
		}

		#endregion //Properties Kelvin (INT32)

		#region Properties Kilogram (INT32)

		private const string KilogramPropertyName = "KilogramGui";

		private int kilogram; // = 0

		/// <summary>
		/// Kilogram exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Kilogram
		{
			get
			{
				int value;
				TryGetKilogram(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetKilogram(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Kilogram exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int KilogramGui
		{
			get
			{
				int value;
				TryGetKilogram(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetKilogram(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetKilogram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(KilogramPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Kilogram can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetKilogram(params EntityMessageContainer[] messages)
		{
			return CheckGetKilogram(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetKilogram(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetKilogram(errorHandling, messages))
			{
				value = GetKilogram();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Kilogram
		/// </summary>
		/// <param name="value">Kilogram</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetKilogram(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetKilogram(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetKilogram(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(KilogramPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Kilogram can be set
		/// </summary>
		/// <param name="value">Kilogram</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetKilogram(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetKilogram(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetKilogram(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetKilogram(value, errorHandling, messages))
			{
				SetKilogram(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Kilogram
		/// </summary>
		/// <param name="value">Kilogram</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetKilogram(int value, params EntityMessageContainer[] messages)
		{
			return TrySetKilogram(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetKilogram(int value)
		{
			if (kilogram != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Kilogram", kilogram, value);
				kilogram = value;

				NotifyPropertyChanged("Kilogram");
			}
		}

		#endregion //Properties Kilogram (INT32)

		#region Properties Meter (INT32)

		private const string MeterPropertyName = "MeterGui";

		private int meter; // = 0

		/// <summary>
		/// Meter exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Meter
		{
			get
			{
				int value;
				TryGetMeter(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetMeter(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Meter exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int MeterGui
		{
			get
			{
				int value;
				TryGetMeter(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetMeter(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetMeter(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(MeterPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Meter can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetMeter(params EntityMessageContainer[] messages)
		{
			return CheckGetMeter(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetMeter(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetMeter(errorHandling, messages))
			{
				value = GetMeter();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Meter
		/// </summary>
		/// <param name="value">Meter</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetMeter(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetMeter(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetMeter(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(MeterPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Meter can be set
		/// </summary>
		/// <param name="value">Meter</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetMeter(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetMeter(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetMeter(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetMeter(value, errorHandling, messages))
			{
				SetMeter(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Meter
		/// </summary>
		/// <param name="value">Meter</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetMeter(int value, params EntityMessageContainer[] messages)
		{
			return TrySetMeter(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetMeter(int value)
		{
			if (meter != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Meter", meter, value);
				meter = value;

				NotifyPropertyChanged("Meter");
			}
		}

		#endregion //Properties Meter (INT32)

		#region Properties Mole (INT32)

		private const string MolePropertyName = "MoleGui";

		private int mole; // = 0

		/// <summary>
		/// Mole exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Mole
		{
			get
			{
				int value;
				TryGetMole(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetMole(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Mole exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int MoleGui
		{
			get
			{
				int value;
				TryGetMole(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetMole(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetMole(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(MolePropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Mole can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetMole(params EntityMessageContainer[] messages)
		{
			return CheckGetMole(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetMole(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetMole(errorHandling, messages))
			{
				value = GetMole();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Mole
		/// </summary>
		/// <param name="value">Mole</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetMole(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetMole(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetMole(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(MolePropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Mole can be set
		/// </summary>
		/// <param name="value">Mole</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetMole(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetMole(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetMole(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetMole(value, errorHandling, messages))
			{
				SetMole(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Mole
		/// </summary>
		/// <param name="value">Mole</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetMole(int value, params EntityMessageContainer[] messages)
		{
			return TrySetMole(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetMole(int value)
		{
			if (mole != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Mole", mole, value);
				mole = value;

				NotifyPropertyChanged("Mole");
			}
		}

		#endregion //Properties Mole (INT32)

		#region Properties Offset (DOUBLE)

		private const string OffsetPropertyName = "OffsetGui";

		private double offset; // = 0.0

		/// <summary>
		/// Offset of the unit that is needed to calculate a target value in this unit from a base unit value.
		/// </summary>
		[Category("Debug")]
		public double Offset
		{
			get
			{
				double value;
				TryGetOffset(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetOffset(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Offset of the unit that is needed to calculate a target value in this unit from a base unit value.
		/// </summary>
		[Category("Content")]
		public double OffsetGui
		{
			get
			{
				double value;
				TryGetOffset(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetOffset(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetOffset(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(OffsetPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Offset can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetOffset(params EntityMessageContainer[] messages)
		{
			return CheckGetOffset(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetOffset(out double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetOffset(errorHandling, messages))
			{
				value = GetOffset();
			}
			else
			{
				result = false;
				value = 0.0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Offset
		/// </summary>
		/// <param name="value">Offset</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetOffset(out double value, params EntityMessageContainer[] messages)
		{
			return TryGetOffset(out value, ErrorHandlingEnum.Quiet, messages);
		}

		/// <summary>
		/// Check if Offset can be set
		/// </summary>
		/// <param name="value">Offset</param>
		/// <param name="errorHandling">determines, if any error message or an exception shall be output, if the check fails</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		internal bool CheckSetOffset(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(OffsetPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Offset can be set
		/// </summary>
		/// <param name="value">Offset</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetOffset(double value, params EntityMessageContainer[] messages)
		{
			return CheckSetOffset(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetOffset(double value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetOffset(value, errorHandling, messages))
			{
				SetOffset(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Offset
		/// </summary>
		/// <param name="value">Offset</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetOffset(double value, params EntityMessageContainer[] messages)
		{
			return TrySetOffset(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetOffset(double value)
		{
			if (offset != value)
			{
				// The offset is not validated beyond writeability, so any double value is stored
				// and recorded for undo.
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Offset", offset, value);
				offset = value;

				NotifyPropertyChanged("Offset");
			}
		}

		#endregion //Properties Offset (DOUBLE)

		#region Properties Second (INT32)

		private const string SecondPropertyName = "SecondGui";

		private int second; // = 0

		/// <summary>
		/// Second exponent component of the unit.
		/// </summary>
		[Category("Debug")]
		public int Second
		{
			get
			{
				int value;
				TryGetSecond(out value, ErrorHandlingEnum.ThrowException);
				return value;
			}
			set
			{
				TrySetSecond(value, ErrorHandlingEnum.ThrowException);
			}
		}

		/// <summary>
		/// Second exponent component of the unit.
		/// </summary>
		[Category("Content")]
		public int SecondGui
		{
			get
			{
				int value;
				TryGetSecond(out value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
				return value;
			}
			set
			{
				TrySetSecond(value, ErrorHandlingEnum.WriteToPropertyErrorMessages);
			}
		}

		internal bool CheckGetSecond(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(SecondPropertyName);

			}

			return result;
		}

		/// <summary>
		/// Check if Second can be get
		/// </summary>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckGetSecond(params EntityMessageContainer[] messages)
		{
			return CheckGetSecond(ErrorHandlingEnum.Quiet, messages);
		}

		private bool TryGetSecond(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckGetSecond(errorHandling, messages))
			{
				value = GetSecond();
			}
			else
			{
				result = false;
				value = 0;
			}

			return result;
		}

		/// <summary>
		/// Try to get Second
		/// </summary>
		/// <param name="value">Second</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>in case of error value is initialized, but no error message will be created
		///			therefore success of the returned value cannot be guaranteed in this case</remarks>
		public bool TryGetSecond(out int value, params EntityMessageContainer[] messages)
		{
			return TryGetSecond(out value, ErrorHandlingEnum.Quiet, messages);
		}

		internal bool CheckSetSecond(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.WriteToPropertyErrorMessages)
			{
				PropertyErrorMessages.Remove(SecondPropertyName);
			}

			bool result = CheckIsWriteable(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if Second can be set
		/// </summary>
		/// <param name="value">Second</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if access is definitely possible.
		///			whenever permissions lack or in doubt true is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool CheckSetSecond(int value, params EntityMessageContainer[] messages)
		{
			return CheckSetSecond(value, ErrorHandlingEnum.Quiet, messages);
		}

		private bool TrySetSecond(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetSecond(value, errorHandling, messages))
			{
				SetSecond(value);
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Try to set Second
		/// </summary>
		/// <param name="value">Second</param>
		/// <param name="messages">one or many containers, which specify the context, in which this operation shall be handled</param>
		/// <returns>true, if operation was successful.
		///			whenever permissions lack or in doubt false is returned</returns>
		/// <remarks>no error message will be created</remarks>
		public bool TrySetSecond(int value, params EntityMessageContainer[] messages)
		{
			return TrySetSecond(value, ErrorHandlingEnum.Quiet, messages);
		}

		internal void SetSecond(int value)
		{
			if (second != value)
			{
				UndoRedoWrapper.CreatePropertyChangeCommand(this, "Second", second, value);
				second = value;

				NotifyPropertyChanged("Second");
			}
		}

		#endregion //Properties Second (INT32)

		/// <summary>
		/// Allow setting of the unit owner afterwards for possible clients.
		/// </summary>
		public IUnitBased UnitOwner
		{
			set
			{
				// The cast throws InvalidCastException for an IUnitBased that is not a
				// NamedEntity. A null value passes and clears the owner.
				Owner = (NamedEntity)value;
			}
		}

		#region constructors

        /// <summary>
        /// Creates a new instance of class Unit.
        /// </summary>
        /// <param name='name'>The name of the unit.
        ///  (the name should contain no white spaces)
        /// </param>
        /// <param name='owner'>The owner of the unit.</param>
        /// <param name='offset'>Offset of the unit that is needed to calculate a target value in this unit from a base unit value.</param>
        /// <param name='gradient'>Gradient of the unit that is needed to compute the target value.</param>
        /// <param name='ampere'>Ampere exponent component of the unit.</param>
        /// <param name='candela'>Candela exponent component of the unit.</param>
        /// <param name='kelvin'>Kelvin exponent component of the unit.</param>
        /// <param name='kilogram'>Kilogram exponent component of the unit.</param>
        /// <param name='meter'>Meter exponent component of the unit.</param>
        /// <param name='mole'>Mole exponent component of the unit.</param>
        /// <param name='second'>Second exponent component of the unit.</param>
        public Unit(string name, IUnitBased owner, double offset, double gradient, int ampere, int candela, int kelvin, int kilogram, int meter, int mole, int second) :
            base(name)
        {
			// The owner is assigned before any value setter runs. A null owner, as passed by the
			// name-only constructors, is cast and stored as null.
			this.Owner = (NamedEntity)owner;
			this.Ampere = ampere;
			this.Candela = candela;
			// This goes through the throwing setter, so a gradient of 0 (or -0.0) makes the
			// constructor throw an ArgumentException. The shorter constructors pass 1.0 for this
			// reason.
			this.Gradient = gradient;
			this.Kelvin = kelvin;
			this.Kilogram = kilogram;
			this.Meter = meter;
			this.Mole = mole;
			this.Offset = offset;
			this.Second = second;
			// This must run after every value is assigned, because for an exact Unit it makes the
			// entity persistent. It would otherwise persist the field defaults, including a
			// gradient of 0.
			this.InitializeByConstructor();
        }

        /// <summary>
        /// Creates a new instance of class Unit.
        /// </summary>
        /// <param name='name'>The name of the unit.
        ///  (the name should contain no white spaces)
        /// </param>
        /// <param name='offset'>Offset of the unit that is needed to calculate a target value in this unit from a base unit value.</param>
        /// <param name='gradient'>Gradient of the unit that is needed to compute the target value.</param>
        /// <param name='ampere'>Ampere exponent component of the unit.</param>
        /// <param name='candela'>Candela exponent component of the unit.</param>
        /// <param name='kelvin'>Kelvin exponent component of the unit.</param>
        /// <param name='kilogram'>Kilogram exponent component of the unit.</param>
        /// <param name='meter'>Meter exponent component of the unit.</param>
        /// <param name='mole'>Mole exponent component of the unit.</param>
        /// <param name='second'>Second exponent component of the unit.</param>
        public Unit(string name, double offset, double gradient, int ampere, int candela, int kelvin, int kilogram, int meter, int mole, int second) :
            this(name, null, offset, gradient, ampere, candela, kelvin, kilogram, meter, mole, second)
        {
        }

        /// <summary>
        /// Method called during shallow copying.
        /// Special action is carried out to ensure correct initialization with original values.
        /// </summary>
        /// <param name='sourceEntity'>entity used for shallow copying</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
			// The primitive fields are copied before the base update runs, so base logic that
			// follows already sees the source values.
			this.InitializePrimitivesForCopy((Unit)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Creates a new instance of class Unit.
        /// </summary>
        /// <param name='name'>The name of the unit.
        ///  (the name should contain no white spaces)
        /// </param>
        /// <param name='owner'>The owner of the unit.</param>
        public Unit(string name, IUnitBased owner) :
            this(name, owner, 0.0, 1.0, 0, 0, 0, 0, 0, 0, 0)
        {
        }

        /// <summary>
        /// Creates a new instance of class Unit.
        /// </summary>
        /// <param name='name'>The name of the unit.
        ///  (the name should contain no white spaces)
        /// </param>
        public Unit(string name) :
            this(name, null, 0.0, 1.0, 0, 0, 0, 0, 0, 0, 0)
        {

        }

	    #endregion  constructors

        /// <summary>
        /// Initializes a new instance of the Unit class.
        /// </summary>
        /// <param name="init">Initialization information.</param>
        public Unit(ORInitialize init) : base(init)
        {
        }

        /// <summary>
        /// Copies the entity.</summary>
        /// <param name="source">The entity which shall be copied.</param>
        /// <param name="copyKind">The kind of copying.</param>
        /// <param name="copyProtocol">The communicator which recognizes references already copied.</param>
        /// <exception cref="System.ArgumentException">If the copy kind is unknown.</exception>
        protected Unit(Unit source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
			// Deep and shallow copies copy the same primitives; they differ only in what the base
			// constructor does with references. Any other CopyKind throws an ArgumentException.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.InitializePrimitivesForCopy(source);
					break;
				case CopyKind.ShallowCopy:
					this.InitializePrimitivesForCopy(source);
					break;
				default:
					string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(errorMessage);
			}
	    }

        /// <summary>
        /// Serves asc default string conversion
        /// </summary>
        /// <returns>string representation of this class</returns>
        public override string ToString()
        {
            // The text is built in a fixed order: name, offset, gradient, then the exponents in
            // alphabetical order. A zero exponent is left out entirely.
            StringBuilder resultBuilder = new StringBuilder();

            // With no name, the " : " separator is not written at all, so the text starts directly
            // with the offset, gradient or exponents.
            if (!string.IsNullOrEmpty(this.Name))
            {
                resultBuilder.AppendFormat("{0} : ", this.Name);
            }
            // The offset is printed before the gradient and exponents and joined with " + ". A
            // zero offset adds nothing, so it is skipped.
            if (this.Offset != 0)
            {
                resultBuilder.AppendFormat("{0} + ", this.Offset);
            }
            // A gradient of 1 is the identity factor, so it is left out of the text. Any other
            // value is printed, followed by a space.
            if (this.Gradient != 1)
            {
                resultBuilder.AppendFormat("{0} ", this.Gradient);
            }
            if (this.Ampere != 0)
            {
                resultBuilder.AppendFormat(P.UnitAmpere, this.Ampere);
            }
            if (this.Candela != 0)
            {
                resultBuilder.AppendFormat(P.UnitCandela, this.Candela);
            }
            if (this.Kelvin != 0)
            {
                resultBuilder.AppendFormat(P.UnitKelvin, this.Kelvin);
            }
            if (this.Kilogram != 0)
            {
                resultBuilder.AppendFormat(P.UnitKilogram, this.Kilogram);
            }
            if (this.Meter != 0)
            {
                resultBuilder.AppendFormat(P.UnitMeter, this.Meter);
            }
            if (this.Mole != 0)
            {
                resultBuilder.AppendFormat(P.UnitMole, this.Mole);
            }
            if (this.Second != 0)
            {
                resultBuilder.AppendFormat(P.UnitSecond, this.Second);
            }
            // Trailing ':', ' ' and '+' are trimmed so that separators left behind by omitted
            // parts disappear. For example, a unit named "x" with offset 5, gradient 1 and all
            // exponents 0 builds "x : 5 + " and returns "x : 5". A unit with only a name builds "x
            // : " and returns "x". Any of these characters at the end of a resource format string
            // are trimmed as well.
            return resultBuilder.ToString().TrimEnd(new char[] { ':', ' ', '+' });
        }



        private bool EqualsInternal(Unit unit)
        {
            // Equality is stricter than compatibility: the numbers must match and the Name and
            // Description must be identical too.
            return this.IsCompatible(unit)
              && (this.Name == unit.Name)
              && (this.Description == unit.Description);
        }

        /// <summary>
        /// Tells whether the element passed in the parameter is equal to
        /// Unit according to their attributes.
        /// </summary>
        /// <param name="obj">The Unit that is to be compared, must not be null.</param>
        /// <returns>True iff the current Unit is equal to the passed element in the
        /// parameter, given attributes (including inherited ones).</returns>
        public override bool Equals(object obj)
        {
			// A null or non-Unit argument returns false; it does not throw.
			return (obj is Unit) ? EqualsInternal((Unit)obj) : false;
        }

        /// <summary>
        /// Check if the units are same to prevent problems from
        /// multiple functions of the same name in a function call.
        /// </summary>
        /// <param name="compareElement">Element to which the current unit will be compared.</param>
        /// <returns>true if the two units are same.</returns>
        internal bool IsCompatible(Unit compareElement)
        {
            // The fields are compared directly, without the access checks, using exact equality. A
            // gradient of 1.0 and one of 0.9999999 are therefore not compatible. Name and
            // Description are ignored, so two differently named units with the same numbers are
            // compatible.
            return this.gradient == compareElement.gradient &&
                   this.offset == compareElement.offset &&
                   this.ampere == compareElement.ampere &&
                   this.candela == compareElement.candela &&
                   this.kelvin == compareElement.kelvin &&
                   this.kilogram == compareElement.kilogram &&
                   this.meter == compareElement.meter &&
                   this.mole == compareElement.mole &&
                   this.second == compareElement.second;
        }

	#region getter methods

        /// <summary>
        /// Gets the stored value of Ampere.</summary>
        /// <returns>Returns the value of Ampere.</returns>
        private int GetAmpere()
        {
			return this.ampere;
        }

        /// <summary>
        /// Gets the stored value of Candela.</summary>
        /// <returns>Returns the value of Candela.</returns>
        private int GetCandela()
        {
			return this.candela;
        }

        /// <summary>
        /// Gets the stored value of Gradient.</summary>
        /// <returns>Returns the value of Gradient.</returns>
        private double GetGradient()
        {
			return this.gradient;
        }

        /// <summary>
        /// Gets the stored value of Kelvin.</summary>
        /// <returns>Returns the value of Kelvin.</returns>
        private int GetKelvin()
        {
			return this.kelvin;
        }

        /// <summary>
        /// Gets the stored value of Kilogram.</summary>
        /// <returns>Returns the value of Kilogram.</returns>
        private int GetKilogram()
        {
			return this.kilogram;
        }

        /// <summary>
        /// Gets the stored value of Meter.</summary>
        /// <returns>Returns the value of Meter.</returns>
        private int GetMeter()
        {
			return this.meter;
        }

        /// <summary>
        /// Gets the stored value of Mole.</summary>
        /// <returns>Returns the value of Mole.</returns>
        private int GetMole()
        {
			return this.mole;
        }

        /// <summary>
        /// Gets the stored value of Offset.</summary>
        /// <returns>Returns the value of Offset.</returns>
        private double GetOffset()
        {
			return this.offset;
        }

        /// <summary>
        /// Gets the stored value of Second.</summary>
        /// <returns>Returns the value of Second.</returns>
        private int GetSecond()
        {
			return this.second;
        }

        /// <summary>
        /// Initializes the by constructor.
        /// </summary>
        private void InitializeByConstructor()
        {
			// The exact type check means only a plain Unit initializes its subsetted roles and
			// becomes persistent here. A derived type does not, even though it runs this
			// constructor.
			if (this.GetType() == typeof(Unit))
			{
				this.InitializeSubsettedRolls();
			}
			// The same exact type rule applies to MakePersistent, so a derived type is not
			// persisted at this point.
			if (this.GetType() == typeof(Unit))
			{
				this.MakePersistent();
			}
        }

        /// <summary>
        /// Initializes the By the OR Mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
			// The base initialization runs first. Only an exact Unit then initializes its
			// subsetted roles, so derived types stay responsible for their own.
			base.InitializeByORMapper();
			if (this.GetType() == typeof(Unit))
			{
				this.InitializeSubsettedRolls();
			}
        }

        /// <summary>
        /// Initializes the primitive attributes for a copy operation.</summary>
        /// <param name="source">The source object to copy values from.</param>
        private void InitializePrimitivesForCopy(Unit source)
        {
			// Fields are assigned directly, so copying records no undo steps, raises no
			// notifications and does not check writeability. A copy always keeps the source
			// gradient.
			this.ampere = source.ampere;
			this.candela = source.candela;
			this.gradient = source.gradient;
			this.kelvin = source.kelvin;
			this.kilogram = source.kilogram;
			this.meter = source.meter;
			this.mole = source.mole;
			this.offset = source.offset;
			this.second = source.second;
        }

	#endregion //getter methods

       /// <summary>
		/// Makes a deep copy of Unit.
		/// </summary>
		/// <param name="copyProtocol">protocol object used in copy process.</param>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
            //  In order to break up circular object references CopyProtocol
            //  is used to find any copies that might have already been made.
            if (copyProtocol.Contains(this))
            {
                //  A copy of this object has already been made, so
                //  directly refer to it to break up cycles.
                return copyProtocol[this];
            }

            // A copy is initialized like a loaded entity, not through InitializeByConstructor, so
            // this path does not call MakePersistent.
            Unit result = new Unit(this, CopyKind.DeepCopy, copyProtocol);
            // This runs after the copy constructor so that subsetted roles are set up on a fully
            // populated copy.
            result.InitializeByORMapper();
            return result;

        }
        /// <summary>
		///  Make a shallow copy.
		/// </summary>
		public override object ShallowCopy()
		{
            // No copy protocol is passed, because a shallow copy does not follow references that
            // could form cycles.
            Unit result = new Unit(this, CopyKind.ShallowCopy, null);
            // InitializeShallowCopy runs after construction and is given the source. It leads to
            // ShallowEntityUpdate, which copies the primitives again from the source.
            result.InitializeShallowCopy(this);
            return result;

        }

    }
}
