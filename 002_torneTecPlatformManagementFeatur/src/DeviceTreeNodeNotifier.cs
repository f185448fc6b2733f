using System;
using torneTec.Common.PlatformNavigator;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.FeatureProvider
{
    #region Classes

    /// <summary>
    /// PlatformNavigator variant of the IPOPropertyPages2 interface.
    /// </summary>
    internal class DeviceTreeNodeNotifier : IPNPropertyPages
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="featureManager">FeatureManager component interface.</param>
        public DeviceTreeNodeNotifier(IFeatureManager featureManager)
        {
            m_FeatureManager = featureManager;
            // The feature may not exist yet at construction; when it is null, RefreshProperties
            // looks it up again.
            m_SelectedFP = m_FeatureManager.GetFeature("SelectedPlatformProvider") as ISelectedPlatformProvider;
        }

        /// <summary>
        /// Currently this gets called before destructor.
        /// Deletes an existing property page object.
        /// </summary>
        ///
        public void Destroy()
        {
            // Once the feature manager is cleared, a missing selection provider can no longer be
            // looked up, but one already found is still used.
            m_FeatureManager = null;
        }

        /// <summary>
        /// The function provides a selection change event to the platform navigator
        /// framework in order to enable / disable the property page tab element.
        /// </summary>
        /// <param name="deviceNode">Device tree node</param>
        /// <param name="nodeType">Node type</param>
        public void RefreshProperties(object deviceNode, string nodeType)
        {
            if (deviceNode != null)
            {
                if ((null == m_SelectedFP) && (m_FeatureManager != null))
                {
                    m_SelectedFP = m_FeatureManager.GetFeature("SelectedPlatformProvider") as ISelectedPlatformProvider;
                }
                // Interface nodes never change the selected platform. A null nodeType throws here,
                // before the try block.
                if ((!nodeType.StartsWith("Interface")) && (null != m_SelectedFP))
                {
                    try
                    {
                        // COM devices have firstly to be checked for...
                        INavigatorNodes3 oNode = (deviceNode as INavigatorNodes3);
                        if (oNode != null)
                        {
                            // The lock stays set only while SetSelectedPlatform runs, so
                            // LockSelection reads true for callbacks raised by this local change.
                            // If the call throws, the catch below skips the reset and the lock
                            // stays true.
                            m_bSelectionLocked = true;
                            m_SelectedFP.SetSelectedPlatform(oNode.GetPlatformName(), nodeType, SelectionChangedOriginator.soLocal);
                            m_bSelectionLocked = false;
                        }
                        else
                        {
                            // Nodes that are not INavigatorNodes3 are tried as _Device; any other
                            // type is ignored.
                            _Device device = (deviceNode as _Device);
                            if (device != null)
                            {
                                m_bSelectionLocked = true;
                                m_SelectedFP.SetSelectedPlatform(device.DeviceName, nodeType, SelectionChangedOriginator.soLocal);
                                m_bSelectionLocked = false;
                            }
                        }
                    }
                    catch (System.Exception)
                    {
                        // COM device not registered or at least not correctly
                        // ignore the error
                    }
                }
            }
        }

        /// <summary>
        /// Property for determing if the most recent selection
        /// is locked.
        /// </summary>
        public bool LockSelection
        {
            get
            {
                return m_bSelectionLocked;
            }
        }

        /// <summary>
        /// Interface reference for the platform FeatureManager
        /// component interface.
        /// </summary>
        private IFeatureManager         m_FeatureManager;
        /// <summary>
        /// ISelectedPlatformProvider aspect interface.
        /// </summary>
        private ISelectedPlatformProvider m_SelectedFP;
        /// <summary>
        /// State member variable showing the last
        /// lock state.
        /// </summary>
        private bool                    m_bSelectionLocked;
    }

    #endregion
}
