using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.ProgressHelper
{
	/// <summary>
	/// Progress for Master Setup
	/// Range: 0 - PROGRESS_MAX (0 - 1000)
	/// </summary>
	public static class MsProgress
	{
		/// <summary>
		/// Progress values reported by the setups and stored in CurrentOverAllProgress are expected
		/// in 0..PROGRESS_MAX; ProgressMsgConverter drops values above the maximum or at or below
		/// zero.
		/// </summary>
		public const int PROGRESS_MAX = 1000;
		public const int PROGRESS_MIN = 0;
		// Setups are splitted : 10 reserved at start - 40 reserved at the end
		public const int PROGRESS_MASTER_SETUP_RESERVED_PRE_INSTALL = 10;
		/// <summary>
		/// Together with the pre-install reserve this keeps 50 of 1000 units for the master setup,
		/// leaving 950 for the setups.
		/// </summary>
		public const int PROGRESS_MASTER_SETUP_RESERVED_POST_INSTALL = 40;

		/// <summary>
		/// A message like "500#Product#Copying files" splits into value, setup name and action
		/// text.
		/// </summary>
		public const string MESSAGE_SPLIT_SYMBOL = "#"; // MSG Proto: %PERCENTAGE%#%PRODUCT_NAME%#%PROGRESS_STATE%

		public const string PROGRESS_PERCENTAGE_TEXT_POSTFIX = "%";
		// To calculate the percentage the original setup value is divided by this constant
		public static int progressTextDivider = PROGRESS_MASTER_SETUP_RESERVED_PRE_INSTALL; // Start as Master Setup reserved 
		private static int currentOverAllProgress;
		

		/// <summary>
		/// Reserved Progress from master setup
		/// </summary>
		public static int ProgressMasterSetupReserved
		{
			get
			{
				var reservedValue = PROGRESS_MASTER_SETUP_RESERVED_PRE_INSTALL +
				                    PROGRESS_MASTER_SETUP_RESERVED_POST_INSTALL;
				return reservedValue;
			}
			
		}

		/// <summary>
		/// Progress for all setups (PROGRESS_MASTER_RESERVED not included)
		/// </summary>
		public static int ProgressAllSetupsReserved
		{
			get
			{
				var progress = PROGRESS_MAX - ProgressMasterSetupReserved;
				return progress;
			}
		}

		public static int CurrentOverAllProgress
		{
			get { return currentOverAllProgress; }
			internal set
			{
				// The overall progress only moves forward; equal or smaller values are dropped so
				// a late or repeated message cannot move the bar back.
				if (value <= CurrentOverAllProgress)
				{
					// do nothing
					return;
				}

				currentOverAllProgress = value;
			}
		}

		static MsProgress()
		{
			// Starts at 1 so that a first reported value of 1 is already dropped and any larger
			// value is accepted.
			CurrentOverAllProgress = 1; // Start mark at 1
		}

		/// <summary>
		/// Converts a MsProgress string to the progress values
		/// </summary>
		/// <param name="messageString">incoming data string</param>
		/// <returns><see cref="ProgressState"/></returns>
		public static ProgressState ProgressMsgConverter(string messageString)
		{
			var result = new ProgressState();

			try
			{
				Logger.Instance.LogTraceMessage( "Progress Message: " + messageString );

				// RemoveEmptyEntries shifts the fields when one is empty, so "#Name#Action" yields
				// "Name" as the value field and the int.Parse below fails.
				var outstrings = messageString.Split(new string[] { MESSAGE_SPLIT_SYMBOL }, StringSplitOptions.RemoveEmptyEntries);

				if ((outstrings == null) || (outstrings.Length < 2)) 
					return result;

				// -> setup name
				if (!outstrings[1].Equals(string.Empty))
					result.StatusSetupNameText = outstrings[1];

				// -> status action text (may be empty)
				if (outstrings.Length > 2)
					result.StatusActionText = outstrings[2];
				else
					result.StatusActionText = string.Empty;

				if (outstrings[0].Equals(string.Empty) || outstrings[1].Equals(string.Empty)) 
					return result; 

				// -> status value
				// calculate masterSetup reserved and new percentage-value                 
				var setupProgressValue = int.Parse(outstrings[0]);
				// A value of 0 is rejected here, so the returned state keeps its default value 0
				// and the overall progress is not touched.
				if ((setupProgressValue > PROGRESS_MAX) || (setupProgressValue <= 0))
					return result; // bail out	

				result.StatusProgressValue = setupProgressValue;	
				CurrentOverAllProgress = result.StatusProgressValue;

				// Integer division rounds down: 999 / 10 gives "99".
				var progressValueTemp = result.StatusProgressValue/progressTextDivider;
				result.StatusPercentText = progressValueTemp.ToString();
			}
			catch (Exception)
			{
				// Any failure, including a null message or a non-numeric value, returns a fresh
				// default state instead of the partly filled one.
				return new ProgressState();
			}

			return result;
		}
	}
}
