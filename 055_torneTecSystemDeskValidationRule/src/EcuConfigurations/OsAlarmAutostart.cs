using System;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.SystemDesk.ValidationRules.EcuConfigurations
{
	/// <summary>
	/// AUTOSAR-Module: 'Os' - autostart section of an OsAlarm (read by ValidationRuleOSConfiguration).
	/// </summary>
	public interface IOsAlarmAutostart : IModuleContainer
	{
		/// <summary>
		/// Application modes in which the alarm is started automatically.
		/// </summary>
		IParameters<string> OsAlarmAppModeRef { get; }
	}

	/// <summary>
	/// Names a module whose configuration the generated wrapper imports alongside (e.g. "RteOsInteraction" for the Rte).
	/// </summary>
	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = true)]
	public sealed class DoImportAttribute : TextAttribute
	{
		public DoImportAttribute(string text) : base(text) { }
	}
}
