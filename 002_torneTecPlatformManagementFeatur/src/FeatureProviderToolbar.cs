using System;
using System.Collections;

using torneTec;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Base for toolbar providers. Subclasses set the id, GUID and title id in their constructor,
    /// before Create hooks the GUI events.
    /// </summary>
    public class FeatureProviderToolbar : FeatureProviderBase
    {
        protected enum ToolbarId : int
        {
            Platform = 11101,
            Calibration = 11124,
            PPCalibration = 11126,
            State = 11123,
            MultiDevice = 11125,
            OfflineSimulation = 11130
        }

        protected ToolbarId m_toolbarId;
        protected Guid m_toolbarGuid;
        protected int m_toolbarTitleId;

        /// <summary>
        /// Holds boxed uint ids from configuration; subclasses may add boxed ints, so readers must
        /// unbox with the same type.
        /// </summary>
        protected ArrayList m_comboBoxButtons = new ArrayList();
        protected ArrayList m_splitButtons = new ArrayList();

        public override bool Create(object featureManager, object configuration)
        {

            if (!base.Create(featureManager, configuration))
            {
                return false;
            }

            // Check if featureManager implements IComponentState
            if (this.FeatureManager is IComponentStateEvents fmCs)
            {
                // Connect events
                fmCs.OnInsertGUIElements += poStates_OnInsertGUIElements;
                fmCs.OnRemoveGUIElements += poStates_OnRemoveGUIElements;
            }
            else
            {
                // FeatureManager does not implement IComponentState
                return false;
            }

            return true;
        }

        public override object Feature
        {
            get { return null; }
        }

        protected override int SubModuleNumber
        {
            get
            {
                return Int32.Parse(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// Event method which may be used to add PlatformManagement's XDesk GUI elements. The method may be invoked by any other PlatformManagement component.
        /// </summary>
        /// <param name="sender">Component which invokes this event. The component identifier can be found in PlatformManagementComponentState.</param>
        /// <param name="e">Additional information about this event.</param>
        protected virtual void poStates_OnInsertGUIElements(Object sender, ComponentStateEventArgs e)
        {
            try
            {
                int n = 0;
                // Starts empty and grows by one for each ID child node.
                uint[] buttonRes = new uint[n];

                // Create the toolbar entries
                if ((Configuration != null) && (Configuration.HasChildNodes))
                {
                    for (int i = 0; i < Configuration.ChildNodes.Count; i++)
                    {
                        // Only ID child nodes count; the name check ignores case.
                        if (Configuration.ChildNodes[i].Name.Equals("ID", StringComparison.CurrentCultureIgnoreCase))
                        {
                            Array.Resize(ref buttonRes, ++n);
                            // A non-numeric ID throws here, and the whole toolbar is skipped
                            // through the catch below.
                            uint id = uint.Parse(Configuration.ChildNodes[i].InnerText);
                            buttonRes[n - 1] = id;

                            // Determine the buttontype
                            string buttonType = "button"; // Default to button

                            if (Configuration.ChildNodes[i].Attributes["type"] != null)
                            {
                                buttonType = Configuration.ChildNodes[i].Attributes["type"].Value;

                                // The type compare is case-sensitive, and unknown types stay plain
                                // buttons.
                                if (buttonType != null && buttonType.Equals("combobox"))
                                {
                                    // Entries are added on every insert event, so repeated events
                                    // give duplicate ids.
                                    m_comboBoxButtons.Add(id);
                                }

                                if (buttonType != null && buttonType.Equals("splitbutton"))
                                {
                                    m_splitButtons.Add(id);
                                }
                            }
                        }
                    }
                }

                // With no configured ids the toolbar is registered with no buttons.
                if (buttonRes.Length > 0)
                {
                    FeatureManager.Coordinator.ToolbarManager.AddToolbarResource((int)m_toolbarId, m_toolbarTitleId, buttonRes, m_toolbarGuid);
                }
                else
                {
                    FeatureManager.Coordinator.ToolbarManager.AddToolbarResource2((int)m_toolbarId, m_toolbarTitleId);
                }
            }
            catch (Exception ex)
            {
                MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.Message));
            }
        }

        /// <summary>
        /// Event method which may be used to remove PlatformManagement's XDesk GUI elements. The method may be invoked by any other PlatformManagement component.
        /// </summary>
        /// <param name="sender">Component which invokes this event. The component identifier can be found in PlatformManagementComponentState.</param>
        /// <param name="e">Additional information about this event.</param>
        protected virtual void poStates_OnRemoveGUIElements(Object sender, ComponentStateEventArgs e)
        {
        }
    }
}
