/*
 * Exception that InternalMsiHelper throws, with an optional message, when a version lookup fails.
 */
using System;

namespace torneTec.SetupGen.MasterSetup.Helper.MsiHelper
{
	public class InternalMsiHelperException : Exception
	{
		public InternalMsiHelperException()
		{
		}

		public InternalMsiHelperException(string msg) : base(msg)
		{
		}
	}
}
