/*
 * Decides whether a setup may proceed by testing one lock rule, given as level, action, unique
 * name, setup GUID and version strings, against the installation sets reported by the
 * InstallationInformationAdapter. The sets are cached in static fields. The first
 * CheckLockConditions call runs InitializeSessionmanagerInfo, which checks the installed Session
 * Manager version against its minimum, reads the sets, clamps negative product version parts to
 * zero, logs them and stores them. CheckLockConditions then walks every set and product, skipping
 * the set judged to be the calling instance's own. For the given level and action it either
 * returns at once on a decisive match or records a flag that becomes the result after the loops.
 */
namespace torneTec.SetupGen.Helpers
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using torneTec.SetupGen.Helpers.Logging;
    using torneTec.SetupGen.InstallationInformationAdapter;
    /// <summary>
    /// Class that holds information on lock settings
    /// </summary>
    public static class SessionManagerInformation
    {
        /// <summary>
        /// Holds the version of the Session Manager, this might not be correct, if the current setup is not guided by the same Session Manager!
        /// </summary>
        private static MsiVersion sessionManagerVersion;

        /// <summary>
        /// Holds all installed sets, only correct if setup is guided by the installed session manager!
        /// </summary>
        private static IList<InstallationSet> installedSets;

        /// <summary>
        /// Holds whether the information has been initialized.
        /// </summary>
        private static bool isInitialized = false;

        /// <summary>
        /// Gets the session manager version.
        /// </summary>
        public static MsiVersion SessionManagerVersion
        {
            get { return sessionManagerVersion; }
            private set { sessionManagerVersion = value; }
        }

        /// <summary>
        /// Gets whether the information has been initialized.
        /// </summary>
        private static bool IsInitialized
        {
            get { return isInitialized; }
            set { isInitialized = value; }
        }

        /// <summary>
        /// Gets the installed sets, only correct if setup is guided by the installed session manager!
        /// </summary>
        public static IList<InstallationSet> InstalledSets
        {
            // Stays null until InitializeSessionmanagerInfo runs. After a failed version check it
            // holds an empty list; after a successful read it holds the adapter's
            // InstallationSetsList itself, so the product objects changed during initialization
            // are the ones CheckLockConditions later sees.
            get { return installedSets; }
            private set { installedSets = value; }
        }

        /// <summary>
        /// Checks lock conditions.
        /// </summary>
        /// <param name="arpMainEntry">ARP main entry of this instance.</param>
        /// <param name="lockEnumAction">Action parameter from PatchDescription.xml.</param>
        /// <param name="lockEnumLevel">Level parameter from PatchDescription.xml.</param>
        /// <param name="lockUniqueName">UniqueName parameter from PatchDescription.xml.</param>
        /// <param name="lockXmlVersion">Version parameter from PatchDescription.xml.</param>
        /// <param name="lockSetupGuid">Guid parameter from PatchDescription.xml.</param>
        /// <returns>true if check succeeds.</returns>
        public static bool CheckLockConditions(Arp.ArpMainEntry arpMainEntry, string lockEnumAction, string lockEnumLevel, string lockUniqueName, string lockSetupGuid, string lockXmlVersion)
        {
            // The lock version is parsed before the level is looked at. An empty or malformed
            // version string therefore makes the System.Version constructor throw even for "Setup"
            // level rules that never compare versions. Every version comparison below compares
            // against this single value.
            System.Version xmlVersion = new System.Version(Helpers.Text.ShortVersionStringToFullVersionString(lockXmlVersion));
            string errorText = string.Empty;
            string setupGuid = "00000000-0000-0000-0000-00000000000";
            string targetGuid = "00000000-0000-0000-0000-00000000000";
            bool isLockConditionMet = false;
            // Strips leading and trailing braces from the ARP registry key name and the main
            // product code before they are compared with set GUIDs.
            char[] trimChars = new char[] { '{', '}' };
            // Initialization runs once per process once it has succeeded. When the Session Manager
            // version check fails, IsInitialized stays false, so the next call tries again.
            if (!IsInitialized)
            {
                InitializeSessionmanagerInfo();
            }

            // Read after the initialization attempt, so it holds either the adapter's list or,
            // after a failed version check, an empty list.
            IList<InstallationSet> localInstalledSetsList = InstalledSets;

            if (!string.IsNullOrEmpty(lockSetupGuid))
            {
                // Drops the final character of the lock GUID, so "{ABC}" becomes "{ABC". Each set
                // GUID is shortened the same way further down, which keeps the two comparable.
                targetGuid = lockSetupGuid.Substring(0, lockSetupGuid.Length - 1);
            }

            // InitializeSessionmanagerInfo leaves the flag false only when the version check
            // fails, since exceptions propagate instead. This branch reports that case and refuses
            // the lock check.
            if (!IsInitialized)
            {
                Log.Logger.Error("SessionmanagerInfo could not be initialized.");
                return false;
            }

            Log.Logger.Trace("Checking Locks: Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);

            // The outcome depends on set order. The first decisive match in any set returns
            // immediately, and later sets are not examined.
            foreach (InstallationSet installationSet in localInstalledSetsList)
            {
                // Null entries from the adapter list are skipped without touching the result flag.
                if (installationSet == null)
                {
                    Log.Logger.Trace("Ingoring invalid installation set from SessionManager.");
                    continue;
                }

                // setupGuid is not reset for each set. A set with an empty GUID is therefore
                // compared using the value left by the previous set, or the initial value for the
                // first set.
                if (!string.IsNullOrEmpty(installationSet.Guid))
                {
                    setupGuid = installationSet.Guid.Substring(0, installationSet.Guid.Length - 1);
                }

                Log.Logger.Trace("curInstShortGuid: {0}", setupGuid);

                string arpMainRegistryKeyName = string.Empty;
                string arpMainProductCode = string.Empty;

                // Only when the ARP entry carries a main product code are its key name and code
                // taken, with braces trimmed. Otherwise both stay empty and the self-skip below
                // cannot trigger.
                if (!string.IsNullOrEmpty(arpMainEntry.MainProductCode))
                {
                    // MainProduct of the current installation does not match GUID setupGuid, since when this is called, the wrong installation set is already in place!
                    arpMainRegistryKeyName = arpMainEntry.ArpRegistryKeyName.Trim(trimChars);
                    arpMainProductCode = arpMainEntry.MainProductCode.Trim(trimChars);
                }

                // A set is treated as this instance's own and skipped with all its products when
                // two tests hold, both ignoring case. The trimmed main product code must start
                // with the shortened set GUID, and the full set GUID must differ from the trimmed
                // ARP registry key name.
                if (!string.IsNullOrEmpty(arpMainEntry.MainProductCode) &&
                    arpMainProductCode.StartsWith(setupGuid, StringComparison.OrdinalIgnoreCase) &&
                    !installationSet.Guid.Equals(arpMainRegistryKeyName, StringComparison.OrdinalIgnoreCase))
                {
                    // Main Product is itself, don't do Lock checks for this instance, skip any.
                    Log.Logger.Trace("Ingore checking this instance: {0}", installationSet.Guid);
                    continue;
                }

                // Every product of a non-skipped set is evaluated separately, so one set with
                // several products can both set the flag and hit an early return.
                foreach (Product product in installationSet.Products)
                {
                    string sfullProductVersion;
                    if (product.MajorVersion == 0)
                    {
                        Helpers.Text.ShortVersionStringToFullVersionString(product.Version);
                    }
                    else
                    {
                        string smaj = product.MajorVersion.ToString();
                        string smin = product.MinorVersion.ToString();
                        string smai = product.MaintenanceVersion.ToString();
                        string sbui = product.BuildVersion.ToString();
                        sfullProductVersion = string.Format(@"{0}.{1}.{2}.{3}", smaj, smin, smai, sbui);
                    }              

                    StringBuilder sb = new StringBuilder();
                    // Level and action are matched as exact, case-sensitive strings. Any
                    // combination not listed lands in a default branch that logs an error and
                    // returns false on the first product examined. Since the flag also starts
                    // false, an unknown combination can never yield true.
                    switch (lockEnumLevel)
                    {
                        case "Setup":
                            switch (lockEnumAction)
                            {
                                // Setup level ignores product details. Any product in a set whose
                                // shortened GUID equals the target makes "Installed" true at once.
                                // If no matching set has at least one product, the flag is never
                                // set here and the method returns false.
                                case "Installed":
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Setup condition met!
                                        Log.Logger.Trace("Found Level: {0}, Action: {1}", lockSetupGuid, lockEnumAction);
                                        return true;
                                    }

                                    break;
                                // "NotInstalled" fails as soon as a product of the target set is
                                // seen and otherwise marks the condition met. Example: sets A and
                                // B each hold one product and the target is B; A sets the flag,
                                // then B returns false.
                                case "NotInstalled":
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Setup not matching lock condition!
                                        Log.Logger.Warn("Found Level: {0}, Action: {1}", lockSetupGuid, lockEnumAction);
                                        return false;
                                    }
                                    else
                                    {
                                        // Not matching condition not met!
                                        isLockConditionMet = true;
                                    }

                                    break;
                                // An action not supported at Setup level counts as a configuration
                                // error in the lock description and fails the check.
                                default:
                                    errorText = string.Format("Error in PatchDescription.xml: Action: {0} not allowed in Level: {1}", lockEnumAction, lockEnumLevel);
                                    sb.Append(errorText);
                                    Log.Logger.Error(errorText);
                                    return false;
                            }

                            break;
                        // Besides the set GUID, Product level compares the product's UniqueName
                        // with the lock's using String.Equals, which is ordinal and
                        // case-sensitive.
                        case "Product":
                            // For product we need to have a valid UniqueName to check for!
                            if (string.IsNullOrEmpty(product.UniqueName))
                            {
                                // These two checks run before the set GUID comparison. A product
                                // without UniqueName in any non-skipped set, or a lock without
                                // one, fails the whole check even when that set is not the target.
                                Log.Logger.Error("Missing SessionManager information: UniqueName in {0}", product);
                                return false;
                            }
                            else if (string.IsNullOrEmpty(lockUniqueName))
                            {
                                Log.Logger.Error("Missing Lock information: UniqueName in {0}", product);
                                return false;
                            }
                            else
                            {
                                // Reached only when both UniqueNames are present.
                                switch (lockEnumAction)
                                {
                                    // ExactVersion returns true on the first extension of the
                                    // matching product whose version equals the lock version. Its
                                    // else branch only sets the flag to false, so without an exact
                                    // match the method returns false.
                                    case "ExactVersion":
                                        // This new lock version of the lockvalue must match exactly for this update to enter!
                                        if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase) &&
                                            product.UniqueName.Equals(lockUniqueName))
                                        {
                                            // Only the product's extensions are compared; the
                                            // product's own version parts play no part in these
                                            // checks.
                                            foreach (Extension extension in product.Extensions)
                                            {
                                                System.Version extensionVersion = xmlVersion;
                                                string sReferenceVersion;
                                                if (extension.MajorVersion == 0)
                                                {
                                                    sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                                }
                                                else
                                                {
                                                    sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                                }

                                                System.Version referenceExtensionVersion = new System.Version(sReferenceVersion);
                                                if (referenceExtensionVersion.CompareTo(extensionVersion) == 0)
                                                {
                                                    Log.Logger.Trace("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                    return true;
                                                }
                                                else
                                                {
                                                    isLockConditionMet = false;
                                                }
                                            }
                                        }

                                        break;
                                    case "LSVersion":
                                        if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase) &&
                                            product.UniqueName.Equals(lockUniqueName))
                                        {
                                            foreach (Extension extension in product.Extensions)
                                            {
                                                System.Version extensionVersion = xmlVersion;
                                                string sReferenceVersion;
                                                if (extension.MajorVersion == 0)
                                                {
                                                    sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                                }
                                                else
                                                {
                                                    sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                                }

                                                System.Version referenceExtensionVersion = new System.Version(sReferenceVersion);
                                                if (referenceExtensionVersion.CompareTo(extensionVersion) >= 0)
                                                {
                                                    Log.Logger.Trace("Found: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                    return true;
                                                }
                                                else
                                                {
                                                    isLockConditionMet = false;
                                                }
                                            }
                                        }

                                        break;
                                    // MSVersion blocks when an extension of the matching product
                                    // is newer than the lock version. Otherwise it marks the
                                    // condition met, including for other sets and other products.
                                    // A matching product with no extensions leaves the flag as it
                                    // was.
                                    case "MSVersion":
                                        if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (product.UniqueName.Equals(lockUniqueName))
                                            {
                                                foreach (Extension extension in product.Extensions)
                                                {
                                                    System.Version extensionVersion = xmlVersion;
                                                    string sReferenceVersion;
                                                    if (extension.MajorVersion == 0)
                                                    {
                                                        sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                                    }
                                                    else
                                                    {
                                                        sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                                    }

                                                    System.Version referenceExtensionVersion = new System.Version(sReferenceVersion);
                                                    if (referenceExtensionVersion.CompareTo(extensionVersion) > 0)
                                                    {
                                                        // This version is a later version than the one in PatchDescription.xml: Block Setup!
                                                        Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                        return false;
                                                    }
                                                    else
                                                    {
                                                        isLockConditionMet = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // UniqueName not matching, Condition not met.
                                                isLockConditionMet = true;
                                            }
                                        }
                                        else
                                        {
                                            // Not matching Setup!
                                            isLockConditionMet = true;
                                        }

                                        break;
                                    // Product-level NotInstalled fails when the target set holds a
                                    // product with the lock's UniqueName, whatever its version or
                                    // extensions. Every other product marks the condition met.
                                    case "NotInstalled":
                                        if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (product.UniqueName.Equals(lockUniqueName))
                                            {
                                                // The no version product is installed! Not matching Setup!
                                                Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return false;
                                            }
                                            else
                                            {
                                                isLockConditionMet = true;
                                            }
                                        }
                                        else
                                        {
                                            isLockConditionMet = true;
                                        }

                                        break;
                                    // Installed returns true once the target set holds a product
                                    // with the lock's UniqueName. Non-matching products leave the
                                    // flag untouched, so without a match the result stays false.
                                    case "Installed":
                                        if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                        {
                                            if (product.UniqueName.Equals(lockUniqueName))
                                            {
                                                // Condition met!
                                                Log.Logger.Trace("Found Level: {0}, LevelAction {1}", lockEnumLevel, lockEnumAction);
                                                return true;
                                            }
                                        }

                                        break;
                                    default:
                                        errorText = string.Format("Error in PatchDescription.xml: Action: {0} not allowed in Level: {1}", lockEnumAction, lockEnumLevel);
                                        sb.Append(errorText);
                                        Log.Logger.Error(errorText);
                                        return false;
                                }
                            }

                            break;
                        // Patch level ignores UniqueName and looks at the extensions of every
                        // product in the target set. Products whose Extensions is null or empty
                        // are handled before each loop, so no foreach runs over null.
                        case "Patch":
                            switch (lockEnumAction)
                            {
                                // MSVersion blocks on any extension newer than the lock version.
                                // Equal or older extensions, products without extensions and
                                // non-target sets mark the condition met.
                                case "MSVersion":
                                    // Check for version for setupGuid instance
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (product.Extensions == null || product.Extensions.Count < 1)
                                        {
                                            // No extension installed!
                                            Log.Logger.Trace("OK: No extension installed for Product: {0}.", product.UniqueName);
                                            isLockConditionMet = true;
                                            // This break leaves the action switch, not the product
                                            // loop, so evaluation continues with the next product
                                            // after the condition is marked met.
                                            break;
                                        }

                                        foreach (Extension extension in product.Extensions)
                                        {
                                            System.Version localPatchVersion = xmlVersion;
                                            string sReferenceVersion;
                                            if (extension.MajorVersion == 0)
                                            {
                                                sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                            }
                                            else
                                            {
                                                sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                            }

                                            System.Version referencePatchVersion = new System.Version(sReferenceVersion);

                                            if (referencePatchVersion.CompareTo(localPatchVersion) > 0)
                                            {
                                                // This version is a later version than the one in PatchDescription.xml: Block Setup!
                                                Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return false;
                                            }
                                            else
                                            {
                                                isLockConditionMet = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isLockConditionMet = true;
                                    }

                                    break;
                                case "LSVersion":
                                    // Check for version for setupGuid instance
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (product.Extensions == null || product.Extensions.Count < 1)
                                        {
                                            // No extension installed!
                                            Log.Logger.Trace("OK: No extension installed for Product: {0}.", product.UniqueName);
                                            isLockConditionMet = true;
                                            break;
                                        }

                                        foreach (Extension extension in product.Extensions)
                                        {
                                            System.Version localPatchVersion = xmlVersion;
                                            string sReferenceVersion;
                                            if (extension.MajorVersion == 0)
                                            {
                                                sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                            }
                                            else
                                            {
                                                sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                            }

                                            System.Version referencePatchVersion = new System.Version(sReferenceVersion);

                                            if (referencePatchVersion.CompareTo(localPatchVersion) < 0)
                                            {
                                                // This version is an earlier version than the one in PatchDescription.xml: Block Setup!
                                                Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return false;
                                            }
                                            else
                                            {
                                                isLockConditionMet = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isLockConditionMet = true;
                                    }

                                    break;
                                // NotExactVersion blocks only on an extension whose version equals
                                // the lock version. All other versions, products without
                                // extensions and other sets mark the condition met.
                                case "NotExactVersion":
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (product.Extensions == null || product.Extensions.Count < 1)
                                        {
                                            // No extension installed!
                                            Log.Logger.Trace("OK: No extension installed for Product: {0}.", product.UniqueName);
                                            isLockConditionMet = true;
                                            break;
                                        }

                                        foreach (Extension extension in product.Extensions)
                                        {
                                            System.Version localPatchVersion = xmlVersion;
                                            string sReferenceVersion;
                                            if (extension.MajorVersion == 0)
                                            {
                                                sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                            }
                                            else
                                            {
                                                sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                            }

                                            System.Version referencePatchVersion = new System.Version(sReferenceVersion);

                                            if (referencePatchVersion.CompareTo(localPatchVersion) == 0)
                                            {
                                                // This version is the matching version with the one in PatchDescription.xml: Block Setup!
                                                Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return false;
                                            }
                                            else
                                            {
                                                isLockConditionMet = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        isLockConditionMet = true;
                                    }

                                    break;
                                // Patch Installed returns true on the first extension in the
                                // target set that equals the lock version. Nothing here sets the
                                // flag, so the result is false when no equal extension exists.
                                case "Installed":
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        if (product.Extensions == null || product.Extensions.Count < 1)
                                        {
                                            // No extension installed!
                                            Log.Logger.Trace("Product: <{0}> has no extensions .", product.UniqueName);
                                            // Leaves only the action switch and continues with the
                                            // next product, without marking anything.
                                            break;
                                        }

                                        foreach (Extension extension in product.Extensions)
                                        {
                                            System.Version localPatchVersion = xmlVersion;
                                            string sReferenceVersion;
                                            if (extension.MajorVersion == 0)
                                            {
                                                sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                            }
                                            else
                                            {
                                                sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                            }

                                            System.Version referencePatchVersion = new System.Version(sReferenceVersion);

                                            if (referencePatchVersion.CompareTo(localPatchVersion) == 0)
                                            {
                                                // This version is the matching version with the one in PatchDescription.xml: Condition met!
                                                Log.Logger.Trace("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return true;
                                            }
                                        }
                                    }

                                    break;
                                // Applies the same test as NotExactVersion: an extension equal to
                                // the lock version blocks, and anything else marks the condition
                                // met.
                                case "NotInstalled":
                                    if (setupGuid.Equals(targetGuid, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // Check for not installed version for this setup Instance
                                        if (product.Extensions == null || product.Extensions.Count < 1)
                                        {
                                            // No extension installed!
                                            Log.Logger.Trace("OK: No extension installed for Product: {0}.", product.UniqueName);
                                            isLockConditionMet = true;
                                            break;
                                        }

                                        foreach (Extension extension in product.Extensions)
                                        {
                                            System.Version localPatchVersion = xmlVersion;
                                            string sReferenceVersion;
                                            if (extension.MajorVersion == 0)
                                            {
                                                sReferenceVersion = Helpers.Text.ShortVersionStringToFullVersionString(extension.Version);
                                            }
                                            else
                                            {
                                                sReferenceVersion = string.Format(@"{0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                                            }

                                            System.Version referencePatchVersion = new System.Version(sReferenceVersion);

                                            if (referencePatchVersion.CompareTo(localPatchVersion) == 0)
                                            {
                                                // This version is the matching version with the one in PatchDescription.xml: Block Setup!
                                                Log.Logger.Warn("Found Level: {0}, Action: {1}", lockEnumLevel, lockEnumAction);
                                                return false;
                                            }
                                            else
                                            {
                                                isLockConditionMet = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No condition to prohibit setup!
                                        isLockConditionMet = true;
                                    }

                                    break;
                                default:
                                    errorText = string.Format("Error in PatchDescription.xml: Action: {0} not allowed in Level: {1}", lockEnumAction, lockEnumLevel);
                                    sb.Append(errorText);
                                    Log.Logger.Error(errorText);
                                    return false;
                            }

                            break;
                        // Reached for any level other than "Setup", "Product" or "Patch",
                        // including a null level, once a product is examined.
                        default:
                            errorText = string.Format("Error in PatchDescription.xml: Action: {0} not allowed with Level: {1}", lockEnumAction, lockEnumLevel);
                            sb.Append(errorText);
                            Log.Logger.Error(errorText);
                            return false;
                    }
                }
            }

            // Reached when no early return fired. The flag is false if no product was examined,
            // for example when InstalledSets is empty; otherwise it holds the last value the
            // selected action assigned.
            return isLockConditionMet;
        }

        /// <summary>
        /// Initializes lock information.
        /// </summary>
        private static void InitializeSessionmanagerInfo()
        {
            if (!Helpers.SessionManagerConnector.SessionManagerVersionInformation.CheckValidSessionManagerVersion(string.Empty))
            {
                Log.Logger.Warn("CheckValidSessionManagerVersion returned false.");
                // The empty list keeps later loops over InstalledSets away from null.
                // IsInitialized stays false, which makes CheckLockConditions return false and
                // retry initialization on its next call.
                InstalledSets = new List<InstallationSet>();
                return;
            }

            Log.Logger.Trace("CheckValidSessionManagerVersion returned true.");

            try
            {
                // The adapter instance supplies InstallationSetsList. Any exception from it or
                // from the logging loop ends up in the catch block.
                InstallationInformation smInfo = new InstallationInformation();
                Log.Logger.Trace("Found {0} Sets.", smInfo.InstallationSetsList.Count);

                string sValue;

                // Apart from the product version clamping, this loop only logs. The clamping
                // changes the product objects in the list that is stored afterwards.
                foreach (InstallationSet installSet in smInfo.InstallationSetsList)
                {
                    sValue = string.Empty;
                    Log.Logger.Trace("Found torneTec Installations.");

                    sValue = installSet.Guid;
                    Log.Logger.Trace("- Installations GUID: {0}", sValue);
                   
                    sValue = installSet.Version;
                    Log.Logger.Trace("- Setup Version: {0}", sValue);

                    sValue = installSet.SetupBuildNumber;
                    Log.Logger.Trace("- Setup Build Nr: {0}", sValue);

                    foreach (Product product in installSet.Products)
                    {
                        sValue = product.UniqueName;
                        Log.Logger.Trace("-- Product Unique Name: {0}", sValue);

                        // Ensure valid ReferenceValues for versions! -1 is not allowed!
                        if (product.MajorVersion < 0)
                        {
                            // Negative version parts are raised to 0, so the stored products carry
                            // no negative parts. Extensions are not adjusted here.
                            product.MajorVersion = 0;
                        }

                        if (product.MinorVersion < 0)
                        {
                            product.MinorVersion = 0;
                        }

                        if (product.MaintenanceVersion < 0)
                        {
                            product.MaintenanceVersion = 0;
                        }

                        if (product.BuildVersion < 0)
                        {
                            product.BuildVersion = 0;
                        }

                        string sMajVersion = product.MajorVersion.ToString();
                        string sMinVersion = product.MinorVersion.ToString();
                        string sMntVersion = product.MaintenanceVersion.ToString();
                        string sBuiVersion = product.BuildVersion.ToString();
                        Log.Logger.Trace("-- Product Version: {0}.{1}.{2}.{3}", sMajVersion, sMinVersion, sMntVersion, sBuiVersion);
                        foreach (Extension extension in product.Extensions)
                        {
                            Log.Logger.Trace("--- {0}", extension.Kind);
                            Log.Logger.Trace("--- {0}", extension.HotFixLevel);
                            Log.Logger.Trace("--- {0}.{1}.{2}.{3}", extension.MajorVersion, extension.MinorVersion, extension.MaintenanceVersion, extension.BuildVersion);
                        }
                    }
                }

                // Both fields are set only after every set has been logged without an exception. A
                // failure part way through leaves the cached state as it was.
                IsInitialized = true;
                InstalledSets = smInfo.InstallationSetsList;
                return;
            }
            catch (Exception e)
            {
                // The message and the full stack trace are logged. The bare throw below then
                // passes the same exception, with its original stack, to CheckLockConditions'
                // caller.
                Log.Logger.Fatal("Exception: \"{0}\".", e.Message);
                Log.Logger.Trace(Log.FullStackTrace(e));
                throw;
            }
        }
    }
}
