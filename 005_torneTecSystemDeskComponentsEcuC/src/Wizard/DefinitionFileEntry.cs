/*
 * Represents one selectable parameter-definition file for the module-configuration wizard, loading
 * the file's module definitions as soon as a file name is set. Setting Filename rewrites the path
 * into its installation-directory macro form, then resolves it again to parse the modules and
 * derive Namespace and IsAR4Definition from the first module's XML namespace. Selection state and
 * file name can be persisted through the settings attributes, while the parsed data is marked
 * XmlIgnore. Equality depends only on the stored file name. The error-provider methods flag
 * selected entries whose file is missing or which look like an outdated default file.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using DevExpress.XtraEditors.DXErrorProvider;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Services;
using torneTec.SystemDesk.Core.WorkingDirectory;
using torneTec.SystemDesk.GuiFoundation.Helper.PropertyChanged;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.Wizard
{
    [Serializable]
    public class DefinitionFileEntry : NotifyPropertyChanged, IDXDataErrorInfo, IDefinitionFileEntry
    {
        /// <summary>
        /// Module name to XML node, as returned by WrapperGenerator.GetModules; stays null until a
        /// non-empty file name has been loaded.
        /// </summary>
        private Dictionary<string, XmlNode> moduleDefinitions;
        private string filename;
        private bool isSelected;

        public DefinitionFileEntry(string filename)
        {
            Namespace = string.Empty;
            Filename = filename;
        }

        public DefinitionFileEntry()
        {
            Namespace = string.Empty;
        }

        /// <summary>
        /// Copies the stored file name straight into the field, so the setter's macro rewrite and
        /// the file reload are skipped; the module map becomes a new dictionary holding the same
        /// XmlNode references.
        /// </summary>
        public DefinitionFileEntry(DefinitionFileEntry original)
        {
            filename        = original.Filename;
            IsSelected      = original.IsSelected;
            Namespace       = original.Namespace;
            IsAR4Definition = original.IsAR4Definition;
            moduleDefinitions = original.ModuleDefinitions?.ToDictionary(kv => kv.Key,
                                                                         kv => kv.Value);
        }

        /// <summary>
        /// Going through the Filename setter here means the file is parsed while the entry is being
        /// constructed.
        /// </summary>
        public DefinitionFileEntry(DefinitionFileSetting setting)
        {
            Filename   = setting.Filename;
            IsSelected = setting.IsSelected;
        }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public string Filename
        {
            get => filename;
            set
            {
                // Replaces the installation-directory value in the path by its macro, so the
                // stored name stays valid if that directory moves; the macro is expanded again
                // when the file is loaded or checked.
                string temp = value;
                temp = ServiceProvider.TryGetService<IWorkingDirectoryManager>()
                                      .ReplaceMacroValueByMacro(
                                          temp,
                                          ServiceProvider.TryGetService<IWorkingDirectoryManager>()
                                                         .InstallationDirMacro,
                                          string.Empty,
                                          string.Empty
                                      );

                SetValue(ref filename,
                         temp);

                // Reloads on every assignment, so the module map, Namespace and IsAR4Definition
                // always follow the latest file name.
                LoadDefinitionFile(filename);
            }
        }

        [XmlIgnore]
        public string Namespace { get; private set; }

        [XmlIgnore]
        public string DisplayText => Filename + " (" + Namespace + ")";

        [XmlIgnore]
        public string ToolTipText => Filename + "\n" + Namespace;

        [XmlIgnore]
        public bool IsAR4Definition { get; private set; }

        [SettingsSerializeAs(SettingsSerializeAs.Xml)]
        public bool IsSelected
        {
            get => isSelected;

            set
            {
                isSelected = value;
                // DisplayText does not include the selection, but raising this notification makes
                // the error provider query GetPropertyError again, which only reports errors for
                // selected entries.
                OnPropertyChanged(() => DisplayText);
            }
        }

        [XmlIgnore]
        public bool IsValidDefinitionFile => moduleDefinitions.Any();

        internal Dictionary<string, XmlNode> ModuleDefinitions => moduleDefinitions;

        /// <summary>
        /// Resolves the stored macro path, parses its modules and takes the namespace from the
        /// first module only; a null or empty name leaves all earlier values untouched.
        /// </summary>
        private void LoadDefinitionFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return;

            try
            {
                string resolvedFileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>()
                                                         .ResolveWorkingDirectory(fileName,
                                                                                  string.Empty,
                                                                                  string.Empty);
                moduleDefinitions = WrapperGenerator.GetModules(resolvedFileName);
                if (moduleDefinitions.Any())
                {
                    // If the first entry has an empty key or a null node, Namespace and
                    // IsAR4Definition keep the values from any earlier load.
                    var firstModule = moduleDefinitions.FirstOrDefault();
                    if (!string.IsNullOrEmpty(firstModule.Key) && firstModule.Value != null)
                    {
                        // Uses the last '/'-separated segment of the namespace URI as the schema
                        // version: a URI ending in "r4.0" or "4.3" counts as AUTOSAR 4, one ending
                        // in "3.2" does not.
                        string schemaVersion = firstModule.Value.NamespaceURI.Split('/').LastOrDefault();
                        IsAR4Definition = schemaVersion != null && (schemaVersion.StartsWith("4.") || schemaVersion.StartsWith("r4."));

                        Namespace = firstModule.Value.NamespaceURI;
                    }
                }
                else
                {
                    IsAR4Definition = false;
                    Namespace = string.Empty;
                }
                OnPropertyChanged(() => Namespace);
                OnPropertyChanged(() => IsAR4Definition);
            }
            catch (Exception exception)
            {
                // Any failure while resolving or parsing is only shown to the user; the properties
                // are not notified and keep their previous values.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Compares the stored macro form of the file names with an ordinal, case-sensitive
        /// comparison.
        /// </summary>
        protected bool Equals(DefinitionFileEntry other)
        {
            return string.Equals(Filename, other.Filename);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;

            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a plain DefinitionFileEntry.
            return obj.GetType() == GetType()
                       ? Equals((DefinitionFileEntry) obj)
                       : false;
        }

        public override int GetHashCode()
        {
            // Hashes the same Filename used by Equals so the two stay consistent; a null name
            // hashes to 0.
            return Filename?.GetHashCode() ?? 0;
        }

        public override string ToString()
        {
            return Filename;
        }

        /// <summary>
        /// Errors are attached to the DisplayText column only; requests for every other property
        /// return no error.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if (propertyName == "DisplayText")
                GetError(info);
        }

        /// <summary>
        /// Unselected entries are never flagged.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
            if (IsSelected)
            {
                string resolvedFileName = ServiceProvider.TryGetService<IWorkingDirectoryManager>()
                                                         .ResolveWorkingDirectory(Filename,
                                                                                  string.Empty,
                                                                                  string.Empty);
                string viVaDefinitionFilename = EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultDefinitionFileName();
                string[] invalidFileName =
                {
                    viVaDefinitionFilename,
                    EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultFmi2DefinitionFileName(),
                    EcuConfigurationManagerComponent.EcuConfigurationManagerPart.GetDefaultFmi3DefinitionFileName()
                };

                // The file counts as missing only if neither the stored macro path nor the
                // resolved path exists.
                if (!File.Exists(filename) && !File.Exists(resolvedFileName))
                {
                    info.ErrorType = ErrorType.Default;
                    info.ErrorText = Resources.ErrorProvider_DefinitionFileDoesNotExist;
                }
                else if (Path.GetDirectoryName(resolvedFileName)
                                    .Equals(Path.GetDirectoryName(viVaDefinitionFilename)) &&
                         !invalidFileName.Contains(resolvedFileName) &&
                         Path.GetFileName(resolvedFileName).ToLower().StartsWith("tornetec"))
                {
                    // A warning, not an error, applies when the resolved file lies in the default
                    // definition file's directory, is not one of the three current default files,
                    // and its lower-cased name starts with the checked prefix.
                    info.ErrorType = ErrorType.Warning;
                    info.ErrorText = Resources.ErrorProvider_OldDefinitionFileSelected;
                }
            }
        }
    }
}
