/*
 * Represents one module instance row in the add-module wizard. A row is either a new module built
 * from a suggested name or a wrapper around an existing module configuration. It reports
 * DevExpress validation warnings for its module name and vendor API infix. Changing either value
 * re-raises change notifications on sibling entries in the same definition that shared the old
 * value, so their duplicate warnings refresh. The caller's blockedNames list is kept in step with
 * renames, and equality compares all fields by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;
using Resources = torneTec.SystemDesk.Components.EcuConfigurationManager.Properties.Resources;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
	internal class ModuleEntry : BasePropertyChanged, IDXDataErrorInfo, IDisposable, IModuleEntry
	{
		private string moduleName;
		private uint vendorID;
		string vendorApiInfix;
		/// <summary>
		/// Owned by the caller. A rename adds the new name and drops the old one, and validation
		/// counts how often the current name occurs in it.
		/// </summary>
		readonly IList<string> blockedNames;
		/// <summary>
		/// Set while GetPropertyError runs, so a nested call returns at once instead of re-entering
		/// validation.
		/// </summary>
		private bool validating;

		public ModuleEntry(DefinitionEntry parentDefinition, string suggestedName, IList<string> blockedNames, uint vendorID, string vendorApiInfix
		)
		{
			ParentDefinition = parentDefinition;
			// moduleName is still null at this point, so the setter leaves blockedNames untouched.
			ModuleName = suggestedName;
			VendorID = vendorID;
			VendorApiInfix = vendorApiInfix;
			this.blockedNames = blockedNames;
		}

		public ModuleEntry(DefinitionEntry parentDefinition, IEcucModuleConfigurationValues existingModule, IList<string> blockedNames, uint vendorID, string vendorApiInfix)
		{
			ParentDefinition = parentDefinition;
			ExistingModule = existingModule;
			ModuleName = existingModule.ShortName.Value;
			VendorID = vendorID;
			VendorApiInfix = vendorApiInfix;
			this.blockedNames = blockedNames;
		}

		public IDefinitionEntry ParentDefinition { get; set; }
		public IEcucModuleConfigurationValues ExistingModule { get; }
		public string Definition => ParentDefinition.DisplayText;

		public string ModuleName
		{
			get { return moduleName; }
			set
			{
				if (!string.Equals(moduleName, value))
				{
					// Collected before the assignment, using the old name, so siblings that
					// duplicated it are notified afterwards and can drop their warning. Equals
					// here is the value-based override.
					var others = ParentDefinition.CurrentModules.Where(m => !Equals(m, this) && string.Equals(moduleName, m.ModuleName)).OfType<ModuleEntry>().ToList();
					// This is skipped on the first assignment because the old name is null. For
					// example, renaming Com to Com2 adds Com2 and removes one occurrence of Com.
					if (value != null && moduleName != null && blockedNames != null)
					{
						blockedNames.Add(value);
						blockedNames.Remove(moduleName);
					}
					SetValue(ref moduleName, value);
					foreach (var other in others)
					{
						other.OnPropertyChanged(() => other.ModuleName);
					}
				}
			}
		}

		public uint VendorID
		{
			get
			{
				return vendorID;
			}
			set
			{
				SetValue(ref vendorID, value);
			}
		}

		public string VendorApiInfix
		{
			get
			{
				return vendorApiInfix;
			}
			set
			{
				if (value != vendorApiInfix)
				{
					// Siblings with the old infix are gathered before the change, so their
					// uniqueness warning is re-evaluated after it.
					var others = ParentDefinition.CurrentModules.Where(m => !Equals(m, this) && string.Equals(vendorApiInfix, m.VendorApiInfix)).OfType<ModuleEntry>().ToList();
					SetValue(ref vendorApiInfix, value);
					foreach (var other in others)
					{
						other.OnPropertyChanged(() => other.VendorApiInfix);
					}
				}
			}
		}

		protected bool Equals(ModuleEntry other)
		{
			return Equals(ParentDefinition, other.ParentDefinition) && Equals(ExistingModule, other.ExistingModule) && string.Equals(ModuleName, other.ModuleName) && Equals(VendorID, other.VendorID) && Equals(VendorApiInfix, other.VendorApiInfix);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check means a subclass instance never equals a ModuleEntry.
			if (obj.GetType() != GetType()) return false;
			return Equals((ModuleEntry)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same fields that Equals compares, multiplying by 397 between steps.
				// The unchecked block lets the product wrap instead of throwing.
				var hashCode = (ParentDefinition?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (ExistingModule?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (moduleName?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ (vendorApiInfix?.GetHashCode() ?? 0);
				hashCode = (hashCode * 397) ^ vendorID.GetHashCode();
				return hashCode;
			}
		}

		public void GetPropertyError(string propertyName, ErrorInfo info)
		{
			if (validating)
			{
				return;
			}

			try
			{
				validating = true;

				if (propertyName == nameof(ModuleName))
				{
					// The list includes this entry itself, so a count above one means at least one
					// sibling shares the name.
					var selection = new List<ModuleEntry>(ParentDefinition.CurrentModules.Where(m => string.Equals(ModuleName, m.ModuleName)).OfType<ModuleEntry>());
					if (selection.Count > 1 || blockedNames?.Count(name => name.Equals(ModuleName)) > 1)
					{
						info.ErrorType = ErrorType.Warning;
						info.ErrorText = Resources.RowValidationIdentifierNotUnique;
					}
				}

				if (propertyName == nameof(VendorApiInfix))
				{
					if (ParentDefinition.CurrentModules.Where(m => string.Equals(VendorApiInfix, m.VendorApiInfix)).OfType<ModuleEntry>().ToArray().Length > 1)
					{
						info.ErrorType = ErrorType.Warning;
						info.ErrorText = Resources.RowValidationIdentifierNotUnique;
					}
					// This check runs after the uniqueness check, so for a badly formed infix its
					// message replaces the duplicate message. For example, "1Can" fails and
					// "Can_1" passes.
					if (string.IsNullOrEmpty(VendorApiInfix) || !Regex.IsMatch(VendorApiInfix, "^[a-zA-Z][a-zA-Z0-9_]*$"))
					{
						info.ErrorType = ErrorType.Warning;
						info.ErrorText = "'" + VendorApiInfix + "' must match regular expression '[a-zA-Z][a-zA-Z0-9_]*'";
					}
				}
			}
			finally
			{
				validating = false;
			}
		}

		/// <summary>
		/// No row-level error is reported; only the per-property warnings apply.
		/// </summary>
		public void GetError(ErrorInfo info)
		{
		}

		public bool IsDisposed { get; private set; }

		public void Dispose()
		{
			// IsDisposed is set first, so repeated calls do nothing.
			if (!IsDisposed)
			{
				IsDisposed = true;
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		private void Dispose(bool disposing)
		{
		}
	}
}
