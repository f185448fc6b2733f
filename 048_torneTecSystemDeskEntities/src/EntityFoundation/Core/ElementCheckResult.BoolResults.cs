using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
	/// <summary>
	/// Members the calibration, scaling and behaviour classes use on a check result.
	/// </summary>
	public partial struct ElementCheckResult
	{
		/// <summary>
		/// A failed result without a message of its own; callers compare against it
		/// (<c>result != ElementCheckResult.False</c>), which compares the pass/fail state.
		/// </summary>
		public static ElementCheckResult False = new ElementCheckResult(null, () => new InvalidOperationException("The check failed."));

		/// <summary>
		/// Tells whether the checks after this one are to run: true while the result has passed.
		/// </summary>
		public static bool IsContinue(ElementCheckResult result)
		{
			return result;
		}

		/// <summary>
		/// The result of a check of the older generation that answers with a bool (its messages
		/// went into the message containers): Empty for true, False for false.
		/// </summary>
		public static ElementCheckResult FromBool(bool checkPassed)
		{
			return checkPassed ? Empty : False;
		}
	}
}
