namespace torneTec.PlatformManagement.FeatureProvider
{
    using torneTec.PlatformManagement.Automation;
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
    using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
    using torneTec.InterfaceDefinitions.PlatformManagement.MPPlatformInterfaces;
    using torneTec.Common.InterfaceDefinitions.DeviceInterfacesEnums;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public static class PlatformHelper
    {
        /// <summary>Set the property mpMember for the given platform depending on the project closing state, and whether
        /// user has chosen to save or discard the changes.</summary>
        /// <param name="featureManager"> current feature manager</param>
        /// <param name="experimentClosing"> true, if experiment is closing</param>
        /// <param name="projectClosing"> true, if project is closing</param>
        public static void SetPlatformMembershipProperties(IFeatureManager featureManager,
                                                           bool experimentClosing,
                                                           bool projectClosing)
        {
            IPlatformObjectAccess platformManager = featureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;
            if (platformManager != null)
            {
                IDictionary<string, IPlatformObject> platforms = platformManager.GetPlatformObjects() as IDictionary<string, IPlatformObject>;
                // The names are copied first, so that property changes made during the loop cannot
                // disturb enumeration of the live dictionary. If the cast fails, platforms is null
                // and this throws.
                ArrayList platformNames = new ArrayList(platforms.Count);
                platformNames.AddRange(platforms.Keys as ICollection);
                foreach (string platformName in platformNames)
                {
                    SetPlatformMembershipProperty(platformName, experimentClosing, projectClosing);
                }
            }
        }

        /// <summary>Set the property mpMember for the given platform depending on the project closing state, and whether
        /// user has chosen to save or discard the changes.</summary>
        /// <param name="platformName"> the platform name</param>
        /// <param name="experimentClosing"> true, if experiment is closing</param>
        /// <param name="projectClosing"> true, if project is closing</param>
        public static void SetPlatformMembershipProperty(string platformName, bool experimentClosing, bool projectClosing)
        {
            IPlatformProperties properties = GetPlatformObject(platformName) as IPlatformProperties;
            if (properties != null)
            {
                // Project closing wins: every platform becomes not used, whatever its current
                // membership.
                if (projectClosing)
                {
                    properties.SetProperty(PlatformProperty.MembershipValue, DeviceMembershipValue.dtNotUsed);
                }
                else if (experimentClosing)
                {
                    object membershipValue;
                    properties.GetProperty(PlatformProperty.MembershipValue, out membershipValue);
                    // Compared against the enum value boxed, while the branches below compare
                    // against boxed ints. Which branch matches depends on the boxed type returned
                    // by GetProperty. A null value throws here.
                    if (membershipValue.Equals(DeviceMembershipValue.dtLocallyDisabled))
                    {
                        //unchanged
                    }
                    else
                    {
                        // On experiment close, members become not used and non-members become
                        // locally disabled; other values are kept.
                        if (membershipValue.Equals((int)DeviceMembershipValue.dtMember))
                        {
                            properties.SetProperty(PlatformProperty.MembershipValue, DeviceMembershipValue.dtNotUsed);
                        }
                        else if (membershipValue.Equals((int)DeviceMembershipValue.dtNonMember))
                        {
                            properties.SetProperty(PlatformProperty.MembershipValue, DeviceMembershipValue.dtLocallyDisabled);
                        }
                        else
                        {
                            //unchanged
                        }
                    }
                }
            }
        }

        /// <summary>Checks if a given platform has a valid seeker with the same type as the platform.
        /// If true than it is assumed, that the platform is valid.</summary>
        /// <param name="platformName"> the platform name</param>
        /// <param name="platformAccess"> platform manager</param>
        /// <param name="seeker">seeker object, null if invalid. Is equal to platform object in case of MP sockets</param>
        /// <returns>true, if platform is valid</returns>
        public static bool PlatformHasSeeker(string platformName, IPlatformObjectAccess platformAccess, out IPlatformObject seeker)
        {
            bool foundSeeker = false;
            seeker = null;
            IPlatformObject platform = platformAccess.GetPlatformObject(platformName);
            if (platform != null)
            {
                // Seekers are matched on the platform's provided type. A result that is not a
                // Dictionary gives null and throws on Count.
                Dictionary<string, IPlatformObject> platformSeekers = platformAccess.GetPlatformObjectsByType((int)PlatformTypes.Seeker,
                                                                          (int)platform.ProvidedPlatformType) as Dictionary<string, IPlatformObject>;
                if (platformSeekers.Count > 0)
                {
                    foundSeeker = true;
                    // Takes whichever seeker is enumerated first; when there are several, which
                    // one is returned is not defined.
                    foreach (IPlatformObject candidate in platformSeekers.Values)
                    {
                        seeker = candidate;
                        break;
                    }
                }
            }
            return foundSeeker;
        }

        /// <summary>Method gets first supported platform type.</summary>
        /// <returns>the first supported platform type</returns>
        public static PlatformType GetFirstSupportedPlatformType()
        {
            IPlatformObjectAccess platformManager = ServiceProviderHelper.ServiceProvider.GetService(typeof(IPlatformObjectAccess).GUID) as IPlatformObjectAccess;
            if (platformManager != null)
            {
                // Returns the first key in enumeration order. An empty list, or a missing service,
                // throws.
                foreach (Object key in platformManager.SupportedPlatforms.Keys)
                {
                    return (PlatformType)key;
                }
            }
            throw new Exception("no valid platform type found");
        }

        /// <summary>Method checks if a given platform type is supported.</summary>
        /// <param name="platformType">platform type to be checked</param>
        public static bool IsPlatformSupported(int platformType)
        {
            bool supported = false;
            IPlatformObjectAccess platformManager = ServiceProviderHelper.ServiceProvider.GetService(typeof(IPlatformObjectAccess).GUID) as IPlatformObjectAccess;
            if (platformManager != null)
            {
                foreach (Object key in platformManager.SupportedPlatforms.Keys)
                {
                    if (((int)key).Equals(platformType))
                    {
                        supported = true;
                        break;
                    }
                }
            }
            return supported;
        }

        /// <summary>Method destroys a platform if it is already disconnected.
        /// This method is necessary due to the fact that it is possible to switch the connection and disconnection
        /// status of any platform using the platform navigator. For example: if the connection status of an automation
        /// desk is set to disconnected, stopping and disabling the automation desk will fail.</summary>
        /// <param name="platformName">platform name to destroy</param>
        public static bool DestroyPlatformIfDisconnected(string platformName)
        {
            IPlatformObjectAccess platformAccess = ServiceProviderHelper.ServiceProvider.GetService(typeof(IPlatformObjectAccess).GUID) as IPlatformObjectAccess;
            IPlatformObject platformSeeker;
            // Starts as true, so a platform with no active seeker counts as disconnected and is
            // destroyed.
            bool isDisconnected = true;
            bool success = false;
            if (platformAccess != null)
            {
                //only check connection, if platform is active and seeker is present
                if (PlatformHasSeeker(platformName, platformAccess, out platformSeeker) && platformSeeker.PoActive)
                {
                    IBasePlatform platform = GetPlatformObject(platformName) as IBasePlatform;
                    if (platform != null)
                    {
                        // The state is read before any connect attempt, so a platform that has
                        // been set to disconnected is destroyed; others are connected.
                        Object state = platform.GetPlatformState(PlatformStates.ConnectionState);
                        isDisconnected = ConnectionState.Disconnected.Equals((ConnectionState)state);
                        if (!isDisconnected)
                        {
                            platform.Connect();
                        }
                    }
                }
                if (isDisconnected)
                {   //platform has been explicitly set to disconnect, so we can destroy it
                    success = ((IPlatformObjectManager)platformAccess).DestroyPlatform(platformName);
                }
            }
            return success;
        }

        /// <summary>Gets the platform object by its platform name.</summary>
        /// <param name="platformName"> the platform name</param>
        /// <returns>the platform object or null if platform is unknown</returns>
        public static IPlatformObject GetPlatformObject(string platformName)
        {
            IPlatformObject platform = null;
            // The service is looked up by the IPlatformObjectAccess GUID and must also implement
            // IPlatformObjectManager, or null is returned.
            IPlatformObjectManager objectManager = ServiceProviderHelper.ServiceProvider.GetService(typeof(IPlatformObjectAccess).GUID) as IPlatformObjectManager;
            if (objectManager != null)
            {
                IPlatformObjectAccess objectAccess = objectManager as IPlatformObjectAccess;
                platform = objectAccess.GetPlatformObject(platformName);
            }
            return platform;
        }

        /// <summary>Gets a value indicating whether the platform is a member of mp.</summary>
        /// <param name="platformName">name of the platform</param>
        /// <returns>true if platform is a member, false else</returns>
        public static bool IsPlatformMpMember(string platformName)
        {
            IPlatformProperties properties = GetPlatformObject(platformName) as IPlatformProperties;
            if (properties != null)
            {
                Object propValue;
                properties.GetProperty(PlatformProperty.MPMember, out propValue);
                // A property that is missing or not Boolean counts as not a member.
                if (propValue != null && propValue is Boolean)
                {
                    return (Boolean)propValue;
                }
            }
            return false;
        }

        /// <summary>Gets the seeker.</summary>
        /// <param name="platformType">platform type of seeker</param>
        /// <returns>the seeker object</returns>
        public static IPlatformSeeker GetSeeker(long platformType)
        {
            IPlatformSeeker seeker = null;
            IPlatformObjectAccess objectAccess = ServiceProviderHelper.ServiceProvider.GetService(typeof(IPlatformObjectAccess).GUID) as IPlatformObjectAccess;
            if (objectAccess != null)
            {
                IDictionary objSeekers = objectAccess.GetPlatformObjectsByType((int)PlatformTypes.Seeker, platformType);
                if (objSeekers.Count > 0)
                {
                    foreach (Object platformObject in objSeekers.Values)
                    {
                        seeker = platformObject as IPlatformSeeker;
                        break;
                    }
                }
            }
            return seeker;
        }

        /// <summary>Checks if a real-time application is running on the given platform.</summary>
        /// <param name="platform">the platform to check</param>
        /// <returns>True if a real-time application is running on the given platform.</returns>
        public static bool IsRTApplicationRunning(IRTApplicationSupportingPlatform platform)
        {
            if (platform == null)
            {
                return false;
            }

            bool bCyvanixRunning = false;

            // Platforms whose RT applications cannot be controlled are judged by processor state,
            // with NotControllable counted as running. The other platforms are judged by whether
            // any application is loaded.
            if (platform is INonControllableRTApplicationSupportingPlatform)
            {
                IPlatformInformation platformInfo = null;
                // A multiprocessor system counts as running as soon as any of its member platforms
                // reports running.
                if (((IPlatformObject)platform).ProvidedPlatformType == PlatformType.MPSystem)
                {
                    foreach (IPlatformObject po in ((IMPConfiguration)platform).Platforms)
                    {
                        platformInfo = po as IPlatformInformation;
                        if (platformInfo != null)
                        {
                            Object state = platformInfo.GetPlatformInformation(PlatformInformation.PI_ProcessorState);
                            bCyvanixRunning = (state is ProcessorState) && ((ProcessorState)state == ProcessorState.Running || (ProcessorState)state == ProcessorState.NotControllable);
                            if (bCyvanixRunning)
                            {
                                return bCyvanixRunning;
                            }
                        }
                    }
                }
                else
                {
                    platformInfo = platform as IPlatformInformation;
                    if (platformInfo != null)
                    {
                        Object state = platformInfo.GetPlatformInformation(PlatformInformation.PI_ProcessorState);
                        bCyvanixRunning = (state is ProcessorState) && ((ProcessorState)state == ProcessorState.Running || (ProcessorState)state == ProcessorState.NotControllable);
                    }
                }
            }
            else
            {
                // Any loaded application counts as running; its own run state is not checked.
                if (platform.RTApplications != null && platform.RTApplications.Count > 0)
                {
                    bCyvanixRunning = true;
                }
            }
            return bCyvanixRunning;
        }

        /// <summary>Tries to stop RT applications on the given platform.</summary>
        /// <returns>True if successful.</returns>
        public static bool StopRTApplication(IRTApplicationSupportingPlatform platform)
        {
            if (platform == null)
            {
                return false;
            }

            bool bSuccessfull = false;
            if (platform is INonControllableRTApplicationSupportingPlatform)
            {
                // the bus master interface can be used to stop the cyvanix
                bSuccessfull = ((INonControllableRTApplicationSupportingPlatform)platform).StopCyvanix();
            }
            else
            {
                // Only the first application is stopped; Item(0) requires a non-empty collection.
                IControllableRealTimeApplication controllableRt = platform.RTApplications.Item(0) as IControllableRealTimeApplication;
                if (controllableRt != null)
                {
                    bSuccessfull = controllableRt.Stop();
                }
            }
            return bSuccessfull;
        }

        /// <summary>
        /// Unloads the applications in order and stops at the first failure, leaving the rest
        /// loaded. An empty list returns true.
        /// </summary>
        public static bool UnloadRTApplicationComplete(IRTApplicationSupportingPlatform platform)
        {
            if (platform == null)
            {
                return false;
            }
            foreach (IControllableRealTimeApplication controllableRt in platform.RTApplications)
            {
                if (controllableRt != null)
                {
                    bool success = controllableRt.Unload();
                    if (!success)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>Calls disconnect on the given platform.</summary>
        /// <param name="platform">a platform</param>
        public static void DisconnectPlatform(IPlatformObject platform)
        {
            IBasePlatform basePlatform = platform as IBasePlatform;
            if (basePlatform != null)
            {
                basePlatform.Disconnect();
            }
        }

        /// <summary>Gets the platform's register info object.</summary>
        /// <param name="platform">platform object</param>
        /// <returns>register info object</returns>
        public static IPlatformRegisterInfo GetRegisterInfo(IPlatformObject platform)
        {
            IPlatformRegisterInfo registerInfo = null;
            IPlatformRegister register = platform as IPlatformRegister;
            if (register != null)
            {
                registerInfo = register.RegisterInfo;
            }
            return registerInfo;
        }

    }
}
