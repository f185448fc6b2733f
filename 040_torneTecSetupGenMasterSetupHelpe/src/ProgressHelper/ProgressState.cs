/*
 * Holds the values parsed from one progress message. A new instance carries defaults that callers
 * get back when parsing fails: value 0, the resource setup name, "Initializing..." and "0"
 * percent.
 */
using torneTec.SetupGen.MasterSetup.Helper.Properties;

namespace torneTec.SetupGen.MasterSetup.Helper.ProgressHelper
{
	/// <summary>
	/// Progress values of a single progress message
	/// </summary>
	public class ProgressState
	{
		public int StatusProgressValue { get; set; }

		public string StatusSetupNameText { get; set; }

		public string StatusActionText { get; set; }

		public string StatusPercentText { get; set; }

		public ProgressState()
		{
			StatusProgressValue = 0;
			StatusSetupNameText = Resources.torneTec_Setup_2;
			StatusActionText = "Initializing...";
			StatusPercentText = "0";
		}
	}
}
