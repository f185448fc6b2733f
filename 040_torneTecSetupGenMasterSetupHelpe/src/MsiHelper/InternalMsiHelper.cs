/*
 * Looks up the installed version string of an MSI product through the Windows Installer
 * MsiGetProductInfo call. A product that is not installed yields null. An empty product code, any
 * other nonzero result, or an empty version is logged and raised as InternalMsiHelperException.
 */
using System;
using torneTec.SetupGen.Helpers.MsInstallerInterface;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.MsiHelper
{
	public class InternalMsiHelper : IInternalMsiHelper
	{
		/// <summary>
		/// 1605 is the Windows Installer result for a product code it does not know, and 0 is
		/// success.
		/// </summary>
		private const uint ErrorUnknownProduct = 1605;
		private const uint ErrorSuccess = 0;

		/// <summary>
		/// Gets the version of an installed MSI product.
		/// </summary>
		/// <param name="msiProductCode">The product code of the MSI product.</param>
		/// <returns>The version string, or null if the product is not installed.</returns>
		public string GetInstalledProductVersion(Guid msiProductCode)
		{
			if (msiProductCode == Guid.Empty)
			{
				Logger.Instance.LogErrorMessage("ProductCode is Guid.Empty!");
				throw new InternalMsiHelperException("ProductCode is Guid.Empty.");
			}

			// The "B" format wraps the GUID in braces, the form MsiGetProductInfo takes, and the
			// code is then upper-cased.
			string productCode = msiProductCode.ToString("B").ToUpper();
			string version;
			uint result = MsInstallerComInterop.MsiGetProductInfo(productCode, MsInstallerComInterop.INSTALLPROPERTY_VERSIONSTRING, out version);

			// Not being installed is a normal outcome here, so it is only traced and returned as
			// null rather than thrown.
			if (result == ErrorUnknownProduct)
			{
				Logger.Instance.LogTraceMessage("The setup \"{0}\" is not installed.", productCode);
				return null;
			}

			if (result != ErrorSuccess)
			{
				Logger.Instance.LogErrorMessage(string.Format("Can't get MSI version of setup \"{0}\". Error \"{1}\".", productCode, result));
				throw new InternalMsiHelperException(string.Format("Can't get MSI version of setup \"{0}\". Error \"{1}\".", productCode, result));
			}

			if (string.IsNullOrEmpty(version))
			{
				Logger.Instance.LogErrorMessage("The MSI version of setup \"" + productCode + "\" is null or empty.");
				throw new InternalMsiHelperException("The MSI version of setup \"" + productCode + "\" is null or empty.");
			}

			return version;
		}
	}
}
