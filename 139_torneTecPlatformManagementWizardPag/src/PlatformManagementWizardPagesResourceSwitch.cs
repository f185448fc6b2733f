using System;
using System.Globalization;

namespace torneTec.PlatformManagement.WizardPagesLib
{
    /// <summary>Switches the language the platform management wizard pages show their texts in.</summary>
    public interface IDSPlatformManagementWizardPagesResourceSwitch
    {
        /// <summary>The language by its three-letter name (e.g. "eng", "deu", "jpn").</summary>
        string Language { get; set; }
    }

    /// <summary>The resource switch of the wizard pages: the language set is the culture their resources are read in.</summary>
    public class PlatformManagementWizardPagesResourceSwitchClass : IDSPlatformManagementWizardPagesResourceSwitch
    {
        /// <summary>The culture the wizard pages read their resources in; null for the thread's UI culture.</summary>
        public static CultureInfo Culture { get; private set; }

        public string Language
        {
            get => Culture?.ThreeLetterISOLanguageName;
            set
            {
                foreach (var culture in CultureInfo.GetCultures(CultureTypes.NeutralCultures))
                {
                    if (string.Equals(culture.ThreeLetterISOLanguageName, value, StringComparison.OrdinalIgnoreCase))
                    {
                        Culture = culture;
                        return;
                    }
                }

                throw new ArgumentException("Unknown language " + value, nameof(value));
            }
        }
    }
}
