/*
 * Gathers, in one static class, the named UInt32 result codes that the setup helpers compare
 * against or return: general Win32 codes, Windows Installer codes, and a consecutive run of codes
 * tied to individual Msi operations. The class has no state and no methods, so nothing needs to be
 * initialized or called in any order. Because every member is a const, its value is copied into
 * each calling assembly when that assembly is built. Changing a number here therefore has no
 * effect on an already compiled caller until that caller is rebuilt.
 */
using System;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// The Msi-operation codes run from 2684354561 to 2684354567, one number per operation. They
    /// lie far above every other code listed here, so none of them is equal to a listed Win32 or
    /// Windows Installer value. They also exceed Int32.MaxValue (2147483647), which is why the
    /// members are typed UInt32: as int constants these literals would not compile. The members are
    /// not in numeric order (3010 to 3018 sit before 1646), which does not change any value.
    /// ERROR_SUCCESS is only 0, so a test against it alone treats 1641, 3010 and 3011 as different
    /// results, whatever their names suggest.
    /// </summary>
    public static class WinError
    {
        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiBeginTransaction_FAILED = 2684354561;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiEndTransaction_FAILED = 2684354562;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiInstallProduct_FAILED = 2684354563;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiRepair_FAILED = 2684354564;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiUninstallProduct_FAILED = 2684354565;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiApplyPatch_FAILED = 2684354566;

        /// <summary>
        /// Win32/Application.
        /// </summary>
        public const UInt32 ERROR_MsiRemovePatch_FAILED = 2684354567;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_SUCCESS = 0;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_FILE_NOT_FOUND = 2;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_ACCESS_DENIED = 5;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_INVALID_HANDLE = 6;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_GEN_FAILURE = 31;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_INVALID_PARAMETER = 87;

        /// <summary>
        /// Win32.
        /// </summary>
        public const UInt32 ERROR_MORE_DATA = 234;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_SERVICE_FAILURE = 1601;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_USEREXIT = 1602;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_FAILURE = 1603;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_SUSPEND = 1604;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_UNKNOWN_PRODUCT = 1605;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_UNKNOWN_PROPERTY = 1608;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_BAD_CONFIGURATION = 1610;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_ALREADY_RUNNING = 1618;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_FUNCTION_FAILED = 1627;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_PACKAGE_OPEN_FAILED = 1635;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_PACKAGE_INVALID = 1636;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_PACKAGE_UNSUPPORTED = 1637;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_SUCCESS_REBOOT_INITIATED = 1641;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_SUCCESS_REBOOT_REQUIRED = 3010;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_SUCCESS_RESTART_REQUIRED = 3011;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_FAIL_REBOOT_REQUIRED = 3017;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_FAIL_REBOOT_INITIATED = 3018;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_REMOVAL_UNSUPPORTED = 1646;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_UNKNOWN_PATCH = 1647;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_NO_SEQUENCE = 1648;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_REMOVAL_DISALLOWED = 1649;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INVALID_PATCH_XML = 1650;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_PATCH_MANAGED_ADVERTISED_PRODUCT = 1651;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_INSTALL_SERVICE_SAFEBOOT = 1652;

        /// <summary>
        /// Windows Installer.
        /// </summary>
        public const UInt32 ERROR_ROLLBACK_DISABLED = 1653;
    }
}
