/*
 * Bridges simple and advanced progress reporting calls onto a shared progress window that is
 * fetched through a service provider, and falls back to a locally shown form when no window is
 * available. ProgressbarProvider keeps one current global activity plus a dictionary of client
 * sub-activity mappings keyed by internal IDs. A mapping is created first, through
 * AttachToGlobalActivity or StartNewGlobalProgress, and only gets a live activity when the window
 * reports a matching activity back through ProgressNotificationSink. Create must run before any
 * progress call, because it builds the sink, resolves the window and advises the sink on it.
 * MainProgressActivity runs its form on a separate task thread and marshals every value change
 * onto that thread.
 */
using torneTec.Common.ProgressWindow;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.Forms;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// the progress form
    /// </summary>
    public class ProgressbarProvider : Control, IFeatureProvider, ISimpleProgressProvider, IAdvancedProgressProvider
    {
        /// <summary>
        /// Maps internal activity IDs, handed out by FindFreeActivityID and returned to callers as
        /// cookies, to their client mappings. Entries stay until DetachFromGlobalActivity removes
        /// them, while each entry's Activity is cleared and refilled as the window unregisters and
        /// registers activities.
        /// </summary>
        private Dictionary<int, ClientActivityMapping> m_ProgressAddInMappingDictionary = new Dictionary<int, ClientActivityMapping>();
        /// <summary>
        /// Dictionary key of the mapping used by the simple progress API. It is -1 until the first
        /// StartNewGlobalProgress(title, description) creates that mapping. This is not the same as
        /// the simpleActivityID constant, which is a global activity ID.
        /// </summary>
        private int m_SimpleActivityID = -1;

        #region nested classes
        /// <summary>
        /// Links a client sub-activity to the global activity it belongs to, identified by
        /// GlobalActivityID together with ComponentID. Activity stays null until RegisterActivities
        /// sees the matching global activity. Description and StepCount are held here so they can
        /// be applied to the sub-activity at that moment.
        /// </summary>
        private class ClientActivityMapping
        {
            /// <summary>
            /// Same value as the dictionary key; RegisterActivities also builds the sub-activity
            /// name from it, as "SubActivity" followed by the ID.
            /// </summary>
            int activityID;
            _ProgressActivity activity;
            int globalActivity;
            int stepCount;            
            string description;

            public int ActivityID
            {
                get { return activityID; }
                set { activityID = value; }
            }  

            public _ProgressActivity Activity
            {
                get { return activity; }
                set { activity = value; }
            }

            public int GlobalActivityID
            {
                get { return globalActivity; }
                set { globalActivity = value; }
            }
            public int StepCount
            {
                get { return stepCount; }
                set { stepCount = value; }
            }

            /// <summary>
            /// Gets or sets the ComponentID of the Activity.
            /// </summary>
            public int ComponentID
            {
                get;
                set;
            }

            public string Description 
            { 
                get { return description; }
                set { description = value; }
            }

            public ClientActivityMapping(int globalActivityID, int stepCount, string description)
            {
                // This constructor leaves ComponentID and ActivityID at zero;
                // StartNewGlobalProgress uses it for the simple mapping.
                this.globalActivity = globalActivityID;
                this.stepCount = stepCount;
                this.description = description;
                
            }

            /// <summary>
            /// Overloaded constructor
            /// </summary>
            /// <param name="globalActivityID"></param>
            /// <param name="iComponentID"></param>
            public ClientActivityMapping(int globalActivityID, int iComponentID)
            {
                // ActivityID, Description and StepCount are filled in afterwards by
                // AttachToGlobalActivity.
                this.globalActivity = globalActivityID;
                this.ComponentID = iComponentID;
            }
        }
        #endregion
        #region attributes
        /// <summary>
        /// Component ID under which this provider registers its own activities.
        /// UpdateGlobalProgress and ClearProgressbar compare against it to tell its own activities
        /// from adopted ones.
        /// </summary>
        private const int componentId = (int)Component.PM_COMPONENT_NAME.PM_CN_PlatformNavigator;

        /// <summary>
        /// Null when the lookup in GetProgressWindow failed or after teardown; the
        /// StartNewGlobalProgress overloads then create a MainProgressActivity instead.
        /// </summary>
        private torneTec.Common.ProgressWindow.IProgressWindowInternal m_ProgressWindow;
        private IFeatureManager m_FeatureManager;
        /// <summary>
        /// The single global activity that all progress calls act on. It may be one this provider
        /// registered, a MainProgressActivity fallback, or the first activity the window reported
        /// through RegisterActivities.
        /// </summary>
        private _ProgressActivity m_CurrentGlobalActivity;
        /// <summary>
        /// Returned by AdviseProgressNotificationSink and needed to unadvise the sink again during
        /// teardown.
        /// </summary>
        private UInt32 m_ProgressWindowCookie;
        /// <summary>
        /// Used by the simple API both as the ID of the registered global activity and as the
        /// simple mapping's GlobalActivityID.
        /// </summary>
        private const int simpleActivityID = 999;
        private ProgressNotificationSink m_ProgressNotificationSink;
        private torneTec.InterfaceDefinitions.PlatformManagement.IObjectFactory m_ObjFactory = null;

        #endregion

        #region methods
        /// <summary>
        /// creates the progress form
        /// </summary>
        /// <param name="featureManager"></param>
        /// <param name="configuration"></param>
        public bool Create(object featureManager, object configuration)
        {
            //create the handle for the control
            this.CreateHandle();

            // Must be created before GetProgressWindow, which advises this sink on the window.
            m_ProgressNotificationSink = new ProgressNotificationSink(this);
            m_FeatureManager = featureManager as IFeatureManager;
            // GetProgressWindow creates the service provider through this factory, so Create
            // relies on the feature manager also implementing IObjectFactory.
            m_ObjFactory = m_FeatureManager as torneTec.InterfaceDefinitions.PlatformManagement.IObjectFactory;

            IComponentStateEvents componenetStates = featureManager as IComponentStateEvents;
            if (componenetStates != null)
            {
                // The handler performs the teardown and then unsubscribes itself.
                componenetStates.OnRemoveComponentConnections += new System.EventHandler<ComponentStateEventArgs>(coEvents_OnRemoveComponentConnections);
            }

            GetProgressWindow();

            return true;
        }

        /// <summary>
        /// catches the OnRemoveComponentConnections event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void coEvents_OnRemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // destroy handle
            this.DestroyHandle();
            // Teardown order: the handle is gone, the handler detaches, the sink is unadvised, and
            // the activity references are dropped. A new delegate over the same method removes the
            // earlier subscription, because delegates compare by target and method.
            IComponentStateEvents stateEvents = m_FeatureManager as IComponentStateEvents;
            if (stateEvents != null)
                stateEvents.OnRemoveComponentConnections -= new EventHandler<ComponentStateEventArgs>(coEvents_OnRemoveComponentConnections);

            if (m_FeatureManager != null)
                m_FeatureManager = null;

            if (m_ProgressWindow != null)
            {
                // Stops window notifications from reaching the sink; uses the cookie saved in
                // GetProgressWindow.
                m_ProgressWindow.UnadviseProgressNotificationSink(m_ProgressWindowCookie);
            }
            m_CurrentGlobalActivity = null;
            // Drops the live sub-activity references but keeps the mappings, so their internal IDs
            // stay reserved.
            foreach (ClientActivityMapping mapping in m_ProgressAddInMappingDictionary.Values)
            {
                if (mapping.Activity != null)
                {
                    mapping.Activity = null;
                }
            }

            m_ProgressWindow = null;
            
        }

        /// <summary>
        /// The feature inside the feature manager.
        /// </summary>
        public object Feature
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Checks if FeatureProvider is configured correctly
        /// </summary>
        public long VerifyConfiguration()
        {
            // Reports incorrect until Create has run, since both fields are only set there.
            if (m_FeatureManager == null || m_ProgressNotificationSink == null)
                return (long)IFeatureProvider.ComponentValidityState.componentStateIncorrect;

            return (long)IFeatureProvider.ComponentValidityState.componentStateOk;
        }

        private int FindFreeActivityID()
        {
            // Returns the smallest non-negative key not yet in the dictionary, so IDs freed by
            // DetachFromGlobalActivity are reused. For example, with keys 0, 1 and 3 present it
            // returns 2.
            int activityID = 0;
            while (m_ProgressAddInMappingDictionary.ContainsKey(activityID)) activityID++;
            return activityID;
        }

        private void GetProgressWindow()
        {
            // Looks the window up by the COM GUID of the _ProgressWindow interface. Any
            // SystemException from the lookup or the casts leaves m_ProgressWindow null.
            ISpServiceProvider serviceProvider = m_ObjFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
            Guid guidComponent = typeof(torneTec.Common.ProgressWindow._ProgressWindow).GUID;
            if (guidComponent != System.Guid.Empty)
            {
                try
                {
                    var progressWindow = (torneTec.Common.ProgressWindow._ProgressWindow)serviceProvider.GetService(guidComponent);
                    if (progressWindow != null)
                    {
                        m_ProgressWindow = (torneTec.Common.ProgressWindow.IProgressWindowInternal)progressWindow;
                        // Advising lets the window report new, deleted and changed activities back
                        // to this provider through the sink.
                        m_ProgressWindowCookie = m_ProgressWindow.AdviseProgressNotificationSink(m_ProgressNotificationSink);
                    }
                }
                catch (System.SystemException)
                {
                    m_ProgressWindow = null;
                }
            }
            else
            {
                m_ProgressWindow = null;
            }
            
        }
      #endregion



        #region IProgressNotificationSink implementation


        /// <summary>
        /// Event method when a new activities have been registered hand over to Activity handle registered?
        /// </summary>
        /// <param name="Activity"></param>
        internal void RegisterActivities(_ProgressActivity Activity)
        {
            // The first activity reported while none is current is adopted as the global activity.
            if (m_CurrentGlobalActivity == null)
            {
                m_CurrentGlobalActivity = Activity;
            }

            foreach (ClientActivityMapping mapping in m_ProgressAddInMappingDictionary.Values)
            {
                // Each mapping attached to this global activity, matched by both activity ID and
                // component ID, gets its own sub-activity. It is registered under this provider's
                // component ID and its internal ID, and then receives the description and step
                // count stored at attach time.
                if (Activity.ActivityID == mapping.GlobalActivityID && Activity.ComponentID == mapping.ComponentID)
                {
                    string name = "SubActivity" + mapping.ActivityID;
                    mapping.Activity = m_ProgressWindow.RegisterActivity(componentId, mapping.ActivityID, m_ProgressNotificationSink, name);
                    mapping.Activity.Description = mapping.Description;
                    mapping.Activity.StepCount = mapping.StepCount;
                }
            }
        }

        /// <summary>
        /// Event method when a registered activities have been unregistered
        /// </summary>
        /// <param name="Activity"></param>
        /// <param name="ProgressWindow"></param>
        internal void UnregisterActivity(_ProgressActivity Activity, _ProgressWindow ProgressWindow)
        {

            foreach (ClientActivityMapping mapping in m_ProgressAddInMappingDictionary.Values)
            {
                // Only mappings of the removed global activity are unregistered, and only when the
                // notification comes from the window this provider uses. The mappings stay in the
                // dictionary, so a later registration of the same global activity can give them
                // new sub-activities.
                if (Activity.ActivityID == mapping.GlobalActivityID && Activity.ComponentID == mapping.ComponentID && m_ProgressWindow == ProgressWindow)
                {
                    m_ProgressWindow.UnregisterActivity(mapping.Activity);
                    mapping.Description = "";
                    mapping.Activity = null;
                }
            }

            // The current global activity is forgotten when its activity ID matches; the component
            // ID is not compared here.
            if (m_CurrentGlobalActivity != null && m_CurrentGlobalActivity.ActivityID == Activity.ActivityID)
            {
                m_CurrentGlobalActivity = null;
            }
        }
        #endregion


        private void ClearProgressbar()
        {
            // Only a global activity owned by this provider's component is unregistered and
            // disposed; disposing a MainProgressActivity closes its form. A global activity
            // adopted from another component stays current.
            if (m_CurrentGlobalActivity != null && m_CurrentGlobalActivity.ComponentID == componentId)
            {
                if (m_ProgressWindow != null)
                    m_ProgressWindow.UnregisterActivity(m_CurrentGlobalActivity);
                if (m_CurrentGlobalActivity is IDisposable)
                {
                    ((IDisposable)m_CurrentGlobalActivity).Dispose();
                }
                m_CurrentGlobalActivity = null;
            }
            // Every live sub-activity is then unregistered, while its mapping stays in the
            // dictionary.
            foreach (ClientActivityMapping mapping in m_ProgressAddInMappingDictionary.Values)
            {
                if (mapping.Activity != null)
                {
                    m_ProgressWindow.UnregisterActivity(mapping.Activity);
                    mapping.Description = "";
                    mapping.Activity = null;
                }
            }
        }



        #region ISimpleProgressProvider implementation

        /// <inheritdoc/>
        public void Progress(int steps)
        {
            if (m_CurrentGlobalActivity == null) return;
            // The steps argument is an absolute target, not an increment. Stepping runs from the
            // current value up to it: a value of 30 with steps 45 gives 15 steps, and a target at
            // or below the current value does nothing.
            int nSteps = m_CurrentGlobalActivity.Value;
            for (int i = nSteps; i < (steps); i++)
            {

                m_CurrentGlobalActivity.Step();
                // Steps the simple sub-activity only when the simple mapping has been created.
                if (m_ProgressAddInMappingDictionary.ContainsKey(m_SimpleActivityID) && m_ProgressAddInMappingDictionary[m_SimpleActivityID].Activity != null)
                    m_ProgressAddInMappingDictionary[m_SimpleActivityID].Activity.Step();

            }
            // Reaching exactly 100 clears the bar; CloseProgressbar relies on this to end the
            // simple progress.
            if (m_CurrentGlobalActivity.Value == 100)
                ClearProgressbar();
        }



        /// <inheritdoc/>
        public void ChangeDescription(string description)
        {
            ClientActivityMapping mapping;
            // Once the simple mapping exists, the description goes only to its sub-activity, and
            // it is dropped while that sub-activity is not registered. The global activity's
            // description is used only before the first simple StartNewGlobalProgress.
            if (m_ProgressAddInMappingDictionary.TryGetValue(m_SimpleActivityID, out mapping))
            {
                if (mapping.Activity != null)
                    mapping.Activity.Description = description;
            }
            else if (m_CurrentGlobalActivity != null)
                m_CurrentGlobalActivity.Description = description;
        }



        /// <inheritdoc/>
        public void ChangeTitle(string title)
        {
            // The title is shown through the global activity's Description.
            if (m_CurrentGlobalActivity != null)
                m_CurrentGlobalActivity.Description = title;
        }



        /// <inheritdoc/>
        public bool StartNewGlobalProgress(string title, string description)
        {
            // The simple mapping is created once, on first use, with a step count of 100, and
            // keeps its key afterwards.
            if (m_SimpleActivityID == -1)
            {
                m_SimpleActivityID = FindFreeActivityID();
                m_ProgressAddInMappingDictionary.Add(m_SimpleActivityID, new ClientActivityMapping(simpleActivityID, 100, ""));
            }
            // Returns false without any change while a global activity is current, including one
            // adopted from the window's notifications.
            if (m_CurrentGlobalActivity == null)
            {
                // Stored on the mapping so RegisterActivities can apply it when the sub-activity
                // gets registered.
                m_ProgressAddInMappingDictionary[m_SimpleActivityID].Description = description;
                if (m_ProgressWindow != null)
                    m_CurrentGlobalActivity = m_ProgressWindow.RegisterActivity(componentId, simpleActivityID, m_ProgressNotificationSink, "GlobalActivity");
                else
                    m_CurrentGlobalActivity = new MainProgressActivity(componentId, simpleActivityID, "GlobalActivity");
                m_CurrentGlobalActivity.Description = title;
                // A StepCount of 100 matches the 0 to 100 range that Progress and CloseProgressbar
                // work with.
                m_CurrentGlobalActivity.StepCount = 100;
                return true;
            }
            return false;
        }



        /// <summary>
        /// Closes the progress window
        /// </summary>
        public void CloseProgressbar()
        {
            // Drives the global activity to 100, so Progress clears the bar.
            this.Progress(100);
        }
        #endregion



        #region IAdvancedProgressProvider definition

        #region methods
        /// <inheritdoc/>
        public void ChangeDescription(int activityID, string description)
        {
            if (m_ProgressAddInMappingDictionary != null)
            {
                ClientActivityMapping mapping;
                m_ProgressAddInMappingDictionary.TryGetValue(activityID, out mapping);
                if (mapping != null)
                {
                    mapping.Description = description;
                    if (mapping.Activity != null)
                    {
                        mapping.Activity.Description = description;
                        // The description is also copied to the parent activity when that parent
                        // has component ID 1 and activity ID 5, the activity that
                        // ProgressNotificationSink.OnProgressChange hands to RegisterActivities.
                        if (mapping.Activity.ParentActivity != null && mapping.Activity.ParentActivity.ComponentID == 1 && mapping.Activity.ParentActivity.ActivityID == 5)
                        {
                            mapping.Activity.ParentActivity.Description = description;
                        }
                    }
                }
            }
        }

        /// <inheritdoc/>
        public bool StartNewGlobalProgress(string title, int id)
        {
            // Works like the simple overload, but with a caller-chosen global ID and no simple
            // mapping; callers attach sub-activities to that ID through AttachToGlobalActivity.
            if (m_CurrentGlobalActivity == null)
            {
                if (m_ProgressWindow != null)
                    m_CurrentGlobalActivity = m_ProgressWindow.RegisterActivity(componentId, id, m_ProgressNotificationSink, "GlobalActivity");
                else m_CurrentGlobalActivity = new MainProgressActivity(componentId, id, "GlobalActivity");
                m_CurrentGlobalActivity.Description = title;
                m_CurrentGlobalActivity.StepCount = 100;
                return true;
            }
            return false;
        }


        /// <inheritdoc/>
        public void Step(int activityID, int numberOfSteps)
        {
            if (m_ProgressAddInMappingDictionary != null)
            {
                ClientActivityMapping mapping;
                m_ProgressAddInMappingDictionary.TryGetValue(activityID, out mapping);
                if (mapping != null && mapping.Activity != null)
                {
                    // Each step first refreshes the global value from the current sub-activity
                    // values and then steps. As a result the global value does not yet include the
                    // last step taken.
                    for (int i = 1; i <= numberOfSteps; i++)
                    {
                        UpdateGlobalProgress();
                        mapping.Activity.Step();
                    }
                }
            }
        }


        private void UpdateGlobalProgress()
        {
            if (m_CurrentGlobalActivity != null)
            {
                // Selects the mappings attached to the current global activity under this
                // provider's component ID. Mappings attached with another component ID are ignored
                // here.
                var mappingEntries = from x in m_ProgressAddInMappingDictionary.Values where (x.ComponentID == componentId && x.GlobalActivityID == m_CurrentGlobalActivity.ActivityID) select x;

                if (mappingEntries.Count() > 0)
                {
                    double progress = 0;
                    foreach (ClientActivityMapping mapping in mappingEntries)
                    {
                        // A mapping still waiting for registration counts as zero progress.
                        if (mapping.Activity != null)
                            progress += mapping.Activity.Value;
                    }
                    // The global value is the plain average over all selected mappings. For
                    // example, 40 and 80 give 60, while an unregistered third mapping counts as
                    // zero and brings this down to 40.
                    progress /= mappingEntries.Count();

                    // The cast truncates the average, so 33.3 becomes 33.
                    m_CurrentGlobalActivity.Value = (int)progress;
                }
            }
        }

        /// <inheritdoc/>
        public void ChangeGlobalTitle(string title)
        {
            if (m_CurrentGlobalActivity != null)
                m_CurrentGlobalActivity.Description = title;
        }


        /// <inheritdoc/>
        public void CloseAdvancedProgressbar()
        {
            if (m_CurrentGlobalActivity != null)
            {
                // Steps the global activity until its TotalValue reaches 100 and then clears
                // everything. With no global activity, only the sub-activities are cleared.
                while (m_CurrentGlobalActivity.TotalValue < 100)
                {
                    m_CurrentGlobalActivity.Step();
                }
            }
            ClearProgressbar();
        }


        /// <inheritdoc/>
        public int AttachToGlobalActivity(int globalActivityID, string description, int stepcount)
        {
            // Attaches under this provider's own component ID.
            return AttachToGlobalActivity(globalActivityID, componentId, description, stepcount);
        }

        /// <inheritdoc/>
        public int AttachToGlobalActivity(int globalActivityID, int componentID, string description, int stepcount)
        {
            // The internal ID returned here is the cookie for Step, Progress, ChangeDescription
            // and DetachFromGlobalActivity. The sub-activity itself only appears once the window
            // reports the global activity.
            var mapping = new ClientActivityMapping(globalActivityID, componentID);
            int internalActivityID = FindFreeActivityID();

            // Step count must be at least 10
            if (stepcount < 10)
                stepcount = 10;

            if (m_ProgressAddInMappingDictionary != null)
            {
                mapping.ActivityID = internalActivityID;
                mapping.Description = description;
                mapping.StepCount = stepcount;
                m_ProgressAddInMappingDictionary.Add(internalActivityID, mapping);
            }
            else
                return -1;

            return internalActivityID;
        }


        /// <inheritdoc/>
        public bool DetachFromGlobalActivity(int iCookie)
        {
            Boolean bResult;
            // Only the mapping is removed, and its ID becomes free for FindFreeActivityID again.
            bResult = m_ProgressAddInMappingDictionary.Remove(iCookie);

            return bResult;
        }


        /// <inheritdoc/>
        public void Progress(int activityID, int absProgress)
        {
            if (m_ProgressAddInMappingDictionary != null)
            {
                ClientActivityMapping mapping;
                m_ProgressAddInMappingDictionary.TryGetValue(activityID, out mapping);
                if (mapping != null && mapping.Activity != null)
                {
                    int j = 1;
                    // Steps until the value reaches absProgress or TotalValue exceeds StepCount,
                    // refreshing the global average before each step and pausing 2 ms between
                    // steps. For example, a value of 3 with absProgress 7 gives four steps.
                    while (mapping.Activity.Value < absProgress && mapping.Activity.TotalValue <= mapping.Activity.StepCount)
                    {
                        UpdateGlobalProgress();
                        mapping.Activity.Step();
                        j++;
                        System.Threading.Thread.Sleep(2);

                    }
                }
            }
        }

        #endregion
        #endregion
    }


    /// <summary>
    /// Simple main progress implementation of _ProgressActivity as fallback for the IProgressWindow implementation
    /// </summary>
    public class MainProgressActivity : _ProgressActivity, IDisposable
    {
        private int componentId;
        private int simpleActivityID;
        private string p;
        private bool bDisposed;
        ProgressForm window;
        private bool bGUIInitialized;

        /// <summary>
        /// Starts a task that creates and shows the form, owned by the application window when
        /// IComponentServices is available. The task then pumps messages until Dispose is called
        /// and closes the form afterwards. The constructor blocks, polling every 10 ms, until the
        /// task has created the form, so window is set by the time it returns.
        /// </summary>
        public MainProgressActivity(int componentId, int simpleActivityID, string p)
        {
            {
                this.componentId = componentId;
                this.simpleActivityID = simpleActivityID;
                this.p = p;
                bGUIInitialized = false;
                var platformsrv = ServiceProviderAccess.GetType<IComponentServices>();
                IWin32Window appWin32 = null;
                if (platformsrv != null)
                    appWin32 = new NativeWindowWrapper(platformsrv.ApplicationWindow);

                // The task's thread owns the form, so later changes to it go through RunOnUI.
                Task tsk = new Task(() =>
                    {
                        window = new ProgressForm();
                        bGUIInitialized = true;
                        if (appWin32 != null)
                            window.Show(appWin32);
                        else
                            window.Show();
                        bGUIInitialized = true;

                        // Loop until progressbar is closed
                        while (!bDisposed)
                        {
                            // This loop is the form's message pump; without it the form would
                            // neither repaint nor run the actions that RunOnUI passes to Invoke.
                            System.Windows.Forms.Application.DoEvents();
                        }
                        window.Close();
                    });

                tsk.Start();

            }

            // Wait for the finishing of the ProgressForm creation
            while (!bGUIInitialized)
            {
                Thread.Sleep(10);
            }


        }
        public int ActivityID
        {
            get { return simpleActivityID; }
        }

        public int ComponentID
        {
            get { return componentId; }
        }

        public string Description
        {
            get
            {
                return window.MainProgress.Description;
            }
            set
            {
                RunOnUI(() => window.MainProgress.Description = value);
            }
        }

        public void Increment(int incrementValue)
        {
            // Adds to the form's value on the form's thread.
            RunOnUI(() => window.MainProgress.Value += incrementValue);

        }

        public int Level
        {
            get { return (int)window.MainProgress.Value; }
        }

        public string Name
        {
            get { return p; }
        }

        public _ProgressActivity ParentActivity
        {
            get { return null; }
        }

        public void Step()
        {
            // Value changes are marshalled to the form's own thread.
            RunOnUI(() => window.MainProgress.Value++);
        }

        public int StepCount
        {
            get;
            set;
        }

        public int StepWidth
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public _ProgressActivities SubActivities
        {
            get { return null; }
        }

        /// <summary>
        /// Equals Value here; CloseAdvancedProgressbar steps until this reaches 100.
        /// </summary>
        public int TotalValue
        {
            get { return (int)window.MainProgress.Value; }
        }

        public int Value
        {
            get { return (int)window.MainProgress.Value; }
            set { RunOnUI(() => window.MainProgress.Value = value); }
        }

        public void Dispose()
        {
            // Only signals the task's loop; the form is closed on its own thread once the loop
            // sees the flag.
            bDisposed = true;
        }

        private void RunOnUI(Action action)
        {
            // Invoke blocks until the form's thread has run the action; on that thread itself the
            // action runs directly.
            if (window.InvokeRequired)
                window.Invoke(action);
            else
                action();
        }
    }


    /// <summary>
    /// ProgressSink class to get notifications from global progress of the PlatformManager
    /// </summary>
    internal class ProgressNotificationSink : torneTec.Common.ProgressWindow.IProgressNotificationSink
    {
        /// <summary>
        /// Forwards the window's notifications to this provider: new activities go to
        /// RegisterActivities and deleted ones to UnregisterActivity.
        /// </summary>
        private ProgressbarProvider m_ParentProvider;
        /// <summary>
        /// Makes sure the activity matched in OnProgressChange is passed to RegisterActivities only
        /// once per sink.
        /// </summary>
        private bool bSplashScreenRegistered = false;
        #region constructor
        /// <summary>
        /// Creates a new instance of ProgressNotificationSink
        /// </summary>
        internal ProgressNotificationSink(ProgressbarProvider parent)
        {
            m_ParentProvider = parent;
        }
        #endregion
        
        /// <summary>
        /// Event when an activity is initialized
        /// </summary>
        /// <param name="ProgressActivity"></param>
        public void InitializeActivity(torneTec.Common.ProgressWindow._ProgressActivity ProgressActivity)
        {
            // not supported
        }

        /// <summary>
        /// Event when an activity is to be aborted; the activity always continues
        /// </summary>
        /// <param name="Activity"></param>
        public int OnAbortAction(torneTec.Common.ProgressWindow._ProgressActivity Activity)
        {
            return 1;
        }
        
        /// <summary>
        /// Event when new activities have been unregistered
        /// </summary>
        /// <param name="Activity"></param>
        /// <param name="ProgressWindow"></param>
        public void OnDeleteActivity(torneTec.Common.ProgressWindow._ProgressActivity Activity, torneTec.Common.ProgressWindow._ProgressWindow ProgressWindow)
        {
            // The provider itself checks that the notification comes from its own window before it
            // unregisters anything.
            m_ParentProvider.UnregisterActivity(Activity, ProgressWindow);
        }

        /// <summary>
        /// Event when new activities have been registered
        /// </summary>
        /// <param name="Activity"></param>
        /// <param name="ProgressWindow"></param>
        public void OnNewActivity(torneTec.Common.ProgressWindow._ProgressActivity Activity, torneTec.Common.ProgressWindow._ProgressWindow ProgressWindow)
        {
            if (m_ParentProvider != null)
            {
                m_ParentProvider.RegisterActivities(Activity);
            }
        }

        /// <summary>
        /// Event when the progress changes
        /// </summary>
        /// <param name="ProgressActivity"></param>
        /// <param name="ProgressValue"></param>
        public void OnProgressChange(torneTec.Common.ProgressWindow._ProgressActivity ProgressActivity, int ProgressValue)
        {
            // All other progress changes are ignored. The first change of activity 5 from
            // component 1 goes to RegisterActivities, which attaches mappings with those IDs and
            // adopts the activity as global when none is current.
            if (ProgressActivity.ActivityID == 5 && ProgressActivity.ComponentID == 1 && bSplashScreenRegistered == false)
            {
                m_ParentProvider.RegisterActivities(ProgressActivity);
                bSplashScreenRegistered = true;
            }
        }
    }
}
