using System;
using System.Xml;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>
    /// Base of the feature providers: keeps the feature manager and the provider's XML
    /// configuration from Create, follows the feature manager's component life cycle through the
    /// virtual steps (connect, insert GUI, started, shut down, remove GUI, disconnect), and gives a
    /// message wrapper for the provider's module.
    /// </summary>
    public abstract class FeatureProviderBase : IFeatureProvider, IDisposable
    {
        private IMessageWrapper messageWrapper;

        public IFeatureManager FeatureManager { get; private set; }

        /// <summary>The provider's XML configuration from the feature manager's feature file.</summary>
        public XmlNode Configuration { get; private set; }

        /// <summary>The feature manager as object factory; null when it is none.</summary>
        public IObjectFactory ObjectFactory => FeatureManager as IObjectFactory;

        public bool Disposed { get; private set; }

        /// <summary>The submodule number the provider's messages carry.</summary>
        protected virtual int SubModuleNumber => 0;

        /// <summary>The provider's messages go through this wrapper, made on first use.</summary>
        public IMessageWrapper MessageWrapper
        {
            get
            {
                if (messageWrapper == null)
                {
                    messageWrapper = MessageWrapperFactory(PlatformManagementConstants.s_PlatformManagement, SubModuleNumber, GetType().Name);
                }

                return messageWrapper;
            }
        }

        /// <summary>A message wrapper for the given module.</summary>
        protected IMessageWrapper MessageWrapperFactory(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            return new MessageWrapper(mainModuleNumber, subModuleNumber, moduleName);
        }

        /// <summary>False when the feature manager is none; else follows its life cycle.</summary>
        public virtual bool Create(object featureManager, object configuration)
        {
            FeatureManager = featureManager as IFeatureManager;
            if (FeatureManager == null)
            {
                return false;
            }

            Configuration = configuration as XmlNode;
            if (FeatureManager is IComponentStateEvents events)
            {
                events.OnConnectToOtherComponents += ConnectToOtherComponents;
                events.OnInsertGUIElements += InsertGUIElements;
                events.OnStartupCompleted += StartupCompleted;
                events.OnStartShutDown += StartShutDown;
                events.OnRemoveGUIElements += RemoveGUIElements;
                events.OnRemoveComponentConnections += RemoveComponentConnections;
            }

            return true;
        }

        /// <summary>0 when created with a feature manager, else 2.</summary>
        public virtual long VerifyConfiguration()
        {
            return FeatureManager == null ? (long)VerifyResult.vrConfigurationError : (long)VerifyResult.vrOk;
        }

        protected virtual void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
        }

        protected virtual void InsertGUIElements(object sender, ComponentStateEventArgs e)
        {
        }

        protected virtual void StartupCompleted(object sender, ComponentStateEventArgs e)
        {
        }

        protected virtual void StartShutDown(object sender, ComponentStateEventArgs e)
        {
        }

        protected virtual void RemoveGUIElements(object sender, ComponentStateEventArgs e)
        {
        }

        /// <summary>The last step: the provider lets go of the life cycle events.</summary>
        protected virtual void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            if (FeatureManager is IComponentStateEvents events)
            {
                events.OnConnectToOtherComponents -= ConnectToOtherComponents;
                events.OnInsertGUIElements -= InsertGUIElements;
                events.OnStartupCompleted -= StartupCompleted;
                events.OnStartShutDown -= StartShutDown;
                events.OnRemoveGUIElements -= RemoveGUIElements;
                events.OnRemoveComponentConnections -= RemoveComponentConnections;
            }
        }

        /// <summary>The platform of that name from the feature manager's platform object access; null when unknown.</summary>
        protected IPlatformObject GetPlatformObject(string platformName)
        {
            var access = FeatureManager?.GetPlatformObjectAccess() as IPlatformObjectAccess;
            return access?.GetPlatformObject(platformName);
        }

        /// <summary>Raises an event to each of its handlers in turn (see DynamicDelegateInvoker).</summary>
        protected static void InvokeEvent(Delegate handlers, object sender, EventArgs e)
        {
            torneTec.Common.Foundation.Misc.DynamicDelegateInvoker.InvokeEvent(handlers, sender, e);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Disposed = true;
        }
    }
}
