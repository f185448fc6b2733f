/*
 * Keeps an automation on/off flag in NativeClasses.CmnDsFlags.IsAutomated and copies each write to
 * an IAutomationFlag service from ServiceProvider when one is found. Instances created with true
 * form nested scopes. A static count, changed under one lock, saves the flag's value when the
 * first scope opens and restores it when the last counted instance is disposed. Instances created
 * with false or with no argument only write the flag, or leave it alone, and are not counted.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.Common.ServiceProvider;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Flag to mark if an automation has started. SyncContext skip to switch automation thread.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), Guid("7840C8BC-7E08-4728-B409-03E2C50E2C3A")]
    public class AutomationFlag : IAutomationFlag, IDisposable
    {
        /// <summary>
        /// Flag value seen when the count went from zero to one; it is written back when the count
        /// returns to zero.
        /// </summary>
        private static bool s_PreviousAutomationState = false;
        /// <summary>
        /// Counts constructions with true minus their Dispose calls, floored at zero.
        /// </summary>
        private static int s_AutomationStateRefCount = 0;
        /// <summary>
        /// True only for counted instances, so Dispose of any other instance leaves the count and
        /// the flag alone.
        /// </summary>
        private bool m_EncapsulateAutomationFlag = false;
        private static object s_AutomationStateLock = new object();

        private static IAutomationFlag s_AutmationFlagService;

        public AutomationFlag()
        {
        }

        public AutomationFlag(bool isAutomated)
        {
            if (isAutomated)
            {
                lock (s_AutomationStateLock)
                {
                    m_EncapsulateAutomationFlag = true;
                    s_AutomationStateRefCount++;

                    if (s_AutomationStateRefCount == 1)
                    {
                        // store the previous state only once thread safe 
                        s_PreviousAutomationState = AutomationFlagInternal;
                    }

                    AutomationFlagInternal = true;
                }
            }
            else
            {
                // Sets false at once without counting; an open counted scope still restores its
                // saved value when it ends.
                AutomationFlagInternal = false;
            }
        }

        public static bool IsAutomated
        {
            get { return AutomationFlagInternal; }
            set { AutomationFlagInternal = value; }
        }

        public void Dispose()
        {
            if (m_EncapsulateAutomationFlag)
            {
                lock (s_AutomationStateLock)
                {
                    // Example: A, then B, created with true: A saves the old value and B raises
                    // the count to 2. B's Dispose leaves 1 and the flag stays true; A's Dispose
                    // reaches 0 and restores the old value.
                    s_AutomationStateRefCount = Math.Max(0, s_AutomationStateRefCount - 1);

                    if (s_AutomationStateRefCount == 0)
                    {
                        AutomationFlagInternal = s_PreviousAutomationState;
                    }
                }
            }
        }

        bool IAutomationFlag.IsAutomated
        {
            get { return AutomationFlagInternal; }
            set { AutomationFlagInternal = value; }
        }

        static bool AutomationFlagInternal
        {
            get
            {
                return (NativeClasses.CmnDsFlags.IsAutomated);
            }
            set
            {
                NativeClasses.CmnDsFlags.IsAutomated = value;

                if (AutomationFlagService != null)
                {
                    AutomationFlagService.IsAutomated = value;
                }
            }
        }

        private static IAutomationFlag AutomationFlagService
        {
            get
            {
                // Only a found service is cached, so the lookup repeats on each access while it
                // returns null.
                if (s_AutmationFlagService == null)
                {
                    s_AutmationFlagService = ((ISpServiceProvider)new ServiceProvider.ServiceProvider()).GetService(typeof(IAutomationFlag).GUID) as IAutomationFlag;
                }
                return s_AutmationFlagService;
            }
        }
    }
}
